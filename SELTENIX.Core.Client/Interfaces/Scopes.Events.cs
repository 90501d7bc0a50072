using System;

namespace SELTENIX.Core.Client.Interfaces
{
    public partial interface IDataSet
    {
        /// <summary>Zgłaszane, gdy zmienia się bieżący obiekt.</summary>
        event EventHandler CurrentChanged;
    }

    public partial class ViewScope
    {
        /// <summary>
        /// Widok zaczyna pracę (ma już widok i prezentera): rdzeń to zgłasza, zanim zakres
        /// zarejestruje polecenia.
        /// </summary>
        public override void RegisterCommands()
        {
            GinaCoreService.Instance.OnScopeBeginsRunning(this);
            base.RegisterCommands();
        }
    }
}
