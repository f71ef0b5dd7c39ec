using System.Collections.Generic;
using System.Windows.Forms;
using IxroLio.RegexTestBed.Properties;
using System;

sealed class SearchState
{
    #region Private variables

    private int matchCount;
    private SearchOptions options;
    private List<ListViewItem> list;
    private TimeSpan time;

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
        return this.list;
    }

    public void SetMatches(List<ListViewItem> value)
    {
        this.list = value;
    }

    public TimeSpan GetElapsed()
    {
        return this.time;
    }

    public void SetElapsed(TimeSpan value)
    {
        this.time = value;
    }

    #endregion
}
