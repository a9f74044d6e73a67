/*
 * Runs a prefix filter from the command line over a fixed three-name table, printing the filter's
 * trace text and then each name with its match result.
 */
#:project ../src/VirtDatabase.csproj
using LANTAVIA.Libraries.VirtDatabase;

CNameTable table = new();
// Needs at least two arguments: the column name first, then the prefix.
CSelectStartsWith select = new(args[0], args[1]);
Console.WriteLine(select.Trace());
for (int nRow = 0; nRow < 3; nRow++)
{
    Console.WriteLine(table.GetItemString(nRow, 0) + " " + select.Execute(table, nRow));
}

class CNameTable : ITableQuery
{
    string[] m_astrName = { "John", "Joan", "Mary" };
    public int GetColIndex(string astrColumn)
    {
        return astrColumn == "Name" ? 0 : -1;
    }
    public string GetItemString(int anRow, int anCol)
    {
        return m_astrName[anRow];
    }
}
