using System.Collections.Generic;

namespace TelreLin.Revit.Extentions.Common.Controls
{
    public class ListViewItemSorterForDefaultIndexes : IComparer<ListViewFieldsOrderListClass>
    {
        /// <summary>
        /// Sorts ascending by defaultIndex only, ignoring currentIndex and tick state, to restore
        /// default order.
        /// </summary>
        public int Compare(ListViewFieldsOrderListClass index1, ListViewFieldsOrderListClass index2)
        {
            return index1.defaultIndex.CompareTo(index2.defaultIndex);
        }
    }
}
