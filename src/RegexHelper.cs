/*
 * Static helpers for the main form: building a Regex from the option flags and timeout, turning a
 * match into a list row, and colouring or clearing matches in a RichTextBox. isFound records
 * whether a highlight was applied since the last clear, so ClearHighlight recolours the whole text
 * only when needed.
 */
using System;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;

static class RegexHelper
{
    private static bool isFound;

    /// <summary>
    /// The row text is the whole match, and one subitem is added per group from 1, so subitem i
    /// holds group i.
    /// </summary>
    public static ListViewItem CreateListViewItem(Match match)
    {
        var lvi = new ListViewItem(match.Value);
        for(int group = 1; group < match.Groups.Count; group++)
            lvi.SubItems.Add(match.Groups[group].Value);

        return lvi;
    }

    public static void ClearHighlight(RichTextBox text)
    {
        // Skipped for empty text or when nothing is highlighted. The caret position is kept and
        // the selection collapsed to zero length.
        if(text.Text != String.Empty && isFound)
        {
            int selectStart = text.SelectionStart;
            text.SelectAll();
            text.SelectionBackColor = SystemColors.Window;
            text.SelectionColor = SystemColors.WindowText;
            text.SelectionStart = selectStart;
            text.SelectionLength = 0;
            isFound = false;
        }
    }

    public static Regex BuildRegex(string pattern, bool singleLine, bool caseInsensitive, int timeout)
    {
        var regexOptions = RegexOptions.None;

        if(singleLine)
            regexOptions = regexOptions | RegexOptions.Singleline;

        if(caseInsensitive)
            regexOptions = regexOptions | RegexOptions.IgnoreCase;

        // Throws ArgumentException for an invalid pattern, and the timeout applies to each match
        // operation.
        return new Regex(pattern, regexOptions, TimeSpan.FromMilliseconds(timeout));
    }

    internal static void Highlight(ref RichTextBox text, Match match, bool scrollToView)
    {
        // A RichTextBox colours the current selection, so the match is left selected after this
        // call.
        text.Select(match.Index, match.Length);
        text.SelectionBackColor = Color.Red;
        text.SelectionColor = Color.White;            
        if(scrollToView)
            text.ScrollToCaret();

        isFound = true;
    }
}
