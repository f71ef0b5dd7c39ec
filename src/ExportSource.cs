/*
 * A value with no setters that bundles the pattern, the results list view and the export mode for
 * exporters. It holds a reference to the list, so exporters read the list's current rows.
 */
using System.Windows.Forms;

partial struct ExportSource
{
    private string pattern;
    private ListView list;
    private ExportMode mode;

    public ExportSource(string pattern, ListView list, ExportMode mode)
    {
        this.pattern = pattern;
        this.list = list;
        this.mode = mode;
    }

    public string GetPattern()
    {
        return this.pattern;
    }

    public ListView GetListView()
    {
        return this.list;
    }

    public ExportMode GetMode()
    {
        return this.mode;
    }
}
