/*
 * Tests the Input tool end to end: each test opens it through Form1's button, sets controls found
 * by name, and copies with CopyButton or a synthesized F1. Each test then reads the rule back from
 * the system clipboard. Settings survive between openings, and the last test checks this. So each
 * test sets every control it asserts on instead of relying on defaults.
 */
using System.Drawing;
using System.Windows.Forms;
using Rewriter;
using Xunit;

public class InputToolTests
{
    /// <summary>
    /// The flag text for the separator \t. Each flag name is preceded by a real tab character and
    /// followed by 〇 for on or × for off.
    /// </summary>
    const string Flags = "\tRegex〇\tIgnoreCase×\tMultiline×\tSingleline×";

    // Opens the Input tool the way a user does: Form1's button.
    static Form3 Open()
    {
        var main = new Form1();
        main.Show();
        ((Button)main.Controls.Find("Form3Button", true)[0]).PerformClick();
        return Form3.Form3Instance;
    }

    /// <summary>
    /// The cast throws InvalidCastException if the named control is of another type.
    /// </summary>
    static T Get<T>(Form3 tool, string name) where T : Control
    {
        return (T)tool.Controls.Find(name, true)[0];
    }

    // Sets a rule: search, replacement, separator \t, Regex on and the other flags off.
    static void Type(Form3 tool, string search, string replacement)
    {
        Get<TextBox>(tool, "textBox1").Text = search;
        Get<TextBox>(tool, "textBox2").Text = replacement;
        Get<TextBox>(tool, "SpacesTextBox").Text = @"\t";
        Get<CheckBox>(tool, "RegexCheckBox").Checked = true;
        Get<CheckBox>(tool, "IgnoreCaseCheckBox").Checked = false;
        Get<CheckBox>(tool, "MultilineCheckBox").Checked = false;
        Get<CheckBox>(tool, "SinglelineCheckBox").Checked = false;
    }

    static string Copy(Form3 tool)
    {
        Get<Button>(tool, "CopyButton").PerformClick();
        return Clipboard.GetText();
    }

    static void PressF1(Form3 tool)
    {
        // Calls the key handler directly with an F1 event instead of a real key press, so focus
        // and the message loop play no part.
        tool.Form3_KeyDown(tool, new KeyEventArgs(Keys.F1));
    }

    [Fact]
    public void CopyWritesTheRuleOfEachLayout()
    {
        var tool = Open();
        Type(tool, "foo", "bar");
        Get<RadioButton>(tool, "LinesRadioButton1").Checked = true;
        // Layout 1 traces as the digit 1, then the flags, then a tab and foo, then a tab and bar,
        // all on one line.
        Assert.Equal("1" + Flags + "\tfoo\tbar\r\n", Copy(tool));
        Get<RadioButton>(tool, "LinesRadioButton2").Checked = true;
        Assert.Equal("2" + Flags + "\r\nfoo\tbar\r\n", Copy(tool));
        Get<RadioButton>(tool, "LinesRadioButton3").Checked = true;
        Assert.Equal("3" + Flags + "\r\nfoo\r\nbar\r\n", Copy(tool));
        Get<RadioButton>(tool, "LinesRadioButton4").Checked = true;
        Get<ComboBox>(tool, "NewlineComboBox").SelectedIndex = 0;
        Type(tool, "a\r\nb", "");
        // Multi output begins with m, the flags, and the chosen newline written as the escaped
        // text \r\n. Each search line follows behind a tab, and <> closes the block; a\r\nb gives
        // tab a, then tab b, then <>. The empty replacement leaves one line holding only a tab,
        // then <>.
        Assert.Equal("m" + Flags + "\t\\r\\n\r\n\ta\r\n\tb\r\n<>\r\n\t\r\n<>\r\n", Copy(tool));
        tool.Close();
    }

