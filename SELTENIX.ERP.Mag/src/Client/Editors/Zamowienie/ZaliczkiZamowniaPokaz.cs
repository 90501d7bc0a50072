/*
 * Opens the order's advance-payments form, first loading the advances from the server when none
 * are attached to the order yet. The constructor stores the order and a parent scope.
 * PokazZaliczkiZamowienia either fetches the advances asynchronously and then builds the form
 * scope, or builds the scope straight away when the list is already present. The caller's handler
 * receives either the load error or whatever BeginRun reports.
 */
using System;
using SELTENIX.ERP.Mag.BO;
using SELTENIX.Core.Client.UiTargets;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.Mag.Client.Editors.Zamowienie
{
    class ZaliczkiZamowniaPokaz
    {
        private hanZamowienie _Zamowienie;
        public hanZamowienie Zamowienie
        {
            get
            {
                return _Zamowienie;
            }
            set
            {
                _Zamowienie = value;
            }
        }
        private Scope Scope;
        public ZaliczkiZamowniaPokaz(hanZamowienie zamowienie, Scope scope)
        {
            _Zamowienie = zamowienie;
            Scope = scope;
        }

        public void PokazZaliczkiZamowienia(AsyncHandler handler)
        {

            // A null list means the advances were never fetched. Once loaded they stay on the
            // order, so later calls skip the server round trip.
            if (_Zamowienie.hanZaliczkaZamowienias == null)
            {
                hanZaliczkaZamowienias.ZamowieniaCriteria czynszCriteria =
                        new hanZaliczkaZamowienias.ZamowieniaCriteria(_Zamowienie.IdZamowienia);

                hanZaliczkaZamowienias.BeginGet(czynszCriteria, (o, e) =>
                {
                    if (e.Error != null)
                    {
                        handler(this, new AsyncArgs() { Error = e.Error });
                    }
                    else
                    {
                        // The result is attached before PrzeliczZaliczki so the recalculation
                        // works on the loaded advances, and before the form binds "DS" to the
                        // order.
                        _Zamowienie.hanZaliczkaZamowienias = e.Object;
                        _Zamowienie.PrzeliczZaliczki();
                        var s = new FormScope(Scope, "ZaliczkiZamowienia");
                        s.Elements["DS"] = _Zamowienie;
                        s.UiTarget = StackTarget.RootInWindow;
                        s.BeginRun(handler);
                    }
                });
            }
            else
            {
                var s = new FormScope(Scope, "ZaliczkiZamowienia");
                s.Elements["DS"] = _Zamowienie;
                s.UiTarget = StackTarget.RootInWindow;
                s.BeginRun(handler);
            }
        }



    }
}
