using System;
using System.Collections;
using System.Windows.Forms;

namespace EvvaNix
{
    /// <summary>
    /// Orders the password safe tree: groups (image 0) before records (image 1), then by text in
    /// the current culture, ignoring case.
    /// </summary>
    public class NodeSorter : IComparer
    {
        public int Compare(object x, object y)
        {
            TreeNode lhs = x as TreeNode;
            TreeNode rhs = y as TreeNode;

            if (lhs.ImageIndex != rhs.ImageIndex)
            {
                return lhs.ImageIndex.CompareTo(rhs.ImageIndex);
            }
            return string.Compare(lhs.Text, rhs.Text, StringComparison.CurrentCultureIgnoreCase);
        }
    }
}
