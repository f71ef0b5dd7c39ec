using System.ComponentModel;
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
