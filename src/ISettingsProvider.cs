/*
 * IUnknown-only COM interface with getter and setter pairs for two boolean settings, plus a
 * read-only query for whether optimized mode is on.
 */
using System;
using System.Runtime.InteropServices;

namespace DraveVan {
    [Guid("D71B746C-0201-443F-9B55-9FC554D6C4A1")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [ComVisible(true)]
    public interface ISettingsProvider
    {
        bool GetAecState();

        void SetAecState(bool value);

        void EnableLyncProcessScannerOnLocalHost(bool value);

        bool IsLyncProcessScannerOnLocalHostEnabled();

        bool IsOptimizedMode();

    }
}
