/*
 * Edits two provider settings through check boxes seeded from the provider's current values. OK
 * writes both back, echo cancellation first, then closes, and Cancel closes without writing.
 * Outside optimized mode the echo box is disabled, but its value is still written on OK.
 */
using System.Windows.Forms;
using DraveVan.Properties;

namespace DraveVan.Views {
    internal class SettingsDialog : DialogForm {
        public SettingsDialog(ISettingsProvider provider) : base(Resources.Title_Settings) {
            CheckBox echoCancellation = AddCheckBox(Resources.Settings_EnableEchoCancellation, provider.GetAecState());
            echoCancellation.Enabled = provider.IsOptimizedMode();
            CheckBox scanner = AddCheckBox(Resources.Settings_EnableLyncProcessScanner, provider.IsLyncProcessScannerOnLocalHostEnabled());
            AcceptButton = AddButton(Resources.Button_Ok, delegate {
                provider.SetAecState(echoCancellation.Checked);
                provider.EnableLyncProcessScannerOnLocalHost(scanner.Checked);
                Close();
            });
            CancelButton = AddButton(Resources.Button_Cancel, delegate { Close(); });
        }
    }
}
