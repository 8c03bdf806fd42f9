/*
 * Tests MyTextBox by deriving from it, so that protected OnKeyPress can be called directly; each
 * test sets MyText or raises key presses and checks Text, MyText or what handlers saw.
 */
using System.Windows.Forms;
using TextBoxNumeric;
using Xunit;

public class MyTextBoxTests : MyTextBox
{
    [Fact]
    public void GroupsDigitsInThrees()
    {
        string seen = null;
        TextChanged += (s, e) => seen = Text;
        MyText = "1234567";
        Assert.Equal("1,234,567", Text);
        Assert.Equal("1234567", MyText);
        Assert.Equal("1,234,567", seen);
        // Commas already in the input are not kept; the digits are regrouped.
        MyText = "1,2345";
        Assert.Equal("12,345", Text);
        MyText = "123";
        Assert.Equal("123", Text);
    }

    [Fact]
    public void DropsKeysOtherThanDigitsAndBackspace()
    {
        var seen = "";
        KeyPress += (s, e) => seen += e.KeyChar;
        foreach (var c in "7\ba")
            OnKeyPress(new KeyPressEventArgs(c));
        // The expected '\0' means handlers see the letter's KeyChar cleared.
        Assert.Equal("7\b\0", seen);
    }

    [Fact]
    public void KeepsTextAsTypedWhenNotDiscrete()
    {
        DiscreteNumeric = false;
        MyText = "1,2345";
        Assert.Equal("1,2345", Text);
        Assert.Equal("1,2345", MyText);
    }
}
