/*
 * Pairs a cloned ListViewItem with its current index, default index and checked state, and
 * supplies a comparer that orders these records by default index, so a list of them can be sorted
 * into default order.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace SymeVia.Revit.Extentions.Common.Controls
{
    #region ListViewFieldsOrderListClass
    public class ListViewFieldsOrderListClass
    {
        public ListViewItem clone;
        public int currentIndex;
        public int defaultIndex;
        public bool check;
        public ListViewFieldsOrderListClass(ListViewItem clone, int currentIndex, int defaultIndex, bool check)
        {
            this.clone = clone;
            this.currentIndex = currentIndex;
            this.defaultIndex = defaultIndex;
            this.check = check;
        }
    }
    #endregion

    #region ListViewItemSorterForDefaultIndexes

    public class ListViewItemSorterForDefaultIndexes : System.Collections.Generic.IComparer<ListViewFieldsOrderListClass>
    {
        public int Compare(ListViewFieldsOrderListClass index1, ListViewFieldsOrderListClass index2)
        {
            // Sorts ascending by default index: records whose default indexes are 2, 0 and 1 come
            // out in the order 0, 1, 2.
            return index1.defaultIndex.CompareTo(index2.defaultIndex);
        }
    }
    #endregion
}
