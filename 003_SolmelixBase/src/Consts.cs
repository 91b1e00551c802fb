/*
 * Supplies one fixed opaque background colour, RGB 227, 239, 255.
 */
using System.Drawing;

namespace Solmelix.Base
{
    public static class Consts
    {
        public static Color BackColor
        {
            get { return Color.FromArgb(227, 239, 255); }
        }
    }
}
