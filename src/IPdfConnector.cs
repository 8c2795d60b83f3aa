/*
 * Single PDF drawing contract, inherited by IConnector, that draws into a given rectangle.
 */
using PdfSharp;
using PdfSharp.Drawing;

namespace CYNOTEC.Controls
{
    public interface IPdfConnector
    {
        void DrawPdfConnector(XGraphics xGraphics, XRect rect); 
    }
}
