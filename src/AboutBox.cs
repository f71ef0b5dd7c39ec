using System;
using System.ComponentModel;
using System.Windows.Forms;

public sealed partial class AboutBox : UserControl
{
    #region Private variables

    private int copyrightYear;
    private IContainer components;
    private Label descriptionLabel;
    private Label copyrightLabel;
    private Label versionLabel;
    private Label productNameLabel;

    #endregion

    #region Constructor

    public AboutBox()
    {
        this.InitializeComponent();

        this.productNameLabel.Text = this.ProductName;
        this.versionLabel.Text = "Version " + this.ProductVersion;
        this.SetCopyrightYear(DateTime.Now.Year);
    }

    #endregion

    #region Capabilities

    /// <summary>
    /// Any int is accepted unchecked. The label must already exist, so this can run only after
    /// InitializeComponent.
    /// </summary>
    public void SetCopyrightYear(int value)
    {
        this.copyrightYear = value;
        this.copyrightLabel.Text = "Copyright \u00A9 " + this.copyrightYear;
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
