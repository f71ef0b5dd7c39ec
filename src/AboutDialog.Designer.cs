using System.Drawing;
using System.Windows.Forms;

partial class AboutDialog
{
    #region Windows Form Designer generated code

    private void InitializeComponent()
    {
        this.aboutBox = new AboutBox { Dock = DockStyle.Fill };
        this.okButton = new Button { Text = "OK", Dock = DockStyle.Bottom, DialogResult = DialogResult.OK };
        this.Controls.AddRange(new Control[] { this.aboutBox, this.okButton });
        this.AcceptButton = this.okButton;
        this.CancelButton = this.okButton;
        this.ClientSize = new Size(380, 150);
        this.FormBorderStyle = FormBorderStyle.FixedDialog;
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.ShowInTaskbar = false;
        this.StartPosition = FormStartPosition.CenterParent;
        this.Text = "About";
    }

    #endregion
}
