/*
 * Property bag implementing IResolutionInfo for COM; a new instance holds null strings and a zero
 * frame rate until set.
 */
using System;
using System.Runtime.InteropServices;

namespace DraveVan.Models {
    [Guid("FB38FE52-205D-32D8-8C22-5678657C0121")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComVisible(true)]
    public class ResolutionInfo : IResolutionInfo {
        public string AudioCodec { get; set; }
        public string ResolutionConstraint { get; set; }
        public string VideoCodec { get; set; }
        public double VideoFrameRate { get; set; }
        public string VideoResolution { get; set; }
    }
}
