/*
 * Sets up a column sorter that starts on column 0 with no sort order chosen.
 */
using System.Windows.Forms;
using System.Collections;

public partial class ListViewColumnSorter : IComparer
{
    /* Default constructor, initialises object */
    public ListViewColumnSorter()
    {
        ColumnToSort = 0;
        OrderOfSort = SortOrder.None;
    }
}
