/*
 * Writes the export as an indented XML document. The root element RegexTestBed carries the pattern
 * in an Expression attribute and holds one Result element per list row. The mode picks each
 * Result's children: a Value element for MatchCollection, one element per group column for
 * GroupCollection, and both for Captures. An empty list still produces the root with its
 * attribute.
 */
using System.IO;
using System.Windows.Forms;
using System.Xml;

sealed class XmlExporter : ResultExporter
{
    #region Private variables

    /// <summary>
    /// Created anew around the caller's writer on each WriteTo call; WriteNodeWithGroups relies on
    /// it being set there first.
    /// </summary>
    private XmlTextWriter xmlWriter;

    #endregion

    #region Constructor

    public XmlExporter(ExportSource source) :
        base(source)
    {
    }

    #endregion

    #region Implementation

    public override void WriteTo(TextWriter writer)
    {
        this.xmlWriter = new XmlTextWriter(writer);
        this.xmlWriter.Formatting = Formatting.Indented;
        // Passing true marks the document as standalone in the XML declaration.
        this.xmlWriter.WriteStartDocument(true);
        this.xmlWriter.WriteStartElement("RegexTestBed");
        this.xmlWriter.WriteStartAttribute("Expression");
        this.xmlWriter.WriteValue(this.GetSource().GetPattern());
        this.xmlWriter.WriteEndAttribute();
        // Only the switch is guarded here, so the root element is closed and the document ended
        // even when the list is empty.
        if(this.GetSource().GetListView().Items.Count > 0)
            switch(this.GetSource().GetMode())
            {
                case ExportMode.MatchCollection:

                    foreach(ListViewItem line in this.GetSource().GetListView().Items)
                    {
                        this.xmlWriter.WriteStartElement("Result");
                        this.xmlWriter.WriteElementString("Value", line.Text);
                        this.xmlWriter.WriteEndElement();
                    }

                    break;

                case ExportMode.GroupCollection:

                    foreach(ListViewItem line in this.GetSource().GetListView().Items)
                    {
                        this.xmlWriter.WriteStartElement("Result");
                        this.WriteNodeWithGroups(line);
                        this.xmlWriter.WriteEndElement();
                    }

                    break;

                case ExportMode.Captures:

                    foreach(ListViewItem line in this.GetSource().GetListView().Items)
                    {
                        this.xmlWriter.WriteStartElement("Result");
                        this.xmlWriter.WriteElementString("Value", line.Text);
                        this.WriteNodeWithGroups(line);
                        this.xmlWriter.WriteEndElement();
                    }

                    break;
            }
        this.xmlWriter.WriteEndElement();
        this.xmlWriter.WriteEndDocument();
    }

    /// <summary>
    /// Column i's header becomes the element name for subitem i, such as Group1 or a named group's
    /// name. Column 0, the whole match, is skipped.
    /// </summary>
    private void WriteNodeWithGroups(ListViewItem line)
    {
        for(int i = 1; i < line.SubItems.Count; i++)
            this.xmlWriter.WriteElementString(this.GetSource().GetListView().Columns[i].Text, line.SubItems[i].Text);
    }

    #endregion
}
