/*
 * Declares the base for row filters built from a column name and a value. Subclasses supply
 * per-row evaluation, an evaluation over a table with a cache that reports its outcome through the
 * ref argument, and a trace string.
 */
using LANTAVIA.Libraries.Core;

namespace LANTAVIA.Libraries.VirtDatabase
{
    public abstract class CSelectEqual
    {
        protected string m_strColumn;
        protected string m_strValue;
        public CSelectEqual(string astrColumn, string astrValue)
        {
            m_strColumn = astrColumn;
            m_strValue = astrValue;
        }
        public abstract bool IsPrimComparable(ITableQuery aTable);
        public abstract CTriState Execute(ITableQuery aTable, int anRow);
        public abstract ITableQuery Execute(ITableQuery aTable, IDatabaseCache aCache, ref CTriState aResult);
        public abstract string Trace();
    }
}
