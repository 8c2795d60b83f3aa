namespace CYNOTEC.Controls
{
    /// <summary>
    /// A group of a connector's pins; GroupType.Unused means no group.
    /// </summary>
    public class PinGroup
    {
        public GroupType GroupType { get; set; }
    }
}
