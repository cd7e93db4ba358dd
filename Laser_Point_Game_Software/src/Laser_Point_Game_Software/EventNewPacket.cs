using System;

namespace Laser_Point_Game_Software
{
    /// <summary>
    /// Carries a whole frame from a read thread to OnReceiveNewPacket.
    /// </summary>
    public class EventNewPacket : EventArgs
    {
        public DataPacket DataPacket { get; set; }
    }
}
