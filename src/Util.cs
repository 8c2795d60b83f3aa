/*
 * Geometry and text-measurement helpers for drawing: regular-polygon vertices and angle-to-point
 * conversion, each in a System.Drawing PointF and a PdfSharp XPoint version, plus sizing and
 * joining of multi-line remark text. CalculateVertices calls DegreesToXPoint once per vertex.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using PdfSharp.Drawing;

namespace CYNOTEC.Controls
{
    public static class Util
    {
        /// <summary>
        /// Returns an empty array when sides is zero or negative, since the loop never runs.
        /// </summary>
        public static PointF[] CalculateVertices(int sides, double radius, int startingAngle, PointF center)
        {
            List<PointF> points = new List<PointF>();

            // Step between vertices in degrees; sides of 6 gives 60.
            float angleStep = 360F / sides;
            float currentAngle = startingAngle;

            // Adds one vertex per side, so 6 sides starting at 30 give points at 30, 90, 150, 210,
            // 270 and 330.
            for (int i = 0; i < sides; i++)
            {
                points.Add(DegreesToXPoint(currentAngle, radius, center));
                currentAngle += angleStep;
            }

            return points.ToArray();
        }
        public static PointF DegreesToXPoint(double degrees, double radius, PointF origin)
        {
            PointF xy = new PointF();
            double angle = degrees * Math.PI / 180.0;

            xy.X = (float)(Math.Cos(angle) * radius + origin.X);
            // Sine is negated so angles grow counterclockwise in Y-down coordinates: 90 degrees,
            // radius 10, origin (0,0) gives about (0, -10), directly above the origin.
            xy.Y = (float)(Math.Sin(-1.0f * angle) * radius + origin.Y);

            return xy;
        }

        /// <summary>
        /// Same stepping as the PointF overload, but the coordinates stay double.
        /// </summary>
        public static XPoint[] CalculateVertices(int sides, double radius, int startingAngle, XPoint center)
        {
            List<XPoint> points = new List<XPoint>();

            float angleStep = 360F / sides;
            float currentAngle      = startingAngle;

            for (int i = 0; i < sides; i++)
            {
                points.Add(DegreesToXPoint(currentAngle, radius, center));
                currentAngle += angleStep;
            }

            return points.ToArray();
        }
        public static XPoint DegreesToXPoint(double degrees, double radius, XPoint origin)
        {
            XPoint xy     = new XPoint();
            double angle  = degrees * Math.PI / 180.0;

            xy.X = (Math.Cos(angle) * radius + origin.X);
            xy.Y = (Math.Sin(-1.0f * angle) * radius + origin.Y);

            return xy;
        }

        public static XSize GetPdfParagraphSize(XGraphics xGraphics, XFont font, string[] remarks)
        {
            XSize size;
            double height = 0;
            double width = 0;

            foreach (var paragraph in remarks)
            {
                size = xGraphics.MeasureString(paragraph, font);

                if (size.Width > width)
                {
                    width = size.Width;
                }

                height += size.Height;
            }

            return new XSize(width, height);
        }

        /// <summary>
        /// Joins with Environment.NewLine and adds no trailing newline.
        /// </summary>
        public static string RemarksToString(string[] remarks)
        {
            return string.Join(Environment.NewLine, remarks);
        }
    }
}
