using System.Windows.Forms;
using System.Collections;

public class ListViewColumnSorter : IComparer
{
    /* Default constructor, initialises object */
    public ListViewColumnSorter()
    {
        ColumnToSort = 0;
        OrderOfSort = SortOrder.None;
    }

    /* Method uses StringLogicalComparer for string comparison */
    public int Compare(object x, object y)
    {
        int compareResult;
        ListViewItem listviewX;
        ListViewItem listviewY;

        listviewX = (ListViewItem)x;
        listviewY = (ListViewItem)y;
        compareResult = StringLogicalComparer.Compare(listviewX.SubItems[ColumnToSort].Text, listviewY.SubItems[ColumnToSort].Text);
        if (OrderOfSort == SortOrder.Descending) return -compareResult;
        else return compareResult;
    }

    public int ColumnToSort;
    public SortOrder OrderOfSort;
}
