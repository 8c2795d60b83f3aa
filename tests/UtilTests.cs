/*
 * Checks the Util helpers with xUnit. Vertex generation must agree between PointF and XPoint,
 * paragraph measurement takes the widest line and summed heights, and remark joining uses
 * Environment.NewLine. The static constructor installs the DejaVu resolver once, before any test
 * builds an XFont.
 */
using System;
using System.Drawing;
using PdfSharp.Drawing;
using PdfSharp.Fonts;
using PdfSharp.Pdf;
using Xunit;

namespace CYNOTEC.Controls.Tests
{
    public class UtilTests
    {
        static UtilTests()
        {
            GlobalFontSettings.FontResolver = new Stubs.DejaVuFontResolver();
        }

        [Fact]
        public void CalculateVertices_GivesOneVertexPerSide_HexagonFrom30_PutsOneStraightAboveTheCentre()
        {
            PointF[] points = Util.CalculateVertices(6, 20, 30, new PointF(70, 70));
            XPoint[] xPoints = Util.CalculateVertices(6, 20, 30, new XPoint(70, 70));

            Assert.Equal(6, points.Length);
            // With 6 sides from 30 degrees, index 1 is expected straight above the centre at (70,
            // 70 - 20) = (70, 50).
            Assert.Equal(70, points[1].X, 3);
            Assert.Equal(50, points[1].Y, 3);
            Assert.Equal(6, xPoints.Length);
            for (int i = 0; i < points.Length; i++)
            {
                Assert.Equal(points[i].X, xPoints[i].X, 3);
                Assert.Equal(points[i].Y, xPoints[i].Y, 3);
            }
            // A zero start angle and an odd count still yield one vertex per side.
            Assert.Equal(7, Util.CalculateVertices(7, 20, 0, new PointF(70, 70)).Length);
            Assert.Equal(7, Util.CalculateVertices(7, 20, 0, new XPoint(70, 70)).Length);
        }

        [Fact]
        public void GetPdfParagraphSize_TakesTheWidestLineAndSumsTheHeights()
        {
            PdfDocument document = new PdfDocument();
            using (XGraphics xGraphics = XGraphics.FromPdfPage(document.AddPage()))
            {
                XFont font = new XFont("Arial", 10);
                XSize shortLine = xGraphics.MeasureString("Pin 1", font);
                XSize longLine = xGraphics.MeasureString("Pin 2 is the ground", font);

                XSize size = Util.GetPdfParagraphSize(xGraphics, font, new[] { "Pin 2 is the ground", "Pin 1" });

                Assert.Equal(longLine.Width, size.Width, 3);
                // Height is one line's height times the line count, so two lines give twice one
                // line's height, whatever their widths.
                Assert.Equal(shortLine.Height * 2, size.Height, 3);
                // An empty remark list measures as 0 x 0.
                Assert.Equal(new XSize(0, 0), Util.GetPdfParagraphSize(xGraphics, font, new string[0]));
            }
        }

        [Fact]
        public void RemarksToString_JoinsWithNewLineAndNoTrailingNewLine_EmptyForNoRemarks()
        {
            // There is no separator after the last remark.
            Assert.Equal("Pin 1" + Environment.NewLine + "Pin 2", Util.RemarksToString(new[] { "Pin 1", "Pin 2" }));
            Assert.Equal("", Util.RemarksToString(new string[0]));
        }
    }
}
