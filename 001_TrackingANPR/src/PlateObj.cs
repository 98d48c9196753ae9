using System;
using System.Drawing;

namespace TrackingANPR
{
    /// <summary>
    /// A recent read kept for the duplicate check, until secondDuplicate seconds after it was last
    /// matched.
    /// </summary>
    public class PlateObj
    {
        public TGMT.VehiclePlate plate;
        public Rectangle expandedRect;
        public DateTime timeCreate;
    }
}
