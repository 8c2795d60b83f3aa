/*
 * Defines the contract for a board connector: naming and remark text, a collection of pin groups,
 * per-pin assignment, description and colors, port writes, and PDF drawing through the inherited
 * IPdfConnector. GroupType labels the kind of pin group.
 */
using PdfSharp.Drawing;

namespace CYNOTEC.Controls
{
    public enum GroupType
    {
        /// <summary>
        /// Zero member, so a GroupType field left at its default value reads as Unused.
        /// </summary>
        Unused = 0,
        General,
        Input,
        Output,
        InOut,
        Counter,
        Interrupt
    }

    public interface IConnector : IPdfConnector
    {
        string BoardName    { get; set; }
        string ConnectorName{ get; set; }
        string Designator   { get; set; }
        string[] Remarks    { get; set; }

        PinGroupCollection PinGroups    { get; }
        
        void SetPinsValue(int pinValue);
        void SetPinDescription(int pinIndex, string pinDescription);
        void AssignPin(int pinIndex, string displayPinNr, string pinName, PinGroup group, int indexInGroup);
        void AssignPin(int pinIndex, string displayPinNr, string pinName, string pinDescription, PinGroup group, int indexInGroup);
        void SetPinColors(int pinIndex, System.Drawing.Color activeColor, System.Drawing.Color inactiveColor);
        void SetPinFontColors(int pinIndex, System.Drawing.Color activeColor, System.Drawing.Color inactiveColor);
        void SetPort(int port, int value);
    }
}
