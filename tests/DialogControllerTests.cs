using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static DraveVan.Properties.Resources;

namespace DraveVan.Tests {
    public class DialogControllerTests : IDisposable {
        private readonly DialogController controller = new DialogController();
        private readonly SettingsProvider settings = new SettingsProvider();

        public void Dispose() {
            controller.CloseAllDialogs();
        }

        internal static Form OpenForm(string title) {
            return Application.OpenForms.Cast<Form>().FirstOrDefault(form => form.Text == title);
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

        private Form Show(Dialogs dialogType, string title) {
            controller.ShowDialog(dialogType, settings, true);
            return OpenForm(title);
        }

        [Fact]
        public void SettingsCancelWritesNothingAndOkWritesBoxesBack() {
            Form dialog = Show(Dialogs.SETTINGS_DIALOG, Title_Settings);
            Find<CheckBox>(dialog, Settings_EnableEchoCancellation).Checked = true;
            Find<Button>(dialog, Button_Cancel).PerformClick();
            Assert.Equal(0, settings.Writes);
            Assert.Null(OpenForm(Title_Settings));
            dialog = Show(Dialogs.SETTINGS_DIALOG, Title_Settings);
            Find<CheckBox>(dialog, Settings_EnableEchoCancellation).Checked = true;
            Find<CheckBox>(dialog, Settings_EnableLyncProcessScanner).Checked = false;
            Find<Button>(dialog, Button_Ok).PerformClick();
            Assert.True(settings.Aec);
            Assert.False(settings.Scanner);
            Assert.Null(OpenForm(Title_Settings));
        }

        [Fact]
        public void EchoCancellationIsDisabledOutOfOptimizedMode() {
            settings.Optimized = false;
            Form dialog = Show(Dialogs.SETTINGS_DIALOG, Title_Settings);
            Assert.False(Find<CheckBox>(dialog, Settings_EnableEchoCancellation).Enabled);
        }

        [Fact]
        public void WarningUntickAndOkTurnsScannerOff() {
            Form dialog = Show(Dialogs.LYNC_LAUNCHED_ON_LOCALHOST_DIALOG, Title_CriticalWarning);
            Assert.NotNull(Find<Label>(dialog, Message_LyncLaunchedWarning));
            Find<CheckBox>(dialog, Label_ShowMessageAgain).Checked = false;
            Find<Button>(dialog, Button_Ok).PerformClick();
            Assert.False(settings.Scanner);
        }

        [Fact]
        public void ShowingTwiceKeepsOneDialogAndSetDialogStateSwitchesTopMost() {
            Form dialog = Show(Dialogs.SETTINGS_DIALOG, Title_Settings);
            controller.ShowDialog(Dialogs.SETTINGS_DIALOG, settings, false);
            Assert.Single(Application.OpenForms);
            Assert.False(dialog.TopMost);
            controller.SetDialogState(Dialogs.SETTINGS_DIALOG, true);
            Assert.True(dialog.TopMost);
        }

        [Fact]
        public void CloseDialogClosesItsTypeOnlyAndCloseAllDialogsTheRest() {
            Show(Dialogs.SETTINGS_DIALOG, Title_Settings);
            Show(Dialogs.LYNC_LAUNCHED_ON_LOCALHOST_DIALOG, Title_CriticalWarning);
            controller.CloseDialog(Dialogs.SETTINGS_DIALOG);
            Assert.Null(OpenForm(Title_Settings));
            Assert.NotNull(OpenForm(Title_CriticalWarning));
            controller.CloseAllDialogs();
            Assert.Empty(Application.OpenForms);
        }
    }

    internal class SettingsProvider : ISettingsProvider {
        public bool Aec;
        public bool Scanner = true;
        public bool Optimized = true;
        public int Writes;

        public bool GetAecState() => Aec;

        public void SetAecState(bool value) {
            Aec = value;
            Writes++;
        }

        public void EnableLyncProcessScannerOnLocalHost(bool value) {
            Scanner = value;
            Writes++;
        }

        public bool IsLyncProcessScannerOnLocalHostEnabled() => Scanner;

        public bool IsOptimizedMode() => Optimized;
    }
}
