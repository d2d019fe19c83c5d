/*
 * Orders ListView items by the text of one subitem column, compared either as strings or as
 * integers, with descending order done by swapping the two items first.
 */
using System;
using System.Collections;
using System.Windows.Forms;

namespace IP_Installer
{
    public class ListViewItemComparer : IComparer
    {
        public SortOrder _SortOrder;
        /// <summary>
        /// Index into SubItems; it must be below every compared item's subitem count.
        /// </summary>
        public int _nColumn;
        public bool _bNumber;
     
        public ListViewItemComparer()
        {
            this._SortOrder = SortOrder.None;
        }

        public int Compare(object object1, object object2)
        {
            // Arguments that are not ListViewItems compare as equal.
            if (!(object1 is ListViewItem) ||
                !(object2 is ListViewItem))
            {
                return (0);
            }

            ListViewItem listItem1 = (ListViewItem) object1;
            ListViewItem listItem2 = (ListViewItem) object2;

            

            // Swapping operands reverses the result; None and Ascending both sort ascending.
            if (this._SortOrder == SortOrder.Descending)
            {
                ListViewItem temp = listItem1;
                listItem1 = listItem2;
                listItem2 = temp;
            }

            if (_bNumber == false)
            {
                return (String.Compare(listItem1.SubItems[this._nColumn].Text,
                                       listItem2.SubItems[this._nColumn].Text));
            }
            else
            {
                // For example "10" and "3" give 7, so the first item sorts after the second; text
                // that is not an integer makes Convert throw.
                return Convert.ToInt32(listItem1.SubItems[this._nColumn].Text) - Convert.ToInt32(listItem2.SubItems[this._nColumn].Text);
            }

        }
    }
}
