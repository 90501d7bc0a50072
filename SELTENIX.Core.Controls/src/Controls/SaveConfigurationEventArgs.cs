/*
 * Event data for a configuration save, carrying the parent configuration name, a Force flag and a
 * provider, plus a settable Saved flag.
 */
using System;
using SELTENIX.Core.Client.Interfaces;

namespace SELTENIX.Core.Controls.Controls
{
    public class SaveConfigurationEventArgs : EventArgs
    {
        public string ParentConfigurationName { get; set; }

        public bool Force { get; set; }

        public bool Saved { get; set; }

        public ISimpleControlConfigurationProvider ConfigurationProvider { get; set; }
    }
}
