/*
 * Lets keystrokes through only if they are digits or backspace, and while DiscreteNumeric is on,
 * regroups the text with a comma every three digits from the right after each change.
 */
using System;
using System.Windows.Forms;

namespace TextBoxNumeric
{
    public class MyTextBox : TextBox
    {
        private bool discreteNumeric = true;

        public string MyText
        {
            get
            {
                if (discreteNumeric)
                    return Text.Replace(",", "");
                return Text;
            }
            set
            {
                this.Text = value;
            }
        }

        protected override void OnTextChanged(EventArgs e)
        {
            if (this.discreteNumeric)
            {
                // MyText strips existing commas, so grouping always starts from the bare digits.
                string txt = MyText;

                // For "12345", i starts at 2 and gives "12,345"; the loop stops before index 0, so
                // no leading comma.
                for (int i = txt.Length - 3; i > 0; i -= 3)
                    txt = txt.Insert(i, ",");

                this.SelectionStart = txt.Length + 1;
                MyText = txt;
            }
            base.OnTextChanged(e);
        }

        public bool DiscreteNumeric
        {
            get { return discreteNumeric; }
            set { discreteNumeric = value; }
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            // '\b' is backspace; other non-digits become '\0' and are dropped.
            if (!(e.KeyChar >= '0' && e.KeyChar <= '9' || e.KeyChar == '\b'))
                e.KeyChar = '\0';
            base.OnKeyPress(e);
        }
    }
}
