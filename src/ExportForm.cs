using System.ComponentModel;
using System.Windows.Forms;

public sealed partial class ExportForm : Form
{
    #region Private variables

    private IContainer components;
    private Button browseButton;
    private Label fileLabel;
    private Button okButton;
    private Button cancelButton;
    private SaveFileDialog saveFileDialog;
    private GroupBox formatGroupBox;
    private RadioButton plainTextRadioButton;
    private RadioButton xmlRadioButton;
    private RadioButton csvRadioButton;
    private TextBox fileNameTextBox;
    private string pattern;
    private ListView resultsList;

    #endregion

    #region Constructor

    public ExportForm(string pattern, ListView resultsList)
    {
        this.InitializeComponent();
        this.pattern = pattern;
        this.resultsList = resultsList;
    }

    #endregion

    #region Dispose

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
