/*
 * Shows a MyTextBox in a form, with a label that mirrors the box's MyText after each text change.
 */
using System;
using System.Windows.Forms;
using TextBoxNumeric;

static class Program
{
    [STAThread]
    static void Main()
    {
        var box = new MyTextBox();
        // Top = 30 places the label below the box.
        var label = new Label { Top = 30 };
        box.TextChanged += (s, e) => label.Text = box.MyText;
        var form = new Form();
        form.Controls.Add(box);
        form.Controls.Add(label);
        Application.Run(form);
    }
}
