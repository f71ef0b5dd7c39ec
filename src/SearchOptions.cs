/// <summary>
/// A mutable value type carrying the pattern and the Singleline and IgnoreCase flags from Find to
/// the worker and back in SearchState. Being a struct, it is copied at each hand-off.
/// </summary>
struct SearchOptions
{
    private bool singleLine;
    private bool ignoreCase;
    private string pattern;

    public bool IsSingleLine()
    {
        return this.singleLine;
    }

    public void SetSingleLine(bool value)
    {
        this.singleLine = value;
    }

    public bool IsIgnoreCase()
    {
        return this.ignoreCase;
    }

    public void SetIgnoreCase(bool value)
    {
        this.ignoreCase = value;
    }

    public string GetPattern()
    {
        return this.pattern;
    }

    public void SetPattern(string value)
    {
        this.pattern = value;
    }
}
