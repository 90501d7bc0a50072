using System;
using Csla;

namespace SELTENIX.ERP.Fiskalny {
    /// <summary>
    /// Posnet printer settings edited in the Posnet settings editor: the connection interface
    /// ("RS232" or "USB") and the request timeout.
    /// </summary>
    [Serializable]
    public class PosnetConfiguration : BusinessBase<PosnetConfiguration> {
        static PropertyInfo<string> InterfaceProperty = RegisterProperty(typeof(PosnetConfiguration), new PropertyInfo<string>("Interface"));
        public string Interface {
            get { return GetProperty(InterfaceProperty); }
            set { SetProperty(InterfaceProperty, value); }
        }

        static PropertyInfo<int> RequestTimeoutProperty = RegisterProperty(typeof(PosnetConfiguration), new PropertyInfo<int>("RequestTimeout"));
        public int RequestTimeout {
            get { return GetProperty(RequestTimeoutProperty); }
            set { SetProperty(RequestTimeoutProperty, value); }
        }

        public new void MarkClean() {
            base.MarkClean();
        }
    }
}
