/*
 * Row filter that tests whether a named column's text begins with a given value, giving a
 * three-state result per row and a readable trace of the condition.
 */
using System;
using LANTAVIA.Libraries.Core;

namespace LANTAVIA.Libraries.VirtDatabase
{
    public class CSelectStartsWith : CSelectEqual
    {
        public CSelectStartsWith(string astrColumn, string astrValue)
            : base(astrColumn, astrValue) { }
        public override bool IsPrimComparable(ITableQuery aTable)
        {
            return false;
        }
        public override CTriState Execute(ITableQuery aTable, int anRow)
        {
            int ColIndex = aTable.GetColIndex(m_strColumn);
            // A column name the table cannot resolve gives NULL rather than FALSE.
            if (ColIndex == -1)
            {
                return CTriState.NULL;
            }
            else
            {
                // string.StartsWith(string) compares case-sensitively using the current culture,
                // so the prefix "Lan" matches "Lantavia" but "lan" does not.
                if (aTable.GetItemString(anRow, ColIndex).StartsWith(m_strValue))
                {
                    return CTriState.TRUE;
                }
                else
                {
                    return CTriState.FALSE;
                }
            }
        }
        public override ITableQuery Execute(ITableQuery aTable, IDatabaseCache aCache, ref CTriState aResult)
        {
            return null;
        }
        public override string Trace()
        {
            // For example, column Name with value Ab traces as ('Name'.StartsWith('Ab')).
            return String.Format("('{0}'.StartsWith('{1}'))", m_strColumn, m_strValue);
        }

    }
}
