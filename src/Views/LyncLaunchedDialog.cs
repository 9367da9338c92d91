/*
 * Warning with a "show again" box that starts ticked; OK passes its state to
 * EnableLyncProcessScannerOnLocalHost and closes. Closing the window any other way writes nothing.
 */
using System.Windows.Forms;
using DraveVan.Properties;

namespace DraveVan.Views {
    internal class LyncLaunchedDialog : DialogForm {
        public LyncLaunchedDialog(ISettingsProvider provider) : base(Resources.Title_CriticalWarning) {
            Add(new Label { Text = Resources.Message_LyncLaunchedWarning, AutoSize = true });
            CheckBox showAgain = AddCheckBox(Resources.Label_ShowMessageAgain, true);
            AcceptButton = AddButton(Resources.Button_Ok, delegate {
                provider.EnableLyncProcessScannerOnLocalHost(showAgain.Checked);
                Close();
            });
        }
    }
}
