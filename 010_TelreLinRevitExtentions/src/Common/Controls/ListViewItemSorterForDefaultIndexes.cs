/*
 * Compares field-order records by default index alone, so sorting with it returns rows to their
 * default sequence. Records with equal indexes compare as equal.
 */
using System.Collections.Generic;

namespace TelreLin.Revit.Extentions.Common.Controls
{
    public class ListViewItemSorterForDefaultIndexes : IComparer<ListViewFieldsOrderListClass>
    {
        public int Compare(ListViewFieldsOrderListClass item1, ListViewFieldsOrderListClass item2)
        {
            return item1.defaultIndex.CompareTo(item2.defaultIndex);
        }
    }
}
