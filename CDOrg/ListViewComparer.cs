using System;
using System.Collections;
using System.Windows.Forms;

namespace CDOrg
{
    #region ListView Comparer ---------------------------------------------
    /// <summary>
    /// Procedure class to sort strings in the listview
    /// Источник: http://support.microsoft.com/kb/319401/en-us
    /// </summary>
    public class ListViewComparer : System.Collections.IComparer
    {
        // Specifies the order in which to sort (i.e. 'Ascending').
        public System.Windows.Forms.SortOrder OrderOfSort
        {
            get
            {
                return orderOfSort;
            }
            set
            {
                orderOfSort = value;
            }
        }
        private System.Windows.Forms.SortOrder orderOfSort = System.Windows.Forms.SortOrder.Ascending;

        // Specifies the column to be sorted
        public int SortColumn
        {
            get
            {
                return sortColumn;
            }
            set
            {
                sortColumn = value;
            }
        }
        private int sortColumn = 0;

        /// <summary>
        /// Compares two listview items by the sort column
        /// </summary>
        public int Compare(Object first, Object second)
        {
            try
            {
                int compareResult;

                System.Windows.Forms.ListViewItem listviewX, listviewY;

                // Cast the objects to be compared to ListViewItem objects
                listviewX = (System.Windows.Forms.ListViewItem)first;
                listviewY = (System.Windows.Forms.ListViewItem)second;

                // The parent-folder entry goes first regardless of sort order, because these returns
                // skip the ascending/descending step below; compared with itself it is equal.
                if (listviewX.Text == "[..]") { return (listviewY.Text == "[..]") ? 0 : -1; }
                if (listviewY.Text == "[..]") { return 1; }

                // Entries whose text starts with "[" (folders) go before those that don't, again
                // in either sort order, whichever item of the pair is the folder.
                if (listviewX.SubItems[0].Text.StartsWith("[") && !listviewY.SubItems[0].Text.StartsWith("["))
                { return -1; }
                if (!listviewX.SubItems[0].Text.StartsWith("[") && listviewY.SubItems[0].Text.StartsWith("["))
                { return 1; }

                ControlExt ctrlExt = new ControlExt();
                // The size column is found by its header name on every comparison, so moving that
                // column doesn't break numeric sorting. If no column is named "Size", sorting uses
                // text comparison only.
                int valIndex = ctrlExt.IndexOfColumnName(listviewX.ListView.Columns, ControlExt.colSize);

                if (sortColumn == valIndex)
                {
                    // The column to be sorted  "Size"
                    Int64 valSizeX = ConvertStrToSize(listviewX.SubItems[sortColumn].Text);
                    Int64 valSizeY = ConvertStrToSize(listviewY.SubItems[sortColumn].Text);

                    if (valSizeX > valSizeY)
                        compareResult = 1;
                    else if (valSizeX < valSizeY)
                        compareResult = -1;
                    else
                        compareResult = 0;
                }
                else
                {
                    // Compare the two items
                    compareResult = String.Compare(listviewX.SubItems[sortColumn].Text, listviewY.SubItems[sortColumn].Text, true);
                }

                // Caculate correct return value
                if (orderOfSort == System.Windows.Forms.SortOrder.Ascending)
                    return compareResult;
                else if (orderOfSort == System.Windows.Forms.SortOrder.Descending)
                    return (-compareResult);
                else
                    return 0;
            }
            catch
            { 
                // Any failure in a comparison, such as a failed cast or a sort column beyond an
                // item's subitems, makes the pair compare as equal instead of throwing out of the
                // list view's sort.
                return 0; 
            }
        }

        private Int64 ConvertStrToSize(string valSize)
        {
            try
            {
                // Spaces are removed so a size shown with grouping, e.g. "1 048 576", reads as
                // 1048576.
                valSize = valSize.Replace(" ", "");

                return System.Convert.ToInt64(valSize);
            }
            catch
            {
                // A size that doesn't parse as a whole number counts as 0, so such entries sort as
                // the smallest.
                return 0;
            }
        }
    }
    #endregion
}
