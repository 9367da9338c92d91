/*
 * Concrete COM class for IMediaCallInfo; ClassInterfaceType.None exposes only that interface to
 * COM clients.
 */
using System;
using System.Runtime.InteropServices;

namespace DraveVan.Models {
    [Guid("F64EFDF9-0E59-4FAB-834C-FCBC42CAE7E9")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComVisible(true)]
    public class MediaCallInfo : IMediaCallInfo {
        public IPacketsInfo Audio { get; set; }
        public IPacketsInfo Total { get; set; }
        public IPacketsInfo Video { get; set; }
        public IResolutionInfo Received { get; set; }
        public IResolutionInfo Sent { get; set; }
        /// <summary>
        /// One PacketsInfo fills Audio, Video and Total, and one ResolutionInfo fills Sent and
        /// Received, so a write through any of them shows in its siblings; numbers start at zero
        /// and strings at null.
        /// </summary>
        public static IMediaCallInfo CreateEmpty() {
            PacketsInfo packets = new PacketsInfo();
            ResolutionInfo resolution = new ResolutionInfo();
            return new MediaCallInfo {
                Audio = packets,
                Video = packets,
                Total = packets,
                Received = resolution,
                Sent = resolution
            };
        }
    }
}
