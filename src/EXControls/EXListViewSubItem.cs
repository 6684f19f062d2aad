/*
 * List view subitem holding plain text; its drawing override paints nothing and returns zero.
 */
using System.Windows.Forms;

namespace EXControls
{
    public class EXListViewSubItem : EXListViewSubItemAB
    {        
        public EXListViewSubItem()
            : base() 
        {
        }
        public EXListViewSubItem(string text)
            : this()
        {
            Text = text;
        }

        public override int DoDraw(DrawListViewSubItemEventArgs e, int x, EXColumnHeader ch)
        {
            return 0;
        }
    }
}
