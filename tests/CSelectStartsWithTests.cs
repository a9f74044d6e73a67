/*
 * Tests a prefix filter against the test class itself, which acts as a two-row table whose only
 * known column is Name.
 */
using LANTAVIA.Libraries.Core;
using LANTAVIA.Libraries.VirtDatabase;
using Xunit;

public class CSelectStartsWithTests : ITableQuery
{
    /// <summary>
    /// Row 0 starts with "Jo" and row 1 does not.
    /// </summary>
    string[] m_astrName = { "John", "Mary" };
    public int GetColIndex(string astrColumn)
    {
        // The -1 for unknown columns is what the NULL expectation relies on.
        return astrColumn == "Name" ? 0 : -1;
    }
    public string GetItemString(int anRow, int anCol)
    {
        // anCol is ignored, so any column index reads the name.
        return m_astrName[anRow];
    }
    [Fact]
    public void MatchesRowByRowAndTraces()
    {
        CSelectStartsWith select = new("Name", "Jo");
        Assert.Equal(CTriState.TRUE, select.Execute(this, 0));
        Assert.Equal(CTriState.FALSE, select.Execute(this, 1));
        Assert.False(select.IsPrimComparable(this));
        Assert.Equal("('Name'.StartsWith('Jo'))", select.Trace());
    }
    [Fact]
    public void MissingColumnIsNullAndEmptyValueMatches()
    {
        Assert.Equal(CTriState.NULL, new CSelectStartsWith("Age", "Jo").Execute(this, 0));
        // An empty prefix is expected to match, since every string starts with the empty string.
        Assert.Equal(CTriState.TRUE, new CSelectStartsWith("Name", "").Execute(this, 1));
    }
}
