/*
 * Orders ListView rows when a column is sorted. The caller sets Column and SortAscending, then
 * Compare picks a per-column rule: folders ahead of other entries in column 0, text length before
 * text in column 1, the MetaData timestamp in column 3, empty text grouped at one end in column 4,
 * and plain text for any other column. Every descending rule mirrors its ascending one, except
 * that folders stay ahead in both directions.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Windows.Forms;

namespace EvvaNix
{
    public class FileViewItemComparer : IComparer
    {

        /// <summary>
        /// Index of the column whose rule applies. With -1, Compare returns 0 for every pair, so no
        /// order is imposed; column 2 and any other unlisted index use plain text comparison.
        /// </summary>
        public int Column = -1;
        /// <summary>
        /// Chooses between the two mirrored branches. Each descending case either negates the
        /// ascending result or swaps the arguments, apart from the folder-first checks.
        /// </summary>
        public bool SortAscending = true;

        public int Compare(object x, object y)
        {
            // The as-casts give null for non-ListViewItem arguments. Columns 0 and 3 also read
            // each row's Tag as MetaData.
            ListViewItem lhs = x as ListViewItem;
            ListViewItem rhs = y as ListViewItem;

            if (this.Column == -1)
            {
                return 0;
            }
            else if (this.SortAscending == true)
            {
               if (this.Column == 0)
                {
                    // A folder sorts ahead of a non-folder whatever the names are. The name text
                    // decides only when both rows are folders or both are not.
                    if ((lhs.Tag as MetaData).Type != FSEntityType.Folder && (rhs.Tag as MetaData).Type == FSEntityType.Folder)
                    {
                        return 1;
                    }
                    if ((lhs.Tag as MetaData).Type == FSEntityType.Folder && (rhs.Tag as MetaData).Type != FSEntityType.Folder)
                    {
                        return -1;
                    }
                    return string.Compare(lhs.SubItems[this.Column].Text, rhs.SubItems[this.Column].Text);
                    
                }
                else if (this.Column == 1)
                {
                    // Shorter text sorts first, so "900" comes before "1200" even though a
                    // character comparison would put "1200" first. Texts of equal length fall
                    // through to string.Compare.
                    if (lhs.SubItems[this.Column].Text.Length < rhs.SubItems[this.Column].Text.Length)
                    {
                        return -1;
                    }
                    else if (lhs.SubItems[this.Column].Text.Length > rhs.SubItems[this.Column].Text.Length)
                    {
                        return 1;
                    }
                    else
                    {
                        return string.Compare(lhs.SubItems[this.Column].Text, rhs.SubItems[this.Column].Text);
                    }
                }
                else if (this.Column == 3)
                {
                    // Compares the stored DateAndTime values rather than the displayed text, so
                    // the order does not depend on how the date is formatted in the cell.
                    return (lhs.Tag as MetaData).DateAndTime.CompareTo((rhs.Tag as MetaData).DateAndTime);
                }
                else if (this.Column == 4)
                {
                    // A row with empty text in this column goes after every row with non-empty
                    // text. When both or neither are empty, string.Compare decides.
                    if (string.IsNullOrEmpty(lhs.SubItems[this.Column].Text) && !string.IsNullOrEmpty(rhs.SubItems[this.Column].Text))
                    {
                        return 1;
                    }
                    if (!string.IsNullOrEmpty(lhs.SubItems[this.Column].Text) && string.IsNullOrEmpty(rhs.SubItems[this.Column].Text))
                    {
                        return -1;
                    }
                    return string.Compare(lhs.SubItems[this.Column].Text, rhs.SubItems[this.Column].Text);
                }
                else
                {
                    return string.Compare(lhs.SubItems[this.Column].Text, rhs.SubItems[this.Column].Text);
                }
            }
            else
            {
                // The folder checks return the same values as in the ascending branch, so folders
                // stay on top when the order is reversed. Only the name comparison below is
                // negated.
                if (this.Column == 0)
                {
                    //Sort by directory first
                    if ((lhs.Tag as MetaData).Type != FSEntityType.Folder && (rhs.Tag as MetaData).Type == FSEntityType.Folder)
                    {
                        return 1;
                    }
                    if ((lhs.Tag as MetaData).Type == FSEntityType.Folder && (rhs.Tag as MetaData).Type != FSEntityType.Folder)
                    {
                        return -1;
                    }

                    return -string.Compare(lhs.SubItems[this.Column].Text, rhs.SubItems[this.Column].Text);
                }
                else if (this.Column == 1)
                {
                    // This is the Size Column
                    if (lhs.SubItems[this.Column].Text.Length < rhs.SubItems[this.Column].Text.Length)
                    {
                        // Reverses the length rule, so longer text comes first: "1200" sorts
                        // before "900".
                        return 1;
                    }
                    else if (lhs.SubItems[this.Column].Text.Length > rhs.SubItems[this.Column].Text.Length)
                    {
                        return -1;
                    }
                    else
                    {
                        return -string.Compare(lhs.SubItems[this.Column].Text, rhs.SubItems[this.Column].Text);
                    }
                }
                else if (this.Column == 3)
                {
                    // Swapping the arguments instead of negating the result puts later DateAndTime
                    // values first.
                    return (rhs.Tag as MetaData).DateAndTime.CompareTo((lhs.Tag as MetaData).DateAndTime);
                }
                else if (this.Column == 4)
                {
                    // Reversed here, so rows with empty text in this column come before rows with
                    // non-empty text.
                    if (string.IsNullOrEmpty(lhs.SubItems[this.Column].Text) && !string.IsNullOrEmpty(rhs.SubItems[this.Column].Text))
                    {
                        return -1;
                    }
                    if (!string.IsNullOrEmpty(lhs.SubItems[this.Column].Text) && string.IsNullOrEmpty(rhs.SubItems[this.Column].Text))
                    {
                        return 1;
                    }
                    return -string.Compare(lhs.SubItems[this.Column].Text, rhs.SubItems[this.Column].Text);
                }
                else
                {
                    // Unlisted columns use descending text order by negating string.Compare.
                    return -string.Compare(lhs.SubItems[this.Column].Text, rhs.SubItems[this.Column].Text);
                }
            }


        }

    }

}
