using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using IxroLio.RegexTestBed.Properties;

partial class MainForm
{
    #region Controls

    private IContainer components;
    private StatusStrip statusStrip;
    private ToolStripStatusLabel statusLabel;
    private MenuStrip menuStrip;
    private ToolStripMenuItem fileMenuItem;
    private ToolStripMenuItem openMenuItem;
    private ToolStripMenuItem saveMenuItem;
    private ToolStripSeparator fileSeparator1;
    private ToolStripMenuItem copyResultsMenuItem;
    private ToolStripMenuItem exportMenuItem;
    private ToolStripSeparator fileSeparator2;
    private ToolStripMenuItem exitMenuItem;
    private ToolStripMenuItem editMenuItem;
    private ToolStripMenuItem undoMenuItem;
    private ToolStripMenuItem redoMenuItem;
    private ToolStripSeparator editSeparator1;
    private ToolStripMenuItem cutMenuItem;
    private ToolStripMenuItem copyMenuItem;
    private ToolStripMenuItem pasteMenuItem;
    private ToolStripSeparator editSeparator2;
    private ToolStripMenuItem selectAllMenuItem;
    private ToolStripMenuItem searchMenuItem;
    private ToolStripMenuItem findMenuItem;
    private ToolStripMenuItem helpMenuItem;
    private ToolStripMenuItem aboutMenuItem;
    private Panel topPanel;
    private TableLayoutPanel patternLayout;
    private Button findButton;
    private Button cancelButton;
    private Label patternLabel;
    private TextBox patternTextBox;
    private CheckBox matchNewlineCheckBox;
    private Label timeoutLabel;
    private TextBox timeoutTextBox;
    private CheckBox ignoreCaseCheckBox;
    private CheckBox autoFindCheckBox;
    private CheckBox highlightMatchCheckBox;
    private RichTextBox inputTextBox;
    private Splitter splitter;
    private ListView resultsListView;
    private ToolStripMenuItem optionsMenuItem;
    private ToolStripMenuItem clearMenuItem;
    private ContextMenuStrip inputContextMenu;
    private ToolStripMenuItem undoContextMenuItem;
    private ToolStripMenuItem redoContextMenuItem;
    private ToolStripSeparator contextSeparator1;
    private ToolStripMenuItem cutContextMenuItem;
    private ToolStripMenuItem copyContextMenuItem;
    private ToolStripMenuItem pasteContextMenuItem;
    private ToolStripSeparator contextSeparator2;
    private ToolStripMenuItem selectAllContextMenuItem;
    private ToolStripProgressBar progressBar;
    private BackgroundWorker searchWorker;
    private Timer autoFindTimer;
    private CheckBox incrementalSearchCheckBox;
    private ToolStripMenuItem autoFindMenuItem;
    private ToolStripMenuItem highlightMatchMenuItem;
    private ToolStripMenuItem autoFindDelayedMenuItem;

    #endregion

    #region Windows Form Designer generated code

