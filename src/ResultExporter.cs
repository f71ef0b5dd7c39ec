/*
 * The abstract base for exporters keeps the ExportSource given to its constructor, and each
 * subclass writes that source to a TextWriter in its own format through WriteTo.
 */
using System.IO;

abstract class ResultExporter
{
    private ExportSource source;

    public abstract void WriteTo(TextWriter writer);

    protected ResultExporter(ExportSource source)
    {
        this.SetSource(source);
    }

    protected ExportSource GetSource()
    {
        return this.source;
    }

    private void SetSource(ExportSource value)
    {
        this.source = value;
    }
}
