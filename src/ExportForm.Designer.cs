using System.Drawing;
using System.Windows.Forms;

partial class ExportForm
{
    #region Windows Form Designer generated code

    private void InitializeComponent()
    {
        this.fileLabel = new Label { Text = "File name:", AutoSize = true, Anchor = AnchorStyles.Left };
        this.fileNameTextBox = new TextBox { Dock = DockStyle.Fill };
        this.browseButton = new Button { Text = "Browse...", AutoSize = true };
        this.plainTextRadioButton = new RadioButton { Text = "Plain text", AutoSize = true, Checked = true };
        this.xmlRadioButton = new RadioButton { Text = "XML", AutoSize = true };
        this.csvRadioButton = new RadioButton { Text = "CSV", AutoSize = true };
        this.formatGroupBox = new GroupBox { Text = "Format", Dock = DockStyle.Fill, Height = 48 };
        this.okButton = new Button { Text = "OK", AutoSize = true };
        this.cancelButton = new Button { Text = "Cancel", AutoSize = true, DialogResult = DialogResult.Cancel };
        this.saveFileDialog = new SaveFileDialog();
        var formats = new FlowLayoutPanel { Dock = DockStyle.Fill };
        formats.Controls.AddRange(new Control[] { this.plainTextRadioButton, this.xmlRadioButton, this.csvRadioButton });
        this.formatGroupBox.Controls.Add(formats);
        var buttons = new FlowLayoutPanel { Dock = DockStyle.Fill, AutoSize = true, FlowDirection = FlowDirection.RightToLeft };
        buttons.Controls.AddRange(new Control[] { this.cancelButton, this.okButton });
        var layout = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 3, Padding = new Padding(8) };
        layout.ColumnStyles.Add(new ColumnStyle());
        layout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100));
        layout.Controls.Add(this.fileLabel, 0, 0);
        layout.Controls.Add(this.fileNameTextBox, 1, 0);
        layout.Controls.Add(this.browseButton, 2, 0);
        layout.Controls.Add(this.formatGroupBox, 0, 1);
        layout.Controls.Add(buttons, 0, 2);
        layout.SetColumnSpan(this.formatGroupBox, 3);
        layout.SetColumnSpan(buttons, 3);
        this.browseButton.Click += this.BrowseButtonClick;
        this.okButton.Click += this.OkButtonClick;
        this.Controls.Add(layout);
        this.AcceptButton = this.okButton;
        this.CancelButton = this.cancelButton;
        this.ClientSize = new Size(420, 150);
        this.FormBorderStyle = FormBorderStyle.FixedDialog;
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.ShowInTaskbar = false;
        this.StartPosition = FormStartPosition.CenterParent;
        this.Text = "Export";
    }

    #endregion
}
