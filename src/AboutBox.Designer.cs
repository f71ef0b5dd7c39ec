using System.Drawing;
using System.Windows.Forms;

partial class AboutBox
{
    #region Component Designer generated code

    private void InitializeComponent()
    {
        this.productNameLabel = new Label { Dock = DockStyle.Top, AutoSize = true, Font = new Font(this.Font, FontStyle.Bold) };
        this.versionLabel = new Label { Dock = DockStyle.Top, AutoSize = true };
        this.copyrightLabel = new Label { Dock = DockStyle.Top, AutoSize = true };
        this.descriptionLabel = new Label { Dock = DockStyle.Top, AutoSize = true, Padding = new Padding(0, 8, 0, 0), Text = "Find every match of a .NET regular expression." };
        this.Controls.AddRange(new Control[] { this.descriptionLabel, this.copyrightLabel, this.versionLabel, this.productNameLabel });
        this.Padding = new Padding(12);
        this.Size = new Size(360, 120);
    }

    #endregion
}
