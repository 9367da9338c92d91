/*
 * Dual COM interface describing one direction of a call by codec names, resolution text, a
 * constraint string and a double frame rate.
 */
using System;
using System.Runtime.InteropServices;

namespace DraveVan.Models
{
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [Guid("58642B0C-767E-46D3-BD2F-08DAF149908A")]
    [ComVisible(true)]
    public interface IResolutionInfo
    {
        string AudioCodec { get; set; }
        
        string ResolutionConstraint { get; set; }
        
        string VideoCodec { get; set; }
        
        double VideoFrameRate { get; set; }
        
        string VideoResolution { get; set; }
    }
}
