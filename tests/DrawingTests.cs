using System;
using System.IO;
using System.Text;
using PdfSharp.Drawing;
using PdfSharp.Pdf;
using Xunit;

namespace CYNOTEC.Controls.Tests
{
    /// <summary>
    /// Reads the path operators from the page content; PDFsharp writes Y as page height (842) - y.
    /// </summary>
    public class DrawingTests
    {
        private static string DrawOnPage(Action<XGraphics> draw)
        {
            PdfDocument document = new PdfDocument();
            document.Options.CompressContentStreams = false;
            using (XGraphics xGraphics = XGraphics.FromPdfPage(document.AddPage()))
            {
                draw(xGraphics);
            }

            MemoryStream stream = new MemoryStream();
            document.Save(stream);
            return Encoding.ASCII.GetString(stream.ToArray());
        }

        [Fact]
        public void DrawScrew_DrawsTheHexagonThenTheHole()
        {
            string content = DrawOnPage(xGraphics => new XScrew(xGraphics, new XRect(50, 50, 40, 40)).DrawScrew());

            // First vertex at 30 degrees on a radius of 20 around (70, 70).
            int hexagon = content.IndexOf("87.3205 782 m");
            // The hole is the rect shrunk by 5 on each side: a circle of radius 15.
            int hole = content.IndexOf("85 772 m");

            Assert.True(hexagon >= 0 && hole > hexagon);
            Assert.Contains("70 757 c", content);
            Assert.Contains("55 772 c", content);
            Assert.Contains("70 787 c", content);
            Assert.Contains("85 772 c\nh f", content);
        }

        [Fact]
        public void DrawHdmiShape_DrawsAClosedFilledOutline()
        {
            string content = DrawOnPage(xGraphics =>
                new XHdmiShape(xGraphics, new XRect(150, 50, 40, 100), 10, XPens.Black, XBrushes.LightGray).DrawHdmiShape());

            // Starts on the left edge, half the width below the top, curves in to a quarter of the
            // width, and comes back to the left edge half the width above the bottom.
            Assert.Contains("150 772 m\n150 780.3333 160 780.3333 160 787 c", content);
            Assert.Contains("160 703.6667 150 703.6667 150 712 c\nh\nB*", content);
        }
    }
}
