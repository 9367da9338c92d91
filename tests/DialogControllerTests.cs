/*
 * Drives DialogController with one in-memory Client that serves as both the settings and the
 * statistics provider. Controls are found by their resource text, and open windows are read from
 * Application.OpenForms. Dispose closes every dialog, so each test starts with no open forms. This
 * relies on tests not running in parallel, which the attribute in ResourcesTests sets for the
 * whole assembly.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DraveVan.Models;
using Xunit;
using static DraveVan.Properties.Resources;

namespace DraveVan.Tests {
    public class DialogControllerTests : IDisposable {
        private readonly DialogController controller = new DialogController();
        private readonly Client client = new Client();

        public void Dispose() {
            controller.CloseAllDialogs();
        }

        private static IEnumerable<Control> All(Control parent) {
            // Recursive walk that yields each control's descendants before the control itself, so
            // controls nested in the flow panels are reached.
            return parent.Controls.Cast<Control>().SelectMany(control => All(control).Concat(new[] { control }));
        }

        private static T Find<T>(Control parent, string text) where T : Control {
            return All(parent).OfType<T>().First(control => control.Text == text);
        }

        private Form Show(Dialogs dialogType) {
            controller.ShowDialog(dialogType, client, true);
            // The dialog just shown is taken to be the last entry in OpenForms.
            return Application.OpenForms.Cast<Form>().Last();
        }

        private static string Cell(Form dialog, string row, int column) {
            IEnumerable<ListViewItem> items = All(dialog).OfType<ListView>().SelectMany(table => table.Items.Cast<ListViewItem>());
            // Column 0 is the label; in the first table 1 to 3 are audio, video and total, and in
            // the second 1 and 2 are sent and received.
            return items.First(item => item.Text == row).SubItems[column].Text;
        }

        [Fact]
        public void SettingsCancelWritesNothingAndOkWritesBoxesBack() {
            Form dialog = Show(Dialogs.SETTINGS_DIALOG);
            Assert.Equal(Title_Settings, dialog.Text);
            // Ticking the box and then pressing Cancel must leave Aec false, because Cancel writes
            // nothing back.
            Find<CheckBox>(dialog, Settings_EnableEchoCancellation).Checked = true;
            Find<Button>(dialog, Button_Cancel).PerformClick();
            Assert.False(client.Aec);
            Assert.Empty(Application.OpenForms);
            // With optimized mode off the echo box is disabled, yet setting Checked from code
            // still works, and OK writes it, so Aec becomes true.
            client.Optimized = false;
            dialog = Show(Dialogs.SETTINGS_DIALOG);
            CheckBox echoCancellation = Find<CheckBox>(dialog, Settings_EnableEchoCancellation);
            Assert.False(echoCancellation.Enabled);
            echoCancellation.Checked = true;
            Find<CheckBox>(dialog, Settings_EnableLyncProcessScanner).Checked = false;
            Find<Button>(dialog, Button_Ok).PerformClick();
            Assert.True(client.Aec);
            Assert.False(client.Scanner);
            Assert.Empty(Application.OpenForms);
        }

        [Fact]
        public void WarningUntickAndOkTurnsScannerOff() {
            Form dialog = Show(Dialogs.LYNC_LAUNCHED_ON_LOCALHOST_DIALOG);
            Assert.Equal(Title_CriticalWarning, dialog.Text);
            Find<Label>(dialog, Message_LyncLaunchedWarning);
            Find<CheckBox>(dialog, Label_ShowMessageAgain).Checked = false;
            Find<Button>(dialog, Button_Ok).PerformClick();
            Assert.False(client.Scanner);
        }

        [Fact]
        public void StatisticsDialogRegistersShowsAndRefreshesLoadedValuesAndUnregisters() {
            client.Info.Video = new PacketsInfo { PacketsLate = 3.25 };
            client.Info.Received = new ResolutionInfo { VideoCodec = "H264" };
            Form dialog = Show(Dialogs.CALL_STATISTICS_DIALOG);
            Assert.Equal(Title_CallStats, dialog.Text);
            Assert.NotEqual(0, client.Registered);
            Assert.Equal("3.25", Cell(dialog, CallStats_LatePackets, 2));
            Assert.Equal("H264", Cell(dialog, CallStats_VideoCodec, 2));
            client.Info.Video.PacketsLate = 4;
            // Pumps messages for 1.5 seconds so the 1000 ms timer ticks at least once and reloads
            // the changed value.
            for (DateTime end = DateTime.Now.AddSeconds(1.5); DateTime.Now < end;) {
                Application.DoEvents();
            }
            Assert.Equal("4", Cell(dialog, CallStats_LatePackets, 2));
            controller.CloseDialog(Dialogs.CALL_STATISTICS_DIALOG);
            // Client keeps only the last value passed to each call, so equality shows the handle
            // registered on Load was the one unregistered.
            Assert.Equal(client.Registered, client.Unregistered);
            client.Available = false;
            // With statistics unavailable the dialog shows the empty info, whose late-packet count
            // formats as "0".
            Assert.Equal("0", Cell(Show(Dialogs.CALL_STATISTICS_DIALOG), CallStats_LatePackets, 2));
        }

        [Fact]
        public void ControllerKeepsOneDialogATypeSwitchesTopMostAndClosesDialogs() {
            Form dialog = Show(Dialogs.SETTINGS_DIALOG);
            // A second ShowDialog for an open type reuses the form and only turns TopMost off.
            controller.ShowDialog(Dialogs.SETTINGS_DIALOG, client, false);
            Assert.Single(Application.OpenForms);
            Assert.False(dialog.TopMost);
            controller.SetDialogState(Dialogs.SETTINGS_DIALOG, true);
            Assert.True(dialog.TopMost);
            Form warning = Show(Dialogs.LYNC_LAUNCHED_ON_LOCALHOST_DIALOG);
            controller.CloseDialog(Dialogs.SETTINGS_DIALOG);
            Assert.Same(warning, Assert.Single(Application.OpenForms));
            controller.CloseAllDialogs();
            Assert.Empty(Application.OpenForms);
        }
    }

    /// <summary>
    /// Public fields let the tests preset provider answers and inspect what the dialogs wrote.
    /// RegSource and UnregSource record the last source rather than counting.
    /// </summary>
    internal class Client : ISettingsProvider, ICallStatisticsProvider {
        public bool Aec;
        public bool Scanner = true;
        public bool Optimized = true;
        public long Registered;
        public long Unregistered;
        public bool Available = true;
        public IMediaCallInfo Info = MediaCallInfo.CreateEmpty();

        public bool GetAecState() => Aec;

        public void SetAecState(bool value) => Aec = value;

        public void EnableLyncProcessScannerOnLocalHost(bool value) => Scanner = value;

        public bool IsLyncProcessScannerOnLocalHostEnabled() => Scanner;

        public bool IsOptimizedMode() => Optimized;

        public void RegSource(long src) => Registered = src;

        public void UnregSource(long src) => Unregistered = src;

        public bool IsCallStatisticsAvailable() => Available;

        public IMediaCallInfo LoadCallStatistics() => Info;
    }
}
