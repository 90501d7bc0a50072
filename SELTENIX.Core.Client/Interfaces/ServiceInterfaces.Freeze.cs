using System;

namespace SELTENIX.Core.Client.Interfaces
{
    /// <summary>Zamrożenie interfejsu na czas pracy; <see cref="Finished"/> je kończy.</summary>
    public partial class FreezeContext
    {
        private readonly IUiService ui;

        internal FreezeContext(IUiService ui)
        {
            this.ui = ui;
        }

        public void Finished()
        {
            ui.UnFreeze();
        }
    }

    public static partial class UiServiceExtensions
    {
        /// <summary>Zamraża interfejs z podanym opisem operacji i zaczyna pracę, która je odmrozi (FreezeContext.Finished).</summary>
        public static void BeginFreezeRaw(this IUiService ui, string operation, Action<object, FreezeContext> work)
        {
            ui.FreezeRaw(operation);
            work(ui, new FreezeContext(ui));
        }
    }
}