    private void InitializeComponent()
    {
        this.components = new Container();
        // Shortcut keys are set as a property: Mono ignores the constructor's shortcut argument.
        this.openMenuItem = new ToolStripMenuItem("&Open...", null, this.OpenMenuItemClick) { ShortcutKeys = Keys.Control | Keys.O };
        this.saveMenuItem = new ToolStripMenuItem("&Save...", null, this.SaveMenuItemClick) { ShortcutKeys = Keys.Control | Keys.S };
        this.fileSeparator1 = new ToolStripSeparator();
        this.copyResultsMenuItem = new ToolStripMenuItem("&Copy Results", null, this.CopyResultsMenuItemClick) { ShortcutKeys = Keys.Control | Keys.Shift | Keys.C };
        this.exportMenuItem = new ToolStripMenuItem("&Export...", null, this.ExportMenuItemClick) { ShortcutKeys = Keys.Control | Keys.E };
        this.fileSeparator2 = new ToolStripSeparator();
        this.exitMenuItem = new ToolStripMenuItem("E&xit", null, this.ExitMenuItemClick) { ShortcutKeys = Keys.Alt | Keys.F4 };
        this.fileMenuItem = new ToolStripMenuItem("&File", null, this.openMenuItem, this.saveMenuItem, this.fileSeparator1, this.copyResultsMenuItem, this.exportMenuItem, this.fileSeparator2, this.exitMenuItem);
        this.undoMenuItem = new ToolStripMenuItem("&Undo", null, this.UndoMenuItemClick) { ShortcutKeys = Keys.Control | Keys.Z };
        this.redoMenuItem = new ToolStripMenuItem("&Redo", null, this.RedoMenuItemClick) { ShortcutKeys = Keys.Control | Keys.Y };
        this.editSeparator1 = new ToolStripSeparator();
        this.cutMenuItem = new ToolStripMenuItem("Cu&t", null, this.CutMenuItemClick) { ShortcutKeys = Keys.Control | Keys.X };
        this.copyMenuItem = new ToolStripMenuItem("&Copy", null, this.CopyMenuItemClick) { ShortcutKeys = Keys.Control | Keys.C };
        this.pasteMenuItem = new ToolStripMenuItem("&Paste", null, this.PasteMenuItemClick) { ShortcutKeys = Keys.Control | Keys.V };
        this.editSeparator2 = new ToolStripSeparator();
        this.selectAllMenuItem = new ToolStripMenuItem("Select &All", null, this.SelectAllMenuItemClick) { ShortcutKeys = Keys.Control | Keys.A };
        this.editMenuItem = new ToolStripMenuItem("&Edit", null, this.undoMenuItem, this.redoMenuItem, this.editSeparator1, this.cutMenuItem, this.copyMenuItem, this.pasteMenuItem, this.editSeparator2, this.selectAllMenuItem);
        this.findMenuItem = new ToolStripMenuItem("&Find", null, this.FindButtonClick) { ShortcutKeys = Keys.F5 };
        this.clearMenuItem = new ToolStripMenuItem("&Clear", null, this.ClearMenuItemClick) { ShortcutKeys = Keys.Control | Keys.Delete };
        this.searchMenuItem = new ToolStripMenuItem("&Search", null, this.findMenuItem, this.clearMenuItem);
        this.autoFindMenuItem = new ToolStripMenuItem("&Auto Find") { CheckOnClick = true, Checked = Settings.Default.AutoFind };
        this.autoFindDelayedMenuItem = new ToolStripMenuItem("Auto Find &Delayed") { CheckOnClick = true, Checked = Settings.Default.AutoFindDelayed };
        this.highlightMatchMenuItem = new ToolStripMenuItem("&Highlight Match") { CheckOnClick = true, Checked = Settings.Default.HighlightMatch };
        this.optionsMenuItem = new ToolStripMenuItem("&Options", null, this.autoFindMenuItem, this.autoFindDelayedMenuItem, this.highlightMatchMenuItem);
        this.aboutMenuItem = new ToolStripMenuItem("&About", null, this.AboutMenuItemClick) { ShortcutKeys = Keys.F1 };
        this.helpMenuItem = new ToolStripMenuItem("&Help", null, this.aboutMenuItem);
        this.menuStrip = new MenuStrip();
        this.menuStrip.Items.AddRange(new ToolStripItem[] { this.fileMenuItem, this.editMenuItem, this.searchMenuItem, this.optionsMenuItem, this.helpMenuItem });

        this.undoContextMenuItem = new ToolStripMenuItem("&Undo", null, this.UndoMenuItemClick);
        this.redoContextMenuItem = new ToolStripMenuItem("&Redo", null, this.RedoMenuItemClick);
        this.contextSeparator1 = new ToolStripSeparator();
        this.cutContextMenuItem = new ToolStripMenuItem("Cu&t", null, this.CutMenuItemClick);
        this.copyContextMenuItem = new ToolStripMenuItem("&Copy", null, this.CopyMenuItemClick);
        this.pasteContextMenuItem = new ToolStripMenuItem("&Paste", null, this.PasteMenuItemClick);
        this.contextSeparator2 = new ToolStripSeparator();
        this.selectAllContextMenuItem = new ToolStripMenuItem("Select &All", null, this.SelectAllMenuItemClick);
        this.inputContextMenu = new ContextMenuStrip(this.components);
        this.inputContextMenu.Items.AddRange(new ToolStripItem[] { this.undoContextMenuItem, this.redoContextMenuItem, this.contextSeparator1, this.cutContextMenuItem, this.copyContextMenuItem, this.pasteContextMenuItem, this.contextSeparator2, this.selectAllContextMenuItem });

        this.patternLabel = new Label { Text = "Pattern:", AutoSize = true, Anchor = AnchorStyles.Left };
        this.patternTextBox = new TextBox { Dock = DockStyle.Fill };
        this.findButton = new Button { Text = "Find", AutoSize = true };
        this.cancelButton = new Button { Text = "Cancel", AutoSize = true };
        this.matchNewlineCheckBox = new CheckBox { Text = "Match newline", AutoSize = true, Checked = Settings.Default.MatchNewline };
        this.ignoreCaseCheckBox = new CheckBox { Text = "Ignore case", AutoSize = true, Checked = Settings.Default.IgnorCase };
        this.incrementalSearchCheckBox = new CheckBox { Text = "Incremental search", AutoSize = true, Checked = Settings.Default.IncSearch };
        this.autoFindCheckBox = new CheckBox { Text = "Auto find", AutoSize = true, Checked = Settings.Default.AutoFind };
        this.highlightMatchCheckBox = new CheckBox { Text = "Highlight match", AutoSize = true, Checked = Settings.Default.HighlightMatch };
        this.timeoutLabel = new Label { Text = "Timeout (ms):", AutoSize = true, Anchor = AnchorStyles.Left | AnchorStyles.Right, TextAlign = ContentAlignment.MiddleLeft };
        this.timeoutTextBox = new TextBox { Text = "1000", Width = 60 };
        var optionsFlow = new FlowLayoutPanel { Dock = DockStyle.Fill, AutoSize = true };
        optionsFlow.Controls.AddRange(new Control[] { this.matchNewlineCheckBox, this.ignoreCaseCheckBox, this.incrementalSearchCheckBox, this.autoFindCheckBox, this.highlightMatchCheckBox, this.timeoutLabel, this.timeoutTextBox });
        this.patternLayout = new TableLayoutPanel { Dock = DockStyle.Top, AutoSize = true, ColumnCount = 4 };
        this.patternLayout.ColumnStyles.Add(new ColumnStyle());
        this.patternLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100));
        this.patternLayout.Controls.AddRange(new Control[] { this.patternLabel, this.patternTextBox, this.findButton, this.cancelButton, optionsFlow });
        this.patternLayout.SetColumnSpan(optionsFlow, 4);
        this.inputTextBox = new RichTextBox { Dock = DockStyle.Fill, ContextMenuStrip = this.inputContextMenu };
        this.topPanel = new Panel { Dock = DockStyle.Top, Height = Settings.Default.PanelHeight };
        this.topPanel.Controls.AddRange(new Control[] { this.inputTextBox, this.patternLayout });

        this.splitter = new Splitter { Dock = DockStyle.Top };
        this.resultsListView = new ListView { Dock = DockStyle.Fill, View = View.Details, FullRowSelect = true };
        this.statusLabel = new ToolStripStatusLabel { Spring = true, TextAlign = ContentAlignment.MiddleLeft };
        this.progressBar = new ToolStripProgressBar { Visible = false };
        this.statusStrip = new StatusStrip();
        this.statusStrip.Items.AddRange(new ToolStripItem[] { this.statusLabel, this.progressBar });
        this.searchWorker = new BackgroundWorker { WorkerReportsProgress = true, WorkerSupportsCancellation = true };
        this.autoFindTimer = new Timer(this.components) { Interval = 500 };

        this.findButton.Click += this.FindButtonClick;
        this.cancelButton.Click += this.CancelButtonClick;
        this.patternTextBox.TextChanged += this.PatternTextBoxTextChanged;
        foreach(CheckBox option in new[] { this.matchNewlineCheckBox, this.ignoreCaseCheckBox, this.incrementalSearchCheckBox, this.autoFindCheckBox, this.highlightMatchCheckBox })
            option.CheckedChanged += this.OptionCheckBoxCheckedChanged;
        this.autoFindMenuItem.CheckedChanged += this.OptionMenuItemCheckedChanged;
        this.highlightMatchMenuItem.CheckedChanged += this.OptionMenuItemCheckedChanged;
        this.searchWorker.DoWork += this.SearchWorkerDoWork;
        this.searchWorker.ProgressChanged += this.SearchWorkerProgressChanged;
        this.searchWorker.RunWorkerCompleted += this.SearchWorkerRunWorkerCompleted;
        this.autoFindTimer.Tick += this.AutoFindTimerTick;
        this.FormClosing += this.MainFormFormClosing;

        this.Controls.AddRange(new Control[] { this.resultsListView, this.splitter, this.topPanel, this.statusStrip, this.menuStrip });
        this.MainMenuStrip = this.menuStrip;
        this.AcceptButton = this.findButton;
        this.Size = new Size(Settings.Default.Width, Settings.Default.Height);
        this.Text = "Regex Test Bed";
    }

    #endregion

    #region Dispose
    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }
    #endregion
}
