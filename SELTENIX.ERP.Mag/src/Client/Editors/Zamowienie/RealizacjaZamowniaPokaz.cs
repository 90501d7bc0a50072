/*
 * Holds an order and the scope it was opened from, and opens a form scope named
 * "RealizacjaZamowienia" whose "DS" element is this holder. The form can then bind to the order
 * and the Dokumenty list through it.
 */
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Client.UiTargets;
using SELTENIX.Core.Interfaces;
using System.Windows.Forms;
using SELTENIX.ERP.Mag.BO;

namespace SELTENIX.ERP.Mag.Client.Editors.Zamowienie
{
    class RealizacjaZamowniaPokaz
    {
        public hanZamowienie _Zamowienie;

        public hanZamowienie Zamowienie
        {
            get { return _Zamowienie; }
            set { _Zamowienie = value; }
        }
        private Scope Scope;
        public ListDokumentow Dokumenty;
        public RealizacjaZamowniaPokaz(hanZamowienie zamowienie, Scope scope)
        {
            _Zamowienie = zamowienie;
            Scope = scope;
        }

        public void PokazZaliczkiZamowienia(AsyncHandler handler)
        {
            var zsc = new FormScope(Scope, "RealizacjaZamowienia");
            // The form finds its data under the "DS" key, so it receives this holder rather than
            // the bare order.
            zsc.Elements["DS"] = this;
            zsc.UiTarget = StackTarget.RootInWindow;
            zsc.BeginRun(handler);
        }
    }
}
