/*
 * Holds shared static items for the controls: a design-mode flag, a configuration key for editing
 * system elements and a service reference. IsDesignMode compares the current process name with
 * devenv on first use and caches the answer for the rest of the process.
 */
using System;
using SELTENIX.Core.Client;
using SELTENIX.Core.Client.Interfaces;

namespace SELTENIX.Core.Controls
{
    static class SysItems
    {
        static bool? _isDesignMode;
        internal static bool IsDesignMode
        {
            get
            {
                if (!_isDesignMode.HasValue)
                    _isDesignMode = new Func<bool>(() => System.Diagnostics.Process.GetCurrentProcess().ProcessName == "devenv")();
                return _isDesignMode.Value;
            }
        }

        internal static StaticConfigurationKeyRef<bool> editSysElements = new StaticConfigurationKeyRef<bool>("SELTENIX.Core.EditSystemElements");
        internal static StaticServiceRef<ISysElementsService> sels = new StaticServiceRef<ISysElementsService>();
    }
}
