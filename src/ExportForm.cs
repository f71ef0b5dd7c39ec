/*
 * A dialog that saves the current results to a file in plain text, XML or CSV. It is built with
 * the last pattern and the results list view. Browse sets the save dialog's filter from the
 * selected format and copies the chosen path into the text box. OK picks an exporter by the same
 * radio buttons and writes through a StreamWriter. On success the dialog closes with OK; on
 * failure it shows the error and stays open.
 */
using System;
using System.ComponentModel;
using System.IO;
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

    #region Event handlers

    private void BrowseButtonClick(object sender, EventArgs e)
    {
        // XML is checked first, then CSV; plain text applies when neither is checked.
        this.saveFileDialog.Filter = this.xmlRadioButton.Checked ? "XML files (*.xml)|*.xml" : this.csvRadioButton.Checked ? "CSV files (*.csv)|*.csv" : "Text files (*.txt)|*.txt";
        if(this.saveFileDialog.ShowDialog(this) == DialogResult.OK)
            this.fileNameTextBox.Text = this.saveFileDialog.FileName;
    }

    private void OkButtonClick(object sender, EventArgs e)
    {
        // More than one column means group columns exist, so the export uses Captures mode; a lone
        // Match column gives MatchCollection.
        var source = new ExportSource(this.pattern, this.resultsList, this.resultsList.Columns.Count > 1 ? ExportMode.Captures : ExportMode.MatchCollection);
        ResultExporter exporter = this.xmlRadioButton.Checked ? (ResultExporter)new XmlExporter(source) : this.csvRadioButton.Checked ? new CsvExporter(source) : new PlainTextExporter(source);
        try
        {
            // The writer is disposed when this block ends, even if writing throws, so the file is
            // closed before the dialog result is set or the error is shown.
            using(var writer = new StreamWriter(this.fileNameTextBox.Text))
                exporter.WriteTo(writer);
            // Reached only when opening and writing succeed; setting DialogResult closes the modal
            // dialog.
            this.DialogResult = DialogResult.OK;
        }
        catch(Exception ex)
        {
            // Any failure, such as an empty or invalid path, keeps the dialog open so the user can
            // correct it.
            MessageBox.Show(this, ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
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
