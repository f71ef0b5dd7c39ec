/*
 * A result holder that the search worker fills and returns as the BackgroundWorker result: the
 * match count, the list items, the elapsed time and the options used. The completion handler reads
 * the options to remember the last search and the items to fill the list. The count is stored
 * apart from the list, but the worker sets it from the list's Count, so the two agree.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using System;

sealed class SearchState
{
    #region Private variables

    private int matchCount;
    private SearchOptions options;
    private List<ListViewItem> matches;
    private TimeSpan elapsed;

    #endregion

    #region Capabilities

    public int GetMatchCount()
    {
        return this.matchCount;
    }

    public void SetMatchCount(int value)
    {
        this.matchCount = value;
    }

    public SearchOptions GetOptions()
    {
        return this.options;
    }

    public void SetOptions(SearchOptions value)
    {
        this.options = value;
    }

    public List<ListViewItem> GetMatches()
    {
        return this.matches;
    }

    public void SetMatches(List<ListViewItem> value)
    {
        this.matches = value;
    }

    public TimeSpan GetElapsed()
    {
        return this.elapsed;
    }

    public void SetElapsed(TimeSpan value)
    {
        this.elapsed = value;
    }

    #endregion
}
