/*
 * Column header whose constructors optionally set the caption, or the caption and then the width
 * through constructor chaining.
 */
using System.Windows.Forms;

namespace EXControls
{
    public class EXColumnHeader : ColumnHeader
    {
        public EXColumnHeader()
        {
        }
        public EXColumnHeader(string text)
            : base()
        {
            Text = text;
        }
        public EXColumnHeader(string text, int width)
            : this(text)
        {
            Width = width;
        }
    }
}
