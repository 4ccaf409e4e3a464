/*
 * Exercises the Binary2 Windows Forms program through xunit. One test starts the built executable
 * under mono and checks that it is still running after four seconds. The other tests build a
 * Form1, reach its controls by name, set the mode and input, press buttons with PerformClick, and
 * read back text and enabled state. Converted is the shared setup, and each form is disposed by
 * its using block.
 */
using System;
using System.Diagnostics;
using System.Reflection;
using System.Windows.Forms;
using Binary2;
using Xunit;

public class Form1Tests
{
    static T Find<T>(Form form, string name) where T : Control
    {
        // The search is recursive, so controls inside containers are found, and the first match is
        // used; an unknown name throws IndexOutOfRangeException.
        return (T)form.Controls.Find(name, true)[0];
    }

    static Form1 Converted(string input, bool fromBinary)
    {
        Form1 form = new Form1();
        form.Show();
        // The mode is set before the text and the click, so the conversion runs in the intended
        // direction.
        Find<RadioButton>(form, "rbtnBinary").Checked = fromBinary;
        Find<TextBox>(form, "txtInput").Text = input;
        Find<Button>(form, "btnConvert").PerformClick();
        return form;
    }

    [Fact]
    public void ProgramStartsAndKeepsItsWindowOpen()
    {
        // xunit shadow-copies the test's assemblies, so the program is started from the output folder.
        string exe = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Binary2.exe");
        Process app = Process.Start(new ProcessStartInfo("mono", "\"" + exe + "\"") { UseShellExecute = false, RedirectStandardError = true });
        try
        {
            // WaitForExit returns false if the process is still running after 4000 ms; if it has
            // exited, its redirected error output becomes the failure message.
            Assert.False(app.WaitForExit(4000), app.HasExited ? app.StandardError.ReadToEnd() : "");
        }
        finally
        {
            // Killing the process here stops a passing test from leaving the program running.
            if (!app.HasExited)
                app.Kill();
        }
    }

    [Fact]
    public void StringToBinaryPadsEachCharacterToEightDigits()
    {
        using (Form1 form = Converted("Hi\u20AC", false))
        {
            // 'H' is 72, which gives 01001000, and 'i' is 105, which gives 01101001. U+20AC is
            // 8364 and needs fourteen digits, so padding only widens short codes and never
            // truncates.
            Assert.Equal("01001000 01101001 10000010101100", Find<TextBox>(form, "txtResult").Text);
            Assert.Equal("3", Find<Label>(form, "lblChars").Text);
            Assert.True(Find<Button>(form, "btnSelect").Enabled);
        }
    }

    [Fact]
    public void BinaryToStringSplitsOnSpacesAndLineBreaks()
    {
        // The CRLF and the double space must both act as separators with no empty tokens.
        using (Form1 form = Converted("01001000\r\n01101001  10000010101100", true))
        {
            Assert.Equal("Hi\u20AC", Find<TextBox>(form, "txtResult").Text);
            Assert.Equal("3", Find<Label>(form, "lblChars").Text);
        }
    }

    [Fact]
    public void EmptyInputConvertsToNothingAndLeavesPasteDisabled()
    {
        using (Form1 form = Converted("", false))
        {
            Assert.Equal("", Find<TextBox>(form, "txtResult").Text);
            Assert.Equal("0", Find<Label>(form, "lblChars").Text);
            Assert.False(Find<Button>(form, "btnSelect").Enabled);
        }
    }

    [Fact]
    public void PromptFollowsTheCheckedMode()
    {
        using (Form1 form = new Form1())
        {
            form.Show();
            Find<RadioButton>(form, "rbtnBinary").Checked = true;
            Assert.Equal("Enter Binary...", Find<Label>(form, "lblInput").Text);
            Find<RadioButton>(form, "rbtnString").Checked = true;
            Assert.Equal("Enter a String...", Find<Label>(form, "lblInput").Text);
        }
    }

    [Fact]
    public void PasteMovesTheResultToTheInputSoItConvertsBack()
    {
        using (Form1 form = Converted("Hi\r\n", false))
        {
            Find<Button>(form, "btnSelect").PerformClick();
            // '\r' is 13, which gives 00001101, and '\n' is 10, which gives 00001010, so control
            // characters survive the round trip.
            Assert.Equal("01001000 01101001 00001101 00001010", Find<TextBox>(form, "txtInput").Text);
            Find<RadioButton>(form, "rbtnBinary").Checked = true;
            Find<Button>(form, "btnConvert").PerformClick();
            Assert.Equal("Hi\r\n", Find<TextBox>(form, "txtResult").Text);
        }
    }

    [Fact]
    public void HoverTipNamesTheConversionThatAClickRuns()
    {
        using (Form1 form = new Form1())
        {
            form.Show();
            Button convert = Find<Button>(form, "btnConvert");
            // OnMouseHover is protected and tipConvert is private, so reflection simulates the
            // hover and reads the tooltip.
            MethodInfo hover = typeof(Control).GetMethod("OnMouseHover", BindingFlags.NonPublic | BindingFlags.Instance);
            ToolTip tip = (ToolTip)typeof(Form1).GetField("tipConvert", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
            hover.Invoke(convert, new object[] { EventArgs.Empty });
            Assert.Equal("String to Binary", tip.GetToolTip(convert));
            Find<RadioButton>(form, "rbtnBinary").Checked = true;
            hover.Invoke(convert, new object[] { EventArgs.Empty });
            Assert.Equal("Binary to String", tip.GetToolTip(convert));
        }
    }
}
