/*
 * Read access filters need: column lookup and cell text.
 */
namespace LANTAVIA.Libraries.VirtDatabase
{
    public interface ITableQuery
    {
        int GetColIndex(string astrColumn);
        string GetItemString(int anRow, int anCol);
    }
}
