/*
 * Turns one IMediaCallInfo snapshot into string rows for two tables and into tab-separated text.
 * Each packets record (Audio, Video, Total) or resolution record (Sent, Received) is flattened
 * into an array of formatted values. Enum values cast to int then pick cells out of that array, so
 * the enum member order must match the order in Values. Rows are rebuilt from the stored info on
 * every property read.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DraveVan.Models;
using static DraveVan.Properties.Resources;
using static DraveVan.ViewModels.AudioVideoStatType;
using static DraveVan.ViewModels.SendRecvStatType;

namespace DraveVan.ViewModels {
    internal class CallStatisticsViewModel {
        /// <summary>
        /// The leading empty string heads the label column, so each header has as many entries as
        /// the matching Row builds cells: four and three.
        /// </summary>
        public static readonly string[] AudioVideoHeader = { string.Empty, CallStats_Audio, CallStats_Video, CallStats_Total };
        public static readonly string[] SendRecvHeader = { string.Empty, CallStats_Sent, CallStats_Received };

        private readonly IMediaCallInfo info;

        public CallStatisticsViewModel(IMediaCallInfo info) {
            this.info = info;
        }

        public List<string[]> AudioVideoRows {
            get {
                return new List<string[]> {
                    Row(CallStats_ReceivedPacketsLost, ReceivePacketsLostPercent, ReceivePacketsLost),
                    Row(CallStats_SentPacketsLost, SentPacketsLostPercent, SentPacketsLost),
                    Row(CallStats_LatePackets, LatePackets),
                    Row(CallStats_DroppedPackets, DroppedPackets),
                    Row(CallStats_SkippedFrames, SkippedFrames),
                    Row(CallStats_JitterBufferSize, JitterBufferSize),
                    Row(CallStats_AverageDataSent, AverageDataSent),
                    Row(CallStats_AverageDataReceived, AverageDataReceived)
                };
            }
        }

        public List<string[]> SendRecvRows {
            get {
                return new List<string[]> {
                    Row(CallStats_VideoFrameRate, VideoFrameRate),
                    Row(CallStats_VideoResolution, VideoResolution),
                    Row(CallStats_Limitedby, LimitedBy),
                    Row(CallStats_VideoCodec, VideoCodec),
                    Row(CallStats_AudioCodec, AudioCodec)
                };
            }
        }

        public string Text {
            get {
                // One header, eight rows, a second header and five rows give fifteen lines, each
                // tab-joined and ending in a newline.
                IEnumerable<string[]> lines = new[] { AudioVideoHeader }.Concat(AudioVideoRows).Concat(new[] { SendRecvHeader }).Concat(SendRecvRows);
                return string.Concat(lines.Select(line => string.Join("\t", line) + Environment.NewLine));
            }
        }

        private string[] Row(string label, params AudioVideoStatType[] types) {
            return new[] { label, Cell(info.Audio, types), Cell(info.Video, types), Cell(info.Total, types) };
        }

        private string[] Row(string label, SendRecvStatType type) {
            return new[] { label, Values(info.Sent)[(int)type], Values(info.Received)[(int)type] };
        }

        private static string Cell(IPacketsInfo packets, AudioVideoStatType[] types) {
            string[] values = Values(packets);
            // With two types the first is shown as a percent and the second in brackets: a loss of
            // 1.5 with 12 lost gives "1.5% (12)". With one type only that value is shown, and
            // types past the second are ignored.
            return types.Length == 1 ? values[(int)types[0]] : string.Format("{0}% ({1})", values[(int)types[0]], values[(int)types[1]]);
        }

        private static string[] Values(IPacketsInfo packets) {
            return Array.ConvertAll(new object[] { packets.ReceivePacketLoss, packets.ReceivePacketsLost, packets.SendPacketLoss, packets.SendPacketsLost, packets.PacketsLate,
                packets.PacketsDropped, packets.FramesSkipped, packets.JitterBufferSize, packets.DataSendSpeed, packets.DataReceivedSpeed }, Format);
        }

        private static string[] Values(IResolutionInfo resolution) {
            return Array.ConvertAll(new object[] { resolution.VideoFrameRate, resolution.VideoResolution, resolution.ResolutionConstraint, resolution.VideoCodec, resolution.AudioCodec }, Format);
        }

        private static string Format(object value) {
            // "0.##" keeps at most two decimals and drops trailing zeros, so 1.456 gives "1.46",
            // 3.25 gives "3.25" and 4.0 gives "4". A null value formats as an empty string, and
            // strings pass through unchanged.
            return string.Format("{0:0.##}", value);
        }
    }
}
