/*
 * Dual COM interface for one stream's packet, speed, jitter buffer and loss figures; PacketsInfo
 * implements it.
 */
using System;
using System.Runtime.InteropServices;

namespace DraveVan.Models {
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [Guid("613E73BB-D2A6-4844-9C6C-397D79511677")]
    [ComVisible(true)]
    public interface IPacketsInfo
    {
        int DataReceivedSpeed { get; set; }
        
        int DataSendSpeed { get; set; }
        
        double FramesSkipped { get; set; }
        
        int JitterBufferSize { get; set; }
        
        double PacketsDropped { get; set; }
        
        double PacketsLate { get; set; }
        
        /// <summary>
        /// Each direction has two loss figures: a double here and an unsigned ulong count in the
        /// PacketsLost property below it.
        /// </summary>
        double ReceivePacketLoss { get; set; }
        
        ulong ReceivePacketsLost { get; set; }
        
        double SendPacketLoss { get; set; }
        
        ulong SendPacketsLost { get; set; }
    }
}
