/*
 * Property bag implementing IPacketsInfo for COM; with ClassInterfaceType.None, COM reaches it
 * only through that interface, so the order of declarations here need not match the interface.
 */
using System;
using System.Runtime.InteropServices;

namespace DraveVan.Models {
    [Guid("06C37C91-038C-314C-AFE8-083E08624F01")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComVisible(true)]
    public class PacketsInfo : IPacketsInfo {
        public int DataReceivedSpeed { get; set; }
        public int DataSendSpeed { get; set; }
        public int JitterBufferSize { get; set; }
        public double PacketsDropped { get; set; }
        public double PacketsLate { get; set; }
        public double FramesSkipped { get; set; }
        public double ReceivePacketLoss { get; set; }
        public ulong ReceivePacketsLost { get; set; }
        public double SendPacketLoss { get; set; }
        public ulong SendPacketsLost { get; set; }
    }
}
