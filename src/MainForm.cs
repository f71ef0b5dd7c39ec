/*
 * The main window runs a regular expression over the input text on a background worker and lists
 * each match with its groups. Find checks the pattern, input and timeout, decides whether earlier
 * results stay, snapshots the input and starts searchWorker. SearchWorkerDoWork builds the regex
 * into the shared regex field and collects list items from input and startIndex.
 * SearchWorkerRunWorkerCompleted then reads regex to build the columns, adds the items, advances
 * startIndex and highlights matches. The auto-find timer and the option controls feed into Find,
 * and settings are saved on close.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using IxroLio.RegexTestBed.Properties;
using System.Diagnostics;

/// <summary>
/// Provides a Regex Test Bed, where you can paste some text, write the regex expression to search for and show the results for the Groups
/// </summary>
public sealed partial class MainForm : Form
{
    #region Private variables

    /// <summary>
    /// Written by the worker on each search and read by the completion handler to name the group
    /// columns.
    /// </summary>
    private Regex regex;
    /// <summary>
    /// Milliseconds parsed in Find and given to the regex as its match timeout.
    /// </summary>
    private int timeout;
    private Settings settings;
    /// <summary>
    /// The pattern of the last completed search. Incremental search keeps prior results only when
    /// the new pattern equals it, and the copy and export commands label results with it.
    /// </summary>
    private string lastSearch;
    /// <summary>
    /// Holds the opposite of the last search's ignore-case flag, so Find spots a change when
    /// IsIgnoreCase() equals this field. For example, if the last search ignored case this is
    /// false; a new ignore-case search compares true == false, which is no change.
    /// </summary>
    private bool isCaseSensitive;
    private bool isSingleLine;
    private Stopwatch stopwatch;
    /// <summary>
    /// A copy of the input text taken on the UI thread before the worker starts; the worker
    /// searches this copy.
    /// </summary>
    private string input;
    /// <summary>
    /// Where the next incremental search starts. It moves past each shown match, and ClearResults
    /// resets it to 0.
    /// </summary>
    private int startIndex;

    #endregion

    #region Constructor

    public MainForm()
    {
        this.InitializeComponent();
        this.settings = Settings.Default;

        this.lastSearch = string.Empty;
        this.stopwatch = new Stopwatch();
    }

    #endregion

    #region Search

    private void Find()
    {
        // A search is still running, so the timer is restarted and this request is retried when it
        // ticks.
        if(this.searchWorker.IsBusy)
        {
            this.autoFindTimer.Start();
            return;
        }

        // An empty pattern or empty input clears the results and stops. This also guarantees a
        // non-zero input length for the progress division.
        if(this.patternTextBox.Text == string.Empty || this.inputTextBox.Text == string.Empty)
        {
            this.ClearResults();
            return;
        }

        // A non-numeric, zero or negative timeout stops here with a message, and the old results
        // stay.
        if(!int.TryParse(this.timeoutTextBox.Text, out this.timeout) || this.timeout <= 0)
        {
            this.statusLabel.Text = "The timeout must be a positive whole number of milliseconds.";
            return;
        }

        var options = new SearchOptions();
        options.SetPattern(this.patternTextBox.Text);
        options.SetSingleLine(this.matchNewlineCheckBox.Checked);
        options.SetIgnoreCase(this.ignoreCaseCheckBox.Checked);
        // Old results survive only in incremental mode when the pattern and both options equal the
        // last search. Otherwise the list is cleared and startIndex returns to 0, so the search
        // starts from the beginning.
        if(!this.incrementalSearchCheckBox.Checked || options.GetPattern() != this.lastSearch || options.IsIgnoreCase() == this.isCaseSensitive || options.IsSingleLine() != this.isSingleLine)
            this.ClearResults();

        this.input = this.inputTextBox.Text;
        this.progressBar.Value = 0;
        this.progressBar.Visible = true;
        // SearchOptions is a struct, so the worker receives its own boxed copy.
        this.searchWorker.RunWorkerAsync(options);
    }

    /// <summary>
    /// Empties the list, removes highlighting, clears the status and resets startIndex to the start
    /// of the input.
    /// </summary>
    private void ClearResults()
    {
        this.resultsListView.Items.Clear();
        RegexHelper.ClearHighlight(this.inputTextBox);
        this.statusLabel.Text = string.Empty;
        this.startIndex = 0;
    }

    /// <summary>
    /// Runs on the worker thread. It collects one list item per match and stops after the first
    /// match when incremental search is on.
    /// </summary>
    private void SearchWorkerDoWork(object sender, DoWorkEventArgs e)
    {
        var options = (SearchOptions)e.Argument;
        var matches = new List<ListViewItem>();
        int progress = 0;
        this.stopwatch.Restart();
        this.regex = RegexHelper.BuildRegex(options.GetPattern(), options.IsSingleLine(), options.IsIgnoreCase(), this.timeout);
        // Searching resumes at startIndex and wraps to the start when nothing matches after it.
        // For example, with input "a1 a2" and pattern a\d, startIndex 2 finds "a2" at 3. That
        // makes startIndex 5, which finds nothing, so the search restarts at 0 and finds "a1".
        Match match = this.regex.Match(this.input, this.startIndex);
        if(!match.Success && this.startIndex > 0)
            match = this.regex.Match(this.input);

        for(; match.Success; match = match.NextMatch())
        {
            // Cancellation is checked once per match, so one long match attempt is bounded only by
            // the regex timeout.
            if(this.searchWorker.CancellationPending)
            {
                e.Cancel = true;
                return;
            }

            var item = RegexHelper.CreateListViewItem(match);
            // The Match travels in Tag so the completion handler can read its index and length.
            item.Tag = match;
            matches.Add(item);
            if(this.incrementalSearchCheckBox.Checked)
                break;

            // Reports the match position as a whole percentage of the input, only when that value
            // changes. For a 200-character input, a match at index 150 reports 150*100/200 = 75.
            if(match.Index * 100 / this.input.Length != progress)
                this.searchWorker.ReportProgress(progress = match.Index * 100 / this.input.Length);
        }

        this.stopwatch.Stop();
        // The results travel back in a SearchState that the completion handler reads on the UI
        // thread.
        var state = new SearchState();
        state.SetMatchCount(matches.Count);
        state.SetMatches(matches);
        state.SetElapsed(this.stopwatch.Elapsed);
        state.SetOptions(options);
        e.Result = state;
    }

    private void SearchWorkerProgressChanged(object sender, ProgressChangedEventArgs e)
    {
        this.progressBar.Value = e.ProgressPercentage;
    }

    private void SearchWorkerRunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
    {
        this.progressBar.Visible = false;
        // Errors include an invalid pattern or a match timeout thrown in the worker. The status
        // bar shows the message and the previous results stay.
        if(e.Error != null || e.Cancelled)
        {
            this.statusLabel.Text = e.Cancelled ? "The search was cancelled." : e.Error.Message;
            return;
        }

        var state = (SearchState)e.Result;
        // These three values are what Find compares to decide whether incremental results can be
        // kept.
        this.lastSearch = state.GetOptions().GetPattern();
        this.isCaseSensitive = !state.GetOptions().IsIgnoreCase();
        this.isSingleLine = state.GetOptions().IsSingleLine();
        // The columns are rebuilt on every search: one Match column plus one per group numbered
        // from 1, in the same order as the subitems.
        this.resultsListView.Columns.Clear();
        this.resultsListView.Columns.Add("Match", 150);
        for(int group = 1; group < this.regex.GetGroupNumbers().Length; group++)
        {
            string name = this.regex.GroupNameFromNumber(group);
            // An unnamed group's name is its number, so it is shown as, for example, Group1; a
            // named group keeps its name.
            this.resultsListView.Columns.Add(name == group.ToString() ? "Group" + name : name, 100);
        }

        foreach(ListViewItem item in state.GetMatches())
        {
            var match = (Match)item.Tag;
            // A match before startIndex means the search wrapped around, so the old rows are
            // cleared before this one is added.
            if(match.Index < this.startIndex)
                this.ClearResults();

            // An empty match still advances by 1, so the next incremental search does not find it
            // again. For example, a zero-length match at 4 sets startIndex to 5.
            this.startIndex = match.Index + Math.Max(match.Length, 1);
            this.resultsListView.Items.Add(item).EnsureVisible();
            // The view scrolls to the highlighted match only in incremental mode.
            if(this.highlightMatchCheckBox.Checked)
                RegexHelper.Highlight(ref this.inputTextBox, match, this.incrementalSearchCheckBox.Checked);
        }

        this.statusLabel.Text = state.GetMatchCount() == 0 ? "No match found." : string.Format("{0} match(es) found in {1:0.###} ms.", state.GetMatchCount(), state.GetElapsed().TotalMilliseconds);
    }

    private void FindButtonClick(object sender, EventArgs e)
    {
        this.Find();
    }

    private void CancelButtonClick(object sender, EventArgs e)
    {
        // Stops any pending retry before the cancel request, which the worker sees between
        // matches.
        this.autoFindTimer.Stop();
        this.searchWorker.CancelAsync();
    }

    private void ClearMenuItemClick(object sender, EventArgs e)
    {
        this.ClearResults();
    }

    /// <summary>
    /// Auto find runs a search on each edit, either at once or after the timer delay. The delay
    /// restarts on every change because the timer is stopped first.
    /// </summary>
    private void PatternTextBoxTextChanged(object sender, EventArgs e)
    {
        if(!this.autoFindCheckBox.Checked)
            return;

        this.autoFindTimer.Stop();
        if(this.autoFindDelayedMenuItem.Checked)
            this.autoFindTimer.Start();
        else
            this.Find();
    }

    /// <summary>
    /// The timer works as a single shot: it is stopped here, and Find restarts it only if a search
    /// is still running.
    /// </summary>
    private void AutoFindTimerTick(object sender, EventArgs e)
    {
        this.autoFindTimer.Stop();
        this.Find();
    }

    #endregion

    #region Options

    /// <summary>
    /// Copies the check boxes onto the menu items, then reruns auto find. The menu handler writes
    /// the same values back, and because those values are unchanged no further events fire.
    /// </summary>
    private void OptionCheckBoxCheckedChanged(object sender, EventArgs e)
    {
        this.autoFindMenuItem.Checked = this.autoFindCheckBox.Checked;
        this.highlightMatchMenuItem.Checked = this.highlightMatchCheckBox.Checked;
        this.PatternTextBoxTextChanged(sender, e);
    }

    private void OptionMenuItemCheckedChanged(object sender, EventArgs e)
    {
        this.autoFindCheckBox.Checked = this.autoFindMenuItem.Checked;
        this.highlightMatchCheckBox.Checked = this.highlightMatchMenuItem.Checked;
    }

    /// <summary>
    /// Saves the options, window size and top panel height to user settings as the form closes.
    /// </summary>
    private void MainFormFormClosing(object sender, FormClosingEventArgs e)
    {
        this.settings.MatchNewline = this.matchNewlineCheckBox.Checked;
        this.settings.IgnorCase = this.ignoreCaseCheckBox.Checked;
        this.settings.IncSearch = this.incrementalSearchCheckBox.Checked;
        this.settings.AutoFind = this.autoFindCheckBox.Checked;
        this.settings.HighlightMatch = this.highlightMatchCheckBox.Checked;
        this.settings.AutoFindDelayed = this.autoFindDelayedMenuItem.Checked;
        this.settings.Width = this.Width;
        this.settings.Height = this.Height;
        this.settings.PanelHeight = this.topPanel.Height;
        this.settings.Save();
    }

    #endregion

    #region Files and results

    private const string TextFileFilter = "Text files (*.txt)|*.txt|All files (*.*)|*.*";

    private void OpenMenuItemClick(object sender, EventArgs e)
    {
        using(var dialog = new OpenFileDialog { Filter = TextFileFilter })
            if(dialog.ShowDialog(this) == DialogResult.OK)
                this.inputTextBox.Text = File.ReadAllText(dialog.FileName);
    }

    private void SaveMenuItemClick(object sender, EventArgs e)
    {
        using(var dialog = new SaveFileDialog { Filter = TextFileFilter })
            if(dialog.ShowDialog(this) == DialogResult.OK)
                File.WriteAllText(dialog.FileName, this.inputTextBox.Text);
    }

    /// <summary>
    /// Copies the results as tab-separated text, using the same mode rule as export. Nothing is
    /// copied when the list is empty, because the exporter then writes nothing.
    /// </summary>
    private void CopyResultsMenuItemClick(object sender, EventArgs e)
    {
        var writer = new StringWriter();
        new PlainTextExporter(new ExportSource(this.lastSearch, this.resultsListView, this.resultsListView.Columns.Count > 1 ? ExportMode.Captures : ExportMode.MatchCollection)).WriteTo(writer);
        if(writer.ToString() != string.Empty)
            Clipboard.SetText(writer.ToString());
    }

    /// <summary>
    /// The export dialog reads the live results list, not a copy.
    /// </summary>
    private void ExportMenuItemClick(object sender, EventArgs e)
    {
        using(var form = new ExportForm(this.lastSearch, this.resultsListView))
            form.ShowDialog(this);
    }

    #endregion

    #region Edit and Help

    private void UndoMenuItemClick(object sender, EventArgs e)
    {
        this.inputTextBox.Undo();
    }

    private void RedoMenuItemClick(object sender, EventArgs e)
    {
        this.inputTextBox.Redo();
    }

    private void CutMenuItemClick(object sender, EventArgs e)
    {
        this.inputTextBox.Cut();
    }

    private void CopyMenuItemClick(object sender, EventArgs e)
    {
        this.inputTextBox.Copy();
    }

    private void PasteMenuItemClick(object sender, EventArgs e)
    {
        this.inputTextBox.Paste();
    }

    private void SelectAllMenuItemClick(object sender, EventArgs e)
    {
        this.inputTextBox.SelectAll();
    }

    private void AboutMenuItemClick(object sender, EventArgs e)
    {
        using(var dialog = new AboutDialog())
            dialog.ShowDialog(this);
    }

    private void ExitMenuItemClick(object sender, EventArgs e)
    {
        this.Close();
    }

    #endregion
}
