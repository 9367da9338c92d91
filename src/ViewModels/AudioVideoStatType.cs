/*
 * Internal enum keying per-stream statistics, with two loss entries for each direction; members
 * number 0 to 9 in declaration order.
 */
namespace DraveVan.ViewModels {
    internal enum AudioVideoStatType {
        ReceivePacketsLostPercent = 0,
        ReceivePacketsLost,
        SentPacketsLostPercent,
        SentPacketsLost,
        LatePackets,
        DroppedPackets,
        SkippedFrames,
        JitterBufferSize,
        AverageDataSent,
        AverageDataReceived
    }

}
