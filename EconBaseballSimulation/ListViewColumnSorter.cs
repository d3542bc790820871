/*
 * Compares two ListView rows by one column; set ColumnToSort and OrderOfSort before each sort,
 * because Compare reads both fields on every call.
 */
using System.Collections;
using System.Windows.Forms;

/// <summary>
/// Orders ListView rows by the text of one column, using StringLogicalComparer, which compares
/// embedded numbers by value. Descending order negates the result, and SortOrder.None sorts
/// ascending.
/// </summary>
public partial class ListViewColumnSorter : IComparer
{
  /// <summary>
  /// This must be a valid subitem index in every row, or the SubItems indexer throws during the
  /// sort.
  /// </summary>
  public int ColumnToSort;
  public SortOrder OrderOfSort;

  public int Compare(object x, object y)
  {
    int compareResult;
    ListViewItem listviewX, listviewY;
    
    // Both arguments must be ListViewItem objects, or these casts throw.
    listviewX = (ListViewItem)x;
    listviewY = (ListViewItem)y;
    compareResult = StringLogicalComparer.Compare(listviewX.SubItems[ColumnToSort].Text, listviewY.SubItems[ColumnToSort].Text);
    
    if (OrderOfSort == SortOrder.Descending)
      return (-compareResult);
    else
      return (compareResult);
  }

}