    [Fact]
    public void SeparatorMustBeSpacesOrTab()
    {
        var tool = Open();
        Type(tool, "foo", "bar");
        Get<RadioButton>(tool, "LinesRadioButton1").Checked = true;
        var spaces = Get<TextBox>(tool, "SpacesTextBox");
        var copy = Get<Button>(tool, "CopyButton");
        // The invalid separators are empty, a letter, an escape other than \t, and spaces mixed
        // with a letter. For each, F1 must leave the clipboard's sentinel text "before" unchanged.
        foreach (var bad in new[] { "", "x", @"\n", " x" })
        {
            spaces.Text = bad;
            Assert.Equal(Color.MistyRose, spaces.BackColor);
            Assert.False(copy.Enabled);
            Clipboard.SetText("before");
            PressF1(tool);
            Assert.Equal("before", Clipboard.GetText());
        }
        // The valid separators are two spaces, a full-width space, the text \t, and a mix of all
        // three.
        foreach (var good in new[] { "  ", "　", @"\t", @" \t　" })
        {
            spaces.Text = good;
            Assert.Equal(Color.White, spaces.BackColor);
            Assert.True(copy.Enabled);
        }
        spaces.Text = "  ";
        PressF1(tool);
        // Only the gaps before the flags take the chosen separator; search and replacement stay
        // tab-separated. The first test cannot show this, because there the separator is itself
        // \t.
        Assert.Equal("1  Regex〇  IgnoreCase×  Multiline×  Singleline×\tfoo\tbar\r\n", Clipboard.GetText());
        tool.Close();
    }

    [Fact]
    public void LayoutsOneToThreePinTheHeightAndMultiRestoresIt()
    {
        var tool = Open();
        Get<RadioButton>(tool, "LinesRadioButton4").Checked = true;
        // The Multi layout is chosen first so that 420 becomes its height. Then layouts 1 to 3 pin
        // the height to 255, and choosing Multi again brings back 420.
        tool.Height = 420;
        foreach (var layout in new[] { "LinesRadioButton1", "LinesRadioButton2", "LinesRadioButton3" })
        {
            Get<RadioButton>(tool, layout).Checked = true;
            Assert.Equal(255, tool.Height);
            Assert.False(Get<TextBox>(tool, "textBox1").Multiline);
            Assert.False(Get<TextBox>(tool, "textBox2").Multiline);
            Assert.False(Get<ComboBox>(tool, "NewlineComboBox").Enabled);
        }
        Get<RadioButton>(tool, "LinesRadioButton4").Checked = true;
        Assert.Equal(420, tool.Height);
        Assert.True(Get<TextBox>(tool, "textBox1").Multiline);
        Assert.True(Get<TextBox>(tool, "textBox2").Multiline);
        Assert.True(Get<ComboBox>(tool, "NewlineComboBox").Enabled);
        tool.Close();
    }

    [Fact]
    public void OnTopKeepsTheToolAboveOtherWindows()
    {
        var tool = Open();
        Get<CheckBox>(tool, "TopCheckBox").Checked = true;
        // TopMost follows the check box both ways.
        Assert.True(tool.TopMost);
        Get<CheckBox>(tool, "TopCheckBox").Checked = false;
        Assert.False(tool.TopMost);
        tool.Close();
    }

    [Fact]
    public void SettingsComeBackWhenTheToolOpensAgain()
    {
        var tool = Open();
        Type(tool, "a\r\nb", "c");
        Get<RadioButton>(tool, "LinesRadioButton4").Checked = true;
        Get<ComboBox>(tool, "NewlineComboBox").SelectedIndex = 2;
        Get<TextBox>(tool, "SpacesTextBox").Text = "  ";
        Get<CheckBox>(tool, "TopCheckBox").Checked = true;
        tool.Left = 140;
        tool.Top = 90;
        tool.Width = 600;
        tool.Height = 450;
        // The rule is captured before closing. Form1 keeps no search or replacement text, so both
        // are typed again before the comparison.
        var rule = Copy(tool);
        tool.Close();

        var again = Open();
        Assert.NotSame(tool, again);
        // Bounds checks that the position and size round-tripped through Form1's fields; here the
        // Multi height and the window height are both 450.
        Assert.Equal(new Rectangle(140, 90, 600, 450), again.Bounds);
        Assert.True(Get<RadioButton>(again, "LinesRadioButton4").Checked);
        Assert.Equal(2, Get<ComboBox>(again, "NewlineComboBox").SelectedIndex);
        Assert.Equal("  ", Get<TextBox>(again, "SpacesTextBox").Text);
        Assert.True(Get<CheckBox>(again, "RegexCheckBox").Checked);
        Assert.True(again.TopMost);
        Get<TextBox>(again, "textBox1").Text = "a\r\nb";
        Get<TextBox>(again, "textBox2").Text = "c";
        Assert.Equal(rule, Copy(again));
        again.Close();
    }
}
