/*
 * Draws one red tripping curve on a log-log FebCurvePanel in a real window, then takes the panel's
 * area from the screen. The test saves that picture and counts clearly red pixels to prove the
 * curve was painted.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;
using FebGui.Graphs;
using FebUtil.Entities;
using Xunit;

namespace Tests.FebGui
{
    [Collection("WinForms")]
    public class FebCurvePanelTests
    {
        /// <summary>
        /// The panel draws straight onto the window, so the picture is taken from the (Xvfb)
        /// screen; it is also saved as FebCurvePanel.png in the temp folder for a look.
        /// </summary>
        [Fact]
        public void Panel_DrawsTheCurveOnLogLogAxes()
        {
            // The form is placed at the screen origin with a fixed client size, so the captured
            // rectangle lies on screen.
            using (Form form = new Form { ClientSize = new Size(600, 420), StartPosition = FormStartPosition.Manual, Location = new Point(0, 0) })
            {
                FebCurvePanel panel = new FebCurvePanel { Dock = DockStyle.Fill };
                // The axes run from 1 over 4 decades on x (1 to 10000) and from 0.01 over 5
                // decades on y (0.01 to 1000). All four curve points, with x from 2 to 5000 and y
                // from 0.02 to 500, fall inside.
                panel.Dim = new GraphDimensions { xLower = 1, yLower = 0.01f, xDecades = 4, yDecades = 5 };
                panel.CurveList.Add(new SingleCurve
                {
                    Type = CurveType.TrippingCurveInAmps,
                    CurveColor = Color.Red,
                    Name = "Trip curve",
                    Curve = new List<CurvePoint> { new CurvePoint(2, 500), new CurvePoint(10, 20), new CurvePoint(100, 0.1f), new CurvePoint(5000, 0.02f) },
                });
                form.Controls.Add(panel);
                form.Show();
                // The message loop is pumped so the form is laid out and shown before the forced
                // repaint and the capture.
                for (int i = 0; i < 20; i++)
                    Application.DoEvents();
                panel.Refresh();
                Application.DoEvents();

                // The capture covers only the panel's client area, converted to screen
                // coordinates.
                Rectangle area = panel.RectangleToScreen(panel.ClientRectangle);
                using (Bitmap shot = new Bitmap(area.Width, area.Height))
                {
                    using (Graphics g = Graphics.FromImage(shot))
                        g.CopyFromScreen(area.Location, Point.Empty, area.Size);
                    shot.Save(Path.Combine(Path.GetTempPath(), "FebCurvePanel.png"), ImageFormat.Png);

                    int red = 0;
                    for (int x = 0; x < shot.Width; x++)
                        for (int y = 0; y < shot.Height; y++)
                        {
                            Color c = shot.GetPixel(x, y);
                            // A pixel counts as curve colour only if it is strongly red with
                            // little green or blue, so axis lines and grid lines do not count.
                            if (c.R > 200 && c.G < 80 && c.B < 80)
                                red++;
                        }
                    // Requiring more than 300 such pixels means a real line was drawn, not a stray
                    // speck; the count is printed if the check fails.
                    Assert.True(red > 300, "red curve pixels: " + red);
                }
            }
        }
    }
}
