/*
 * Checks the exported text when only Total is filled: the header line, both loss rows, and the
 * last line.
 */
using System;
using DraveVan.Models;
using DraveVan.ViewModels;
using Xunit;
using static DraveVan.Properties.Resources;

namespace DraveVan.Tests {
    public class CallStatisticsViewModelTests {
        [Fact]
        public void LossRowsAndSavedText() {
            IMediaCallInfo info = MediaCallInfo.CreateEmpty();
            info.Total = new PacketsInfo { ReceivePacketLoss = 1.5, ReceivePacketsLost = 12, SendPacketLoss = 1.456, SendPacketsLost = 3 };
            string[] lines = new CallStatisticsViewModel(info).Text.Split(new[] { Environment.NewLine }, StringSplitOptions.None);
            Assert.Equal("\t" + CallStats_Audio + "\t" + CallStats_Video + "\t" + CallStats_Total, lines[0]);
            Assert.Equal(CallStats_ReceivedPacketsLost + "\t0% (0)\t0% (0)\t1.5% (12)", lines[1]);
            // 1.456 is rounded to two decimals by the view model's format, giving 1.46.
            Assert.Equal(CallStats_SentPacketsLost + "\t0% (0)\t0% (0)\t1.46% (3)", lines[2]);
            // Index 14 is the last of the fifteen lines, the audio codec row. The empty info's
            // codecs format as empty strings, which leaves just two tabs after the label.
            Assert.Equal(CallStats_AudioCodec + "\t\t", lines[14]);
        }
    }
}
