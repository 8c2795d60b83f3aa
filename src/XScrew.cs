/*
 * Draws a screw head into a PDF: a white hexagon outlined in black, then a dim gray round hole
 * drawn over it, both fitted to the rectangle given to the constructor.
 */
using PdfSharp.Drawing;

namespace CYNOTEC.Controls
{
    public class XScrew
    {
        private XGraphics xGfx;
        private XRect xRect;
        

        public XScrew(XGraphics xGraphics, XRect rect)
        {
            xGfx  = xGraphics;
            xRect = rect;
        }

        public void DrawScrew()
        {
            DrawPdfScrewShape(xGfx, xRect);
            DrawPdfScrewHole(xGfx, xRect);
        }

        private static void DrawPdfScrewShape(XGraphics xGraphics, XRect screwRect)
        {
            XPoint center = new XPoint(screwRect.X + screwRect.Width / 2, screwRect.Y + screwRect.Height / 2);
            // Radius is half the width and the vertices start at 30 degrees, so points sit at the
            // top and bottom and the sides are vertical.
            XPoint[] xPoints = Util.CalculateVertices(6, screwRect.Width / 2, 30, center);

            xGraphics.DrawPolygon(XPens.Black, XBrushes.White, xPoints, XFillMode.Winding);
        }
        private static void DrawPdfScrewHole(XGraphics xGraphics, XRect screwRect)
        {
            XRect innerRect = new XRect(screwRect.TopLeft, screwRect.BottomRight);
            innerRect.Inflate(-5, -5); 

            xGraphics.DrawEllipse(XBrushes.DimGray, innerRect);
        }
    }
}
