/// <summary>
/// Three export modes named for the regex match, group and capture collections.
/// </summary>
enum ExportMode
{
    MatchCollection,
    GroupCollection,
    Captures
}
