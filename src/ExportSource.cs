using System.Windows.Forms;

partial struct ExportSource
{
    private string pattern;
    private ListView list;
    private ExportMode mode;
}
