/*
 * Event data carrying one configuration object of any type, which handlers can read or replace
 * through configurationObject.
 */
using System;

namespace SELTENIX.Core.Controls.Controls
{
    public class LoadConfigurationEventArgs : EventArgs
    {
        private object _ConfigurationObject;

        public object configurationObject
        {
            get { return _ConfigurationObject; }
            set { _ConfigurationObject = value; }
        }
    }
}
