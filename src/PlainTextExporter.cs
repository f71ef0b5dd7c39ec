/*
 * Writes the results list as tab-separated lines: a header line of column titles, then one line
 * per list item, with the columns chosen by the export mode. An empty list produces no output at
 * all. JoinAndWriteText is virtual, so a subclass can change the separator or quoting while
 * reusing the same walk over the rows.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

class PlainTextExporter : ResultExporter
{
    #region Constructor

    public PlainTextExporter(ExportSource source) :
        base(source)
    {
    }

    #endregion

    #region Implementation

    public override void WriteTo(TextWriter writer)
    {
        if(this.GetSource().GetListView().Items.Count == 0)
            return;

        // The buffer for a single line is reused and cleared after each line is written.
        var values = new List<string>();

        // MatchCollection writes only column 0, GroupCollection skips column 0, and Captures
        // writes every column. For example, a row "a1" with group "1" gives "a1", "1" or "a1\t1"
        // respectively.
        switch(this.GetSource().GetMode())
        {
            case ExportMode.MatchCollection:
                this.JoinAndWriteText(writer, new[] { this.GetSource().GetListView().Columns[0].Text });
                foreach(ListViewItem line in this.GetSource().GetListView().Items)
                    this.JoinAndWriteText(writer, new[] { line.Text });
                break;

            case ExportMode.GroupCollection:
                for(int i = 1; i < this.GetSource().GetListView().Columns.Count; i++)
                    values.Add(this.GetSource().GetListView().Columns[i].Text);
                this.JoinAndWriteText(writer, values.ToArray());
                values.Clear();
                foreach(ListViewItem line in this.GetSource().GetListView().Items)
                {
                    for(int j = 1; j < line.SubItems.Count; j++)
                        values.Add(line.SubItems[j].Text);
                    this.JoinAndWriteText(writer, values.ToArray());
                    values.Clear();
                }
                break;

            case ExportMode.Captures:
                foreach(ColumnHeader column in this.GetSource().GetListView().Columns)
                    values.Add(column.Text);
                this.JoinAndWriteText(writer, values.ToArray());
                values.Clear();
                foreach(ListViewItem line in this.GetSource().GetListView().Items)
                {
                    foreach(ListViewItem.ListViewSubItem subItem in line.SubItems)
                        values.Add(subItem.Text);
                    this.JoinAndWriteText(writer, values.ToArray());
                    values.Clear();
                }
                break;
        }
    }

    /// <summary>
    /// Values are joined with a tab, and any tabs inside values are written unchanged.
    /// </summary>
    protected virtual void JoinAndWriteText(TextWriter writer, string[] values)
    {
        writer.WriteLine(String.Join("\t", values));
    }

    #endregion
}
