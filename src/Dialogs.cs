/*
 * COM-visible names for the dialogs that IDialogController opens and closes.
 */
using System.Runtime.InteropServices;

namespace DraveVan {
    [ComVisible(true)]
    public enum Dialogs
    {
        SETTINGS_DIALOG = 0,
        CALL_STATISTICS_DIALOG,
        LYNC_LAUNCHED_ON_LOCALHOST_DIALOG
    }
}
