using System.Windows.Forms;

namespace EXControls
{
    /// <summary>
    /// A cell of an EX list view row that can draw itself; DoDraw returns the width it used.
    /// </summary>
    public abstract class EXListViewSubItemAB : ListViewItem.ListViewSubItem
    {
        public EXListViewSubItemAB()
        {
        }

        public abstract int DoDraw(DrawListViewSubItemEventArgs e, int x, EXColumnHeader ch);
    }
}
