/*
 * COM interface, dual by default since no InterfaceType is given, for showing dialogs, changing
 * their active state and closing them, picked by Dialogs.
 */
using System;
using System.Runtime.InteropServices;

namespace DraveVan {
    [Guid("84302AE0-C038-40C6-AFC7-65B3A12D78ED")]
    [ComVisible(true)]
    public interface IDialogController {
        void ShowDialog(Dialogs dialogType, object provider, bool isActivateState);

        void SetDialogState(Dialogs dialogType, bool isActivateState);

        void CloseDialog(Dialogs dialogType);

        void CloseAllDialogs();
    }
}
