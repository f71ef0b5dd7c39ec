/*
 * Writes each exported row as one comma-separated line.
 */
using System;
using System.IO;

sealed class CsvExporter : PlainTextExporter
{
    #region Constructor

    public CsvExporter(ExportSource source) :
        base(source)
    {
    }

    #endregion

    #region Implementation

    protected override void JoinAndWriteText(TextWriter writer, string[] values)
    {
        // Values with a comma, quote or line break are wrapped in quotes with inner quotes
        // doubled; this rewrites the caller's array in place.
        for(int i = 0; i < values.Length; i++)
            if(values[i].IndexOfAny(new[] { ',', '"', '\r', '\n' }) >= 0)
                values[i] = "\"" + values[i].Replace("\"", "\"\"") + "\"";
        writer.WriteLine(String.Join(",", values));
    }

    #endregion
}
