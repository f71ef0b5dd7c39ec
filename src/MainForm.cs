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

    private Regex regex;
    private int timeout;
    private Settings settings;
    private string lastSearch;
    private bool isCaseSensitive;
    private bool isSingleLine;
    private Stopwatch stopwatch;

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
}
