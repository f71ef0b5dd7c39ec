/*
 * A dialog hosting the about control and an OK button. The constructor only builds the controls,
 * and Dispose releases the components container before the base form cleans up.
 */
using System.ComponentModel;
using System.Windows.Forms;

public sealed partial class AboutDialog : Form
{
    #region Private variables

    private IContainer components;
    private Button okButton;
    private AboutBox aboutBox;

    #endregion

    #region Constructor

    public AboutDialog()
    {
        InitializeComponent();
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
