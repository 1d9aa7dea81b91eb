using System;
using System.Collections;
using System.Windows.Forms;

namespace EvvaNix
{
    /// <summary>
    /// Sorts the rows of the cockpit's safe list (Name, SafeContext, Created, LastAccess, Default,
    /// Available) by the column in Column, in the direction given by SortAscending.
    /// </summary>
    public class SafeViewItemComparer : IComparer
    {
        public int Column = -1;
        public bool SortAscending = true;

        public int Compare(object x, object y)
        {
            // With no column chosen every pair compares equal, so the list keeps its order.
            if (this.Column == -1)
            {
                return 0;
            }

            string lhs = (x as ListViewItem).SubItems[this.Column].Text;
            string rhs = (y as ListViewItem).SubItems[this.Column].Text;

            int result;
            DateTime lhsDate;
            DateTime rhsDate;
            // Columns 2 and 3 hold date and time as short date + " " + short time.
            if ((this.Column == 2 || this.Column == 3) &&
                DateTime.TryParse(lhs, out lhsDate) && DateTime.TryParse(rhs, out rhsDate))
            {
                result = lhsDate.CompareTo(rhsDate);
            }
            else
            {
                result = string.Compare(lhs, rhs);
            }

            return this.SortAscending ? result : -result;
        }
    }
}
