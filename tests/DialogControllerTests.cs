using System;
using System.Windows.Forms;
using DraveVan.Properties;
using Xunit;

namespace DraveVan.Tests {
    public class DialogControllerTests : IDisposable {
        private readonly DialogController controller = new DialogController();
        private readonly SettingsProvider settings = new SettingsProvider();

        public void Dispose() {
            controller.CloseAllDialogs();
        }

        internal static Form OpenForm(string title) {
            foreach (Form form in Application.OpenForms) {
                if (form.Text == title) {
                    return form;
                }
            }
            return null;
        }

        internal static T Find<T>(Control parent, string text) where T : Control {
            foreach (Control control in parent.Controls) {
                T found = control.Text == text ? control as T : Find<T>(control, text);
                if (found != null) {
                    return found;
                }
            }
            return null;
        }

        private Form ShowSettings() {
            controller.ShowDialog(Dialogs.SETTINGS_DIALOG, settings, true);
            return OpenForm(Resources.Title_Settings);
        }

        [Fact]
        public void SettingsOkWritesChangedBoxesBack() {
            Form dialog = ShowSettings();
            Find<CheckBox>(dialog, Resources.Settings_EnableEchoCancellation).Checked = true;
            Find<CheckBox>(dialog, Resources.Settings_EnableLyncProcessScanner).Checked = false;
            Find<Button>(dialog, Resources.Button_Ok).PerformClick();
            Assert.True(settings.Aec);
            Assert.False(settings.Scanner);
            Assert.Null(OpenForm(Resources.Title_Settings));
        }

        [Fact]
        public void SettingsCancelWritesNothing() {
            Form dialog = ShowSettings();
            Find<CheckBox>(dialog, Resources.Settings_EnableEchoCancellation).Checked = true;
            Find<Button>(dialog, Resources.Button_Cancel).PerformClick();
            Assert.Equal(0, settings.Writes);
            Assert.Null(OpenForm(Resources.Title_Settings));
        }

        [Fact]
        public void EchoCancellationIsDisabledOutOfOptimizedMode() {
            settings.Optimized = false;
            Assert.False(Find<CheckBox>(ShowSettings(), Resources.Settings_EnableEchoCancellation).Enabled);
        }

        [Fact]
        public void WarningUntickAndOkTurnsScannerOff() {
            controller.ShowDialog(Dialogs.LYNC_LAUNCHED_ON_LOCALHOST_DIALOG, settings, true);
            Form dialog = OpenForm(Resources.Title_CriticalWarning);
            Assert.NotNull(Find<Label>(dialog, Resources.Message_LyncLaunchedWarning));
            Find<CheckBox>(dialog, Resources.Label_ShowMessageAgain).Checked = false;
            Find<Button>(dialog, Resources.Button_Ok).PerformClick();
            Assert.False(settings.Scanner);
            Assert.Null(OpenForm(Resources.Title_CriticalWarning));
        }

        [Fact]
        public void ShowingTypeTwiceKeepsOneDialog() {
            Form dialog = ShowSettings();
            Assert.Same(dialog, ShowSettings());
            Assert.Single(Application.OpenForms);
        }

        [Fact]
        public void SetDialogStateSwitchesTopMost() {
            Form dialog = ShowSettings();
            Assert.True(dialog.TopMost);
            controller.SetDialogState(Dialogs.SETTINGS_DIALOG, false);
            Assert.False(dialog.TopMost);
        }

        [Fact]
        public void CloseDialogClosesItsTypeOnlyAndCloseAllDialogsTheRest() {
            ShowSettings();
            controller.ShowDialog(Dialogs.LYNC_LAUNCHED_ON_LOCALHOST_DIALOG, settings, false);
            controller.CloseDialog(Dialogs.SETTINGS_DIALOG);
            Assert.Null(OpenForm(Resources.Title_Settings));
            Assert.NotNull(OpenForm(Resources.Title_CriticalWarning));
            controller.CloseAllDialogs();
            Assert.Empty(Application.OpenForms);
            Assert.NotNull(ShowSettings());
        }
    }

    internal class SettingsProvider : ISettingsProvider {
        public bool Aec;
        public bool Scanner = true;
        public bool Optimized = true;
        public int Writes;

        public bool GetAecState() {
            return Aec;
        }

        public void SetAecState(bool value) {
            Aec = value;
            Writes++;
        }

        public void EnableLyncProcessScannerOnLocalHost(bool value) {
            Scanner = value;
            Writes++;
        }

        public bool IsLyncProcessScannerOnLocalHostEnabled() {
            return Scanner;
        }

        public bool IsOptimizedMode() {
            return Optimized;
        }
    }
}
