/*
 * Keeps at most one open form for each Dialogs value. The first ShowDialog for a type builds the
 * form with the given provider and shows it. Later calls while that form is open only activate it,
 * and the provider they pass is ignored. The FormClosed handler drops the entry, so the next
 * ShowDialog builds a fresh form. SetDialogState and CloseDialog do nothing for a type with no
 * open form.
 */
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using DraveVan.Views;

namespace DraveVan {
    [Guid("A2DB4278-8964-44A5-8CFE-BD095D5F4690")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComVisible(true)]
    public class DialogController : IDialogController {
        private readonly Dictionary<Dialogs, Form> dialogs = new Dictionary<Dialogs, Form>();

        public void ShowDialog(Dialogs dialogType, object provider, bool isActivateState) {
            if (dialogs.TryGetValue(dialogType, out Form dialog)) {
                dialog.Activate();
            } else {
                dialog = CreateDialog(dialogType, provider);
                dialogs[dialogType] = dialog;
                // Removing the entry here keeps the map in step however the form closes, whether
                // by its own buttons, CloseDialog or CloseAllDialogs.
                dialog.FormClosed += delegate { dialogs.Remove(dialogType); };
                dialog.Show();
            }
            SetDialogState(dialogType, isActivateState);
        }

        public void SetDialogState(Dialogs dialogType, bool isActivateState) {
            if (dialogs.TryGetValue(dialogType, out Form dialog)) {
                dialog.TopMost = isActivateState;
            }
        }

        public void CloseDialog(Dialogs dialogType) {
            if (dialogs.TryGetValue(dialogType, out Form dialog)) {
                dialog.Close();
            }
        }

        public void CloseAllDialogs() {
            // The values are copied first because each Close raises FormClosed, which removes from
            // the dictionary being enumerated and would otherwise make the loop throw.
            foreach (Form dialog in new List<Form>(dialogs.Values)) {
                dialog.Close();
            }
        }

        private static Form CreateDialog(Dialogs dialogType, object provider) {
            switch (dialogType) {
                case Dialogs.SETTINGS_DIALOG:
                    return new SettingsDialog((ISettingsProvider)provider);
                case Dialogs.CALL_STATISTICS_DIALOG:
                    return new CallStatisticsDialog((ICallStatisticsProvider)provider);
                // Every Dialogs value other than the two above gets the warning dialog; a provider
                // that is not the interface being cast to makes the cast throw.
                default:
                    return new LyncLaunchedDialog((ISettingsProvider)provider);
            }
        }
    }
}
