/*
 * Internal enum keying per-direction statistics; members number 0 to 4.
 */
namespace DraveVan.ViewModels {
    internal enum SendRecvStatType {
        VideoFrameRate =  0,
        VideoResolution,
        LimitedBy,
        VideoCodec,
        AudioCodec
    }
}
