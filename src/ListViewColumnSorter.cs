using System;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace com.braretec.SoftInstaller
{
    /// <summary>
    /// Compares two ListViewItems by the text of column SortColumn, without regard to case.
    /// Order None keeps the rows in the order they were added, until a column is chosen.
    /// </summary>
    public class ListViewColumnSorter : IComparer
    {
        private int sortColumn = 0;
        private SortOrder order = SortOrder.None;
        private CaseInsensitiveComparer objectCompare = new CaseInsensitiveComparer();
        /// <summary>
        /// The place of each row in the order the rows were added. Once a sorter is set, Mono sorts
        /// the whole list on every Add, and its sort does not keep equal rows in place, so Order
        /// None cannot simply call every pair equal.
        /// </summary>
        private ConditionalWeakTable<ListViewItem, object> addedAt = new ConditionalWeakTable<ListViewItem, object>();
        private int added = 0;

        public int Compare(object x, object y)
        {
            if (order == SortOrder.None)
            {
                return place((ListViewItem)x).CompareTo(place((ListViewItem)y));
            }

            // Texts compare as text, so the date column and "10" against "9" follow the
            // characters, not the values.
            int compareResult = objectCompare.Compare(((ListViewItem)x).SubItems[sortColumn].Text, ((ListViewItem)y).SubItems[sortColumn].Text);

            if (order == SortOrder.Ascending)
            {
                return compareResult;
            }
            else
            {
                return -compareResult;
            }
        }

        /// <summary>
        /// Rows not seen before are numbered in their list order. The first comparison of a sort
        /// comes before any row is moved, so the rows added since the last sort are still where
        /// they were added.
        /// </summary>
        private int place(ListViewItem item)
        {
            object position;
            if (!addedAt.TryGetValue(item, out position))
            {
                for (int i = 0; i < item.ListView.Items.Count; i++)
                {
                    if (!addedAt.TryGetValue(item.ListView.Items[i], out position))
                    {
                        addedAt.Add(item.ListView.Items[i], added++);
                    }
                }
                addedAt.TryGetValue(item, out position);
            }
            return (int)position;
        }

        public int SortColumn
        {
            get { return sortColumn; }
            set { sortColumn = value; }
        }

        public SortOrder Order
        {
            get { return order; }
            set { order = value; }
        }
    }
}
