using System;
using System.Windows.Forms;

namespace SELTENIX.Core.Client.Interfaces
{
    public partial interface IViewForm
    {
        /// <summary>Włącza/wyłącza z podaną przyczyną te kontrolki widoku przeniesione do okna, które przepuści filtr.</summary>
        void SetEnabled(bool enabled, string cause, Func<Control, bool> canChangeEnabled);
    }
}
