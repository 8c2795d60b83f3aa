/*
 * Draws a screw and an HDMI outline on one PDF page, prints the paragraph size of the remark
 * arguments and the joined remarks, then saves the PDF to the first argument.
 */
using System;
using System.Linq;
using PdfSharp.Drawing;
using PdfSharp.Fonts;
using PdfSharp.Pdf;

namespace CYNOTEC.Controls.Example
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            if (args.Length == 0)
            {
                Console.Error.WriteLine("usage: OUT.pdf REMARK...");
                return 1;
            }

            // Set before the XFont below is created, so every family, Arial included, resolves to
            // DejaVu Sans.
            GlobalFontSettings.FontResolver = new Stubs.DejaVuFontResolver();

            PdfDocument document = new PdfDocument();
            // With only the output path given, remarks is empty: size prints as 0 x 0 and the
            // remarks line is blank.
            string[] remarks = args.Skip(1).ToArray();

            using (XGraphics xGraphics = XGraphics.FromPdfPage(document.AddPage()))
            {
                new XScrew(xGraphics, new XRect(50, 50, 40, 40)).DrawScrew();
                new XHdmiShape(xGraphics, new XRect(150, 50, 40, 100), 10, XPens.Black, XBrushes.LightGray).DrawHdmiShape();

                XSize size = Util.GetPdfParagraphSize(xGraphics, new XFont("Arial", 10), remarks);
                Console.WriteLine($"Paragraph size: {size.Width:0.##} x {size.Height:0.##}");
            }

            Console.WriteLine(Util.RemarksToString(remarks));
            document.Save(args[0]);
            return 0;
        }
    }
}
