/*
 * Compares two ListView rows by the text of one column. Cells are compared as integers when both
 * parse as int and as strings otherwise, and bAscending flips the sign for descending order.
 */
using System.Collections;
using System.Windows.Forms;
//排序时数值的比较
namespace mytx
{
    public class ColumnSort : IComparer
    {
        private int columnNum;
        /// <summary>
        /// Set this before sorting; false negates every result.
        /// </summary>
        public bool bAscending = true;
        public ColumnSort(int column_to_sort)
        {
            columnNum = column_to_sort;
        }

        //int值的比较，如果x>y返回1，x<y返回-1
        private int CompareInt(int x, int y)
        {
            if (x > y)
            {
                return 1;
            }
            else if (x < y)
            {
                return -1;
            }
            else
            {
                return 0;
            }
        }

        /// <summary>
        /// Both cells must parse for the numeric path. "10" against "9" gives 1, so 10 sorts after
        /// 9, while "10" against "x9" falls back to string.Compare. Column index 0 is the item's
        /// own text.
        /// </summary>
        public int Compare(object a, object b)
        {

            ListViewItem item_x = (ListViewItem)a;
            ListViewItem item_y = (ListViewItem)b;
            string x = item_x.SubItems[columnNum].Text;
            string y = item_y.SubItems[columnNum].Text;
            int xInt;
            int yInt;
            if (bAscending)
            {
                //如果是数值类型
                if (int.TryParse(x, out xInt) && int.TryParse(y, out yInt))
                {
                    return CompareInt(xInt, yInt);
                }
                else//否则
                {
                    return string.Compare(x, y);
                }
            }
            else
            {
                //如果是数值类型
                if (int.TryParse(x, out xInt) && int.TryParse(y, out yInt))
                {
                    return (-1) * CompareInt(xInt, yInt);
                }
                else//否则
                {
                    return (-1) * string.Compare(x, y);
                }
            }
        }

    }
}
