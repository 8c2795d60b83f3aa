/*
 * Draws an HDMI-style outline into a PDF: the constructor captures the graphics, bounds, corner
 * size, pen and brush, and DrawHdmiShape hands them to a private routine that builds one closed
 * path. The right three quarters form a rounded rectangle, and the left quarter tapers through two
 * mirrored Bezier curves to a shorter straight left edge.
 */
using System;

using PdfSharp;
using PdfSharp.Drawing;

namespace CYNOTEC.Controls
{
    public class XHdmiShape
    {
        private XGraphics gfx;
        private XRect rect;
        private double cornerRadius;
        private XPen pen;
        private XBrush fillBrush;

        public XHdmiShape(XGraphics graphics, XRect rect, double cornerRadius, XPen pen, XBrush fillBrush)
        {
            gfx = graphics;
            this.rect = rect;
            this.cornerRadius = cornerRadius;
            this.pen = pen;
            this.fillBrush = fillBrush;
        }

        public void DrawHdmiShape()
        {
            DrawPdfHdmiShape(gfx, rect, cornerRadius, pen, fillBrush);
        }

        private void DrawPdfHdmiShape(XGraphics xGraphics, XRect rect, double cornerRadius, XPen pen, XBrush fillBrush)
        {
            XGraphicsPath xGraphicsPath = new XGraphicsPath();

            // x1 marks where the taper meets the rounded body, and triWidth sets how far the left
            // edge is inset from the top and bottom. Example: rect at (0,0), 40 by 60,
            // cornerRadius 8 gives x1 = 10 and triWidth = 20, so the left edge runs from y 20 to y
            // 40 and the top curve ends at (10, 4).
            double x1       = Math.Round(rect.X + rect.Width * 0.25);
            double triWidth = Math.Round(rect.Width * 0.5);

            double x10 = rect.X;
            double y10 = rect.Y + triWidth;

            double x21 = rect.X;
            double y21 = rect.Y + triWidth / 2 + cornerRadius / 6;

            double x31 = x1;
            double y31 = rect.Y + triWidth / 2 + cornerRadius / 6;

            double x5 = x1;
            double y5 = rect.Y + cornerRadius / 2;

            double x6 = x10;
            double y6 = rect.Y + rect.Height - triWidth;

            double x3 = x1;
            double y3 = rect.Y + rect.Height - cornerRadius / 2;

            XPoint p10 = new XPoint(x10, y10);
            XPoint p21 = new XPoint(x21, y21);
            XPoint p31 = new XPoint(x31, y31);
            XPoint p5  = new XPoint(x5, y5);

            xGraphicsPath.AddBezier(p10, p21, p31, p5);
            // Arc bounding boxes are cornerRadius square, so each corner curve has radius
            // cornerRadius / 2; the four arcs run top-left, top-right, bottom-right, bottom-left.
            xGraphicsPath.AddArc(x1, rect.Y, cornerRadius, cornerRadius, 195, 75);
            xGraphicsPath.AddArc(rect.X + rect.Width - cornerRadius, rect.Y, cornerRadius, cornerRadius, 270, 90 );
            xGraphicsPath.AddArc(rect.X + rect.Width - cornerRadius, rect.Y + rect.Height - cornerRadius, cornerRadius, cornerRadius, 0, 90);
            xGraphicsPath.AddArc(x1, rect.Y + rect.Height - cornerRadius, cornerRadius, cornerRadius, 90, 75);

            double x6x = x1;
            double y6x = rect.Y + rect.Height - (triWidth / 2 + cornerRadius / 6);
            double x21x = rect.X;
            double y21x = rect.Y + rect.Height - (triWidth / 2 + cornerRadius / 6);

            XPoint p6x  = new XPoint(x6x, y6x);
            XPoint p21x = new XPoint(x21x, y21x);

            XPoint p3   = new XPoint(x3, y3);
            XPoint p6   = new XPoint(x6, y6);
            xGraphicsPath.AddBezier(p3, p6x, p21x, p6);
            
            // Closing the figure adds the straight left edge from p6 back to p10.
            xGraphicsPath.CloseFigure();
            xGraphics.DrawPath(pen, fillBrush, xGraphicsPath);
        }
    }
}
