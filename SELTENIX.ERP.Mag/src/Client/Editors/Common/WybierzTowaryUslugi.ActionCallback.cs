using System;
using System.Collections.Generic;

namespace SELTENIX.ERP.Mag.Client.Editors.Common
{
    static partial class WybierzTowaryUslugi
    {
        /// <summary>
        /// Adds the lines as <see cref="DodajPozycje(List{object}, IWybierzTowaryPresenter, SELTENIX.Core.Interfaces.AsyncHandler{int})"/>
        /// does and hands only the number of lines added to handler.
        /// </summary>
        public static void DodajPozycje(List<object> list, IWybierzTowaryPresenter presenter, Action<int> handler)
        {
            DodajPozycje(list, presenter, delegate(object o, SELTENIX.Core.Interfaces.AsyncArgs<int> e)
            {
                handler(e == null ? 0 : e.Key);
            });
        }
    }
}
