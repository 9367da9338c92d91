/*
 * Dual COM interface grouping one call's statistics: packet figures for audio, video and total,
 * and resolution details for each direction.
 */
using System;
using System.Runtime.InteropServices;

namespace DraveVan.Models {
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [Guid("E70B3BDD-830D-4293-B3FA-B3B37DE69241")]
    [ComVisible(true)]
    public interface IMediaCallInfo
    {
        IPacketsInfo Audio { get; set; }

        IPacketsInfo Video { get; set; }

        IPacketsInfo Total { get; set; }

        IResolutionInfo Sent { get; set; }

        IResolutionInfo Received { get; set; }
    }
}
