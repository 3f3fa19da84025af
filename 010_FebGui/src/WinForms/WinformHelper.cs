/*
 * Splits a total height evenly among controls stacked top to bottom with a fixed gap between them,
 * starting at the offset and keeping each control's X position.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;

namespace FebGui.WinForms
{
    public class WinformHelper
    {
        public static void FloatControlsVertically(IEnumerable<Control> controls, int totalHeight, int gap, int offset)
        {
            int count = controls.Count();
            if (count == 0)
                return;
            // Integer division drops the remainder: 3 controls with totalHeight 101 and gap 5 give
            // (101-10)/3 = 30, tops at offset, offset+35 and offset+70, and 1 pixel is left
            // unused.
            int height = (totalHeight - (count-1) * gap) / count;
            for (int i = 0; i < count; i++)
            {
                var control = controls.ElementAt(i);
                control.Height = height;
                control.Location = new Point(control.Location.X, offset + i * (height+gap));
                  
            }

        }
    }

}
