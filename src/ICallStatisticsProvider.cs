/*
 * IUnknown-only COM interface through which callers register or unregister sources identified by a
 * long, then read call statistics as an IMediaCallInfo.
 */
using System;
using System.Runtime.InteropServices;
using DraveVan.Models;

namespace DraveVan {
    [Guid("A10CC6EC-2D4F-4288-9ADB-361975B1FED5")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [ComVisible(true)]
    public interface ICallStatisticsProvider
    {
        void RegSource(long src);

        void UnregSource(long src);

        bool IsCallStatisticsAvailable();

        IMediaCallInfo LoadCallStatistics();
    }
}
