// Example host standing in for the native client: it creates DialogController and hands it its providers.
using System;
using System.Windows.Forms;
using DraveVan;
using DraveVan.Models;

namespace Example {
    /// <summary>
    /// Holds both flags in memory, starting true, and prints each write to the console. Optimized
    /// mode is always reported, so the echo cancellation box stays enabled.
    /// </summary>
    internal class SettingsProvider : ISettingsProvider {
        private bool aec = true;
        private bool scanner = true;

        public bool GetAecState() => aec;

        public void SetAecState(bool value) => Console.WriteLine("SetAecState({0})", aec = value);

        public void EnableLyncProcessScannerOnLocalHost(bool value) => Console.WriteLine("EnableLyncProcessScannerOnLocalHost({0})", scanner = value);

        public bool IsLyncProcessScannerOnLocalHostEnabled() => scanner;

        public bool IsOptimizedMode() => true;
    }

    /// <summary>
    /// Counts registered sources; statistics count as available only while at least one is
    /// registered.
    /// </summary>
    internal class CallStatisticsProvider : ICallStatisticsProvider {
        private readonly DateTime start = DateTime.Now;
        private int sources;

        public void RegSource(long src) => sources++;

        public void UnregSource(long src) => sources--;

        public bool IsCallStatisticsAvailable() => sources > 0;

        public IMediaCallInfo LoadCallStatistics() {
            double seconds = (DateTime.Now - start).TotalSeconds;
            // At 10.4 seconds: loss 10.4 % 3 = 1.4, lost 10, and send speed (int)10.4 % 9 = 1. The
            // one PacketsInfo fills Audio, Video and Total, so all three columns match.
            PacketsInfo packets = new PacketsInfo { ReceivePacketLoss = seconds % 3, ReceivePacketsLost = (ulong)seconds, DataSendSpeed = (int)seconds % 9 };
            ResolutionInfo resolution = new ResolutionInfo { VideoFrameRate = seconds % 30, VideoCodec = "H264", AudioCodec = "SILK" };
            return new MediaCallInfo { Audio = packets, Video = packets, Total = packets, Sent = resolution, Received = resolution };
        }
    }

    internal static class Program {
        [STAThread]
        private static void Main(string[] args) {
            DialogController controller = new DialogController();
            // With no arguments only the settings dialog opens. Each argument must name a Dialogs
            // member exactly, or Enum.Parse throws. Only the statistics dialog gets a statistics
            // provider.
            foreach (string name in args.Length == 0 ? new[] { "SETTINGS_DIALOG" } : args) {
                Dialogs dialogType = (Dialogs)Enum.Parse(typeof(Dialogs), name);
                controller.ShowDialog(dialogType, dialogType == Dialogs.CALL_STATISTICS_DIALOG ? (object)new CallStatisticsProvider() : new SettingsProvider(), true);
            }
            // Run has no main form, so this Idle check ends the loop once every dialog has closed.
            Application.Idle += delegate {
                if (Application.OpenForms.Count == 0) {
                    Application.ExitThread();
                }
            };
            Application.Run();
        }
    }
}
