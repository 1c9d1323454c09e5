// Part of the stand-ins: paints tab-separated lines as columns, for the grid's print preview and the
// report stand-in.
using System.Collections.Generic;
using System.Drawing;

namespace Stubs
{
    internal static class Oldal
    {
        /// <summary>Draws each line's cells a column width apart, from the margin down to the height.</summary>
        internal static void Rajzol(Graphics g, IEnumerable<string> lines, Font font, float margin, float columnWidth, float height)
        {
            float y = margin;
            foreach (string line in lines)
            {
                float x = margin;
                foreach (string cell in line.Split('\t'))
                {
                    g.DrawString(cell, font, Brushes.Black, x, y);
                    x += columnWidth;
                }
                y += font.Height + 2;
                if (y > height) break;
            }
        }
    }
}
