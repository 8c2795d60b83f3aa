/*
 * Defines one connector pin: its identity and label text, on-screen bounds, fonts, and separate
 * fill and font colors for disabled, active and inactive states, plus drawing to System.Drawing
 * Graphics and to PdfSharp XGraphics. CurrentColor and CurrentFontColor are read-only, so the
 * state they reflect is chosen by the implementation.
 */
using PdfSharp.Drawing;
using System.Drawing;

namespace CYNOTEC.Controls
{
    public interface IConnectorPin
    {
        void SetLocation(int X, int Y);
        void SetDimension(int Width, int Height);
        /// <summary>
        /// Takes a disabled color as well, while IConnector.SetPinColors passes only active and
        /// inactive colors.
        /// </summary>
        void SetPinColors(Color disabledColor, Color activeColor, Color inactiveColor);
        void SetPinFontColors(Color disabledColor, Color activeColor, Color inactiveColor);

        string PinName                       { get; set; }
        int PinIndex                         { get; }
        string DisplayPinNr                  { get; set; }
        string PinDescription                { get; set; }

        Rectangle BoundsRect             { get; set; }

        float FontSize                   { get; set; }

        Color BorderColor                { get; set; }
        Color DisabledColor              { get; set; }
        Color ActiveColor                { get; set; }
        Color InactiveColor              { get; set; }

        Color DisabledFontColor          { get; set; }
        Color ActiveFontColor            { get; set; }
        Color InactiveFontColor          { get; set; }

        Color CurrentColor               { get; }
        Color CurrentFontColor           { get; }

        int PinValue                 { get; set; }

        /// <summary>
        /// Separate double-valued size for PdfSharp text, kept apart from the float FontSize.
        /// </summary>
        double PdfFontSize           { get; set; }

        void DrawPin(Graphics graphics);
        void DrawPdfPin(XGraphics xGraphics, XRect rect);
        void DrawPdfPinName(XGraphics xGraphics, XRect rect, int lineLen);
               
    }
}
