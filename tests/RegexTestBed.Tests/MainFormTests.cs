/*
 * Drives MainForm end to end through its private fields, read by reflection, checking search,
 * options, editing, export and the About box. Each test gets a fresh shown form, with
 * Settings.Default reset and auto-find off. Click and Wait pump the message loop until
 * searchWorker is idle, so the assertions that follow read the finished results list and status
 * bar. Parallel execution is turned off for the assembly, which keeps tests that share
 * Settings.Default, the clipboard and the UI thread from running at once.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using IxroLio.RegexTestBed.Properties;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public sealed class MainFormTests : IDisposable
{
    /// <summary>
    /// Two records, so Pattern yields two matches, each with one numbered and one named group.
    /// </summary>
    private const string Input = "name=Ann, age=31; name=Bob, age=42";
    /// <summary>
    /// Group 1 is the unnamed age group; .NET numbers unnamed groups before named ones, which is
    /// why the expected columns are Match, Group1, name.
    /// </summary>
    private const string Pattern = @"name=(?<name>\w+), age=(\d+)";
    private readonly MainForm form;

    public MainFormTests()
    {
        // BackgroundWorker captures the current SynchronizationContext when it starts, so this
        // lets its completion be posted back to the loop that Wait pumps.
        SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
        // Resets stored options to defaults so one test's saved settings don't leak into the next.
        Settings.Default.Reset();
        this.form = new MainForm();
        this.form.Show();
        // Auto-find is off so that setting the input and pattern text starts no search before Find
        // clicks.
        this.Get<CheckBox>("autoFindCheckBox").Checked = false;
    }

    public void Dispose()
    {
        this.form.Dispose();
    }

    private static T Get<T>(object owner, string name)
    {
        // If no such field exists, GetField returns null and GetValue throws
        // NullReferenceException; a wrong T throws InvalidCastException.
        return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
    }

    private T Get<T>(string name)
    {
        return Get<T>(this.form, name);
    }

    private void Click(string name)
    {
        var item = this.Get<object>(name);
        // Anything that is not a Button is taken to be a ToolStripItem, such as a menu item.
        if(item is Button)
            ((Button)item).PerformClick();
        else
            ((ToolStripItem)item).PerformClick();
        this.Wait();
    }

    private void Wait()
    {
        var worker = this.Get<BackgroundWorker>("searchWorker");
        // Polls at most 500 times, 10 ms apart, for about 5 seconds. It returns early once the
        // worker is idle and never fails on its own; the later asserts catch a search that is
        // still running.
        for(int i = 0; i < 500 && worker.IsBusy; i++)
        {
            // Lets the worker's completion callback run on this thread.
            Application.DoEvents();
            Thread.Sleep(10);
        }
    }

    private void Find(string input, string pattern)
    {
        this.Get<RichTextBox>("inputTextBox").Text = input;
        this.Get<TextBox>("patternTextBox").Text = pattern;
        this.Click("findButton");
    }

    private string Status()
    {
        return this.Get<ToolStripStatusLabel>("statusLabel").Text;
    }

    /// <summary>
    /// Only the first column, the whole match text, of each row.
    /// </summary>
    private string[] Rows()
    {
        var rows = new List<string>();
        foreach(ListViewItem item in this.Get<ListView>("resultsListView").Items)
            rows.Add(item.Text);
        return rows.ToArray();
    }

    [Fact]
    public void OptionsComeFromSettingsFollowTheMenuAndAreSavedOnExit()
    {
        // Set before the second form is built, so its constructor is expected to pick them up.
        Settings.Default.IgnorCase = true;
        Settings.Default.AutoFindDelayed = true;
        Settings.Default.HighlightMatch = true;
        Settings.Default.Width = 700;
        using(var other = new MainForm())
        {
            other.Show();
            Assert.True(Get<CheckBox>(other, "ignoreCaseCheckBox").Checked);
            Assert.True(Get<ToolStripMenuItem>(other, "autoFindDelayedMenuItem").Checked);
            Assert.Equal(700, other.Width);
            // Toggling the menu item turns highlighting off, and the checkbox is expected to
            // follow it.
            Get<ToolStripMenuItem>(other, "highlightMatchMenuItem").PerformClick();
            Assert.False(Get<CheckBox>(other, "highlightMatchCheckBox").Checked);
            Get<CheckBox>(other, "autoFindCheckBox").Checked = !Settings.Default.AutoFind;
            Assert.Equal(!Settings.Default.AutoFind, Get<ToolStripMenuItem>(other, "autoFindMenuItem").Checked);
            Get<CheckBox>(other, "ignoreCaseCheckBox").Checked = false;
            Get<ToolStripMenuItem>(other, "exitMenuItem").PerformClick();
        }

        // Exit is expected to save settings; Reload re-reads them from storage to prove it.
        Settings.Default.Reload();
        Assert.False(Settings.Default.IgnorCase);
        Assert.False(Settings.Default.HighlightMatch);
    }

    [Fact]
    public void EditMenuAndContextMenuActOnTheInput()
    {
        var input = this.Get<RichTextBox>("inputTextBox");
        input.Text = "hello";
        // Select All comes from the main menu and Cut from the context menu, so both menus are
        // checked against the input box.
        this.Click("selectAllMenuItem");
        this.Click("cutContextMenuItem");
        Assert.Equal(string.Empty, input.Text);
        this.Click("pasteMenuItem");
        // TrimEnd tolerates a trailing newline in the pasted text.
        Assert.Equal("hello", input.Text.TrimEnd('\n'));
    }

    [Fact]
    public void FindListsEveryMatchWithItsGroupsAndHighlightsIt()
    {
        this.Get<CheckBox>("highlightMatchCheckBox").Checked = true;
        this.Find(Input, Pattern);
        var list = this.Get<ListView>("resultsListView");
        Assert.Equal(new[] { "Match", "Group1", "name" }, new[] { list.Columns[0].Text, list.Columns[1].Text, list.Columns[2].Text });
        // Row 1 is the second match; subitem 1 is group 1 (the age) and subitem 2 the name group.
        Assert.Equal(new[] { "name=Bob, age=42", "42", "Bob" }, new[] { list.Items[1].Text, list.Items[1].SubItems[1].Text, list.Items[1].SubItems[2].Text });
        Assert.StartsWith("2 match(es) found in ", this.Status());
        var input = this.Get<RichTextBox>("inputTextBox");
        // Index 18 is the first character of the second match, because "name=Ann, age=31; " is 18
        // characters long, so it should carry the red highlight.
        input.Select(18, 1);
        Assert.Equal(Color.Red, input.SelectionBackColor);

        // A search with no match must clear the earlier rows.
        this.Find(Input, "zzz");
        Assert.Empty(this.Rows());
        Assert.Equal("No match found.", this.Status());
    }

    [Fact]
    public void IncrementalSearchFindsTheNextMatchEachTimeAndClearStartsAgain()
    {
        this.Get<CheckBox>("incrementalSearchCheckBox").Checked = true;
        this.Find(Input, Pattern);
        // Each incremental click adds the next match: first Ann, then Bob.
        this.Click("findButton");
        Assert.Equal(new[] { "name=Ann, age=31", "name=Bob, age=42" }, this.Rows());
        this.Click("findMenuItem");
        // Searching past the last match starts over, so only the first match is listed again.
        Assert.Equal(new[] { "name=Ann, age=31" }, this.Rows());

        // Clear empties the list and status and resets the position, so the next Find begins at
        // the first match.
        this.Click("clearMenuItem");
        Assert.Empty(this.Rows());
        Assert.Equal(string.Empty, this.Status());
        this.Click("findButton");
        Assert.Equal(new[] { "name=Ann, age=31" }, this.Rows());
    }

    [Fact]
    public void ErrorsTimeoutsAndCancelAreReportedInTheStatusBar()
    {
        this.Find(Input, "(");
        Assert.Empty(this.Rows());
        // An unclosed group is a parse error, and the status is expected to show a message
        // containing the pattern text.
        Assert.Contains("(", this.Status());

        // Zero is rejected before any search starts.
        this.Get<TextBox>("timeoutTextBox").Text = "0";
        this.Find(Input, Pattern);
        Assert.Equal("The timeout must be a positive whole number of milliseconds.", this.Status());

        this.Get<TextBox>("timeoutTextBox").Text = "20";
        // (a+)+$ on forty a's followed by '!' backtracks exponentially, so a 20 ms timeout should
        // trip.
        this.Find(new string('a', 40) + "!", "(a+)+$");
        Assert.Contains("timed out", this.Status());

        this.Get<TextBox>("timeoutTextBox").Text = "1000";
        // A 100,000-character input with pattern "a" gives 100,000 matches, which keeps the worker
        // busy long enough to cancel.
        this.Get<RichTextBox>("inputTextBox").Text = new string('a', 100000);
        this.Get<TextBox>("patternTextBox").Text = "a";
        // PerformClick is called directly rather than through Click, so the test does not wait for
        // the search to finish before cancelling.
        this.Get<Button>("findButton").PerformClick();
        this.Click("cancelButton");
        Assert.Equal("The search was cancelled.", this.Status());
    }

    [Fact]
    public void AutoFindSearchesOnEachEditAtOnceOrDelayed()
    {
        this.Get<RichTextBox>("inputTextBox").Text = Input;
        // With the input already set, turning auto-find on makes each pattern edit search at once.
        this.Get<CheckBox>("autoFindCheckBox").Checked = true;
        this.Get<TextBox>("patternTextBox").Text = "Ann";
        this.Wait();
        Assert.Equal(new[] { "Ann" }, this.Rows());

        // In delayed mode an edit must not search straight away, so the old Ann row stays.
        this.Get<ToolStripMenuItem>("autoFindDelayedMenuItem").Checked = true;
        this.Get<TextBox>("patternTextBox").Text = "Bob";
        Assert.Equal(new[] { "Ann" }, this.Rows());
        // Polls for about 2 seconds for the delayed search to replace the rows.
        for(int i = 0; i < 200 && string.Join(",", this.Rows()) != "Bob"; i++)
        {
            Application.DoEvents();
            Thread.Sleep(10);
        }
        Assert.Equal(new[] { "Bob" }, this.Rows());
    }

    [Fact]
    public void ExportWritesEachFormatAndCopyResultsPutsThePlainTextOnTheClipboard()
    {
        this.Find(Input, Pattern);
        // Expected file lines for each format's radio button. CSV quotes the match because it
        // contains a comma, and XML escapes < and > in the Expression attribute.
        var expected = new Dictionary<string, string[]>
        {
            { "plainTextRadioButton", new[] { "Match\tGroup1\tname", "name=Ann, age=31\t31\tAnn", "name=Bob, age=42\t42\tBob" } },
            { "csvRadioButton", new[] { "Match,Group1,name", "\"name=Ann, age=31\",31,Ann", "\"name=Bob, age=42\",42,Bob" } },
            { "xmlRadioButton", new[] { "<?xml version=\"1.0\" encoding=\"utf-8\" standalone=\"yes\"?>", "<RegexTestBed Expression=\"name=(?&lt;name&gt;\\w+), age=(\\d+)\">",
                "  <Result>", "    <Value>name=Ann, age=31</Value>", "    <Group1>31</Group1>", "    <name>Ann</name>", "  </Result>",
                "  <Result>", "    <Value>name=Bob, age=42</Value>", "    <Group1>42</Group1>", "    <name>Bob</name>", "  </Result>", "</RegexTestBed>" } }
        };
        // One temp file is reused, so each export must replace its content, because the lines are
        // compared exactly.
        string file = Path.GetTempFileName();
        foreach(var format in expected)
            using(var export = new ExportForm(Pattern, this.Get<ListView>("resultsListView")))
            {
                export.Show();
                Get<TextBox>(export, "fileNameTextBox").Text = file;
                Get<RadioButton>(export, format.Key).Checked = true;
                Get<Button>(export, "okButton").PerformClick();
                Assert.Equal(DialogResult.OK, export.DialogResult);
                Assert.Equal(format.Value, File.ReadAllLines(file));
            }

        // Copy Results is expected to put the same tab-separated text as the plain-text export on
        // the clipboard, ending with a newline.
        this.Click("copyResultsMenuItem");
        Assert.Equal(string.Join(Environment.NewLine, expected["plainTextRadioButton"]) + Environment.NewLine, Clipboard.GetText());
    }

    [Fact]
    public void AboutShowsProductVersionAndThisYearsCopyright()
    {
        using(var about = new AboutBox())
        {
            Assert.Equal("Regex Test Bed", Get<Label>(about, "productNameLabel").Text);
            Assert.StartsWith("Version 1.0.0", Get<Label>(about, "versionLabel").Text);
            Assert.Equal("Copyright \u00A9 " + DateTime.Now.Year, Get<Label>(about, "copyrightLabel").Text);
        }
    }
}
