/*
 * Plain ordered list of pin groups, with no extra rules or members.
 */
using System.Collections.ObjectModel;

namespace CYNOTEC.Controls
{
    public class PinGroupCollection : Collection<PinGroup>
    {
    }
}
