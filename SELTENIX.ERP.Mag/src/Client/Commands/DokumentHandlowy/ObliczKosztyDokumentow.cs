/*
 * Adds a command to multi-object views of hanDokumentHandlowy that opens a modal browser listing
 * the focused documents with their summed purchase values. Whenever the set of objects in focus
 * changes, the command's status is recomputed, and it turns read-only with a localized reason when
 * any focused document has an odd IdTypuDokumentu. On execution the focused document ids are
 * joined into a comma-separated list. That list is injected into the browser's main query just
 * before data is fetched, as a FROM clause joining per-document purchase sums and the currency
 * table, and a WHERE clause restricting to those ids.
 */
using SELTENIX.Core.Client.Interfaces;
using System.Text;
using SELTENIX.Core.Client.Business.Scopes;
using SELTENIX.Core.Client.UiTargets;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Mag.BO;
using SELTENIX.Core.Client.Business.Interfaces;
using System.Linq;

namespace SELTENIX.ERP.Mag.Client.Commands.DokumentHandlowy
{
    class ObliczKosztyDokumentow : RegisteredCommandsProvider
    {
        public override bool FitsScope(Scope scope)
        {
            return (scope is MultipleBusinessViewScope && ((IBusinessScope)scope).ScopedType == typeof(hanDokumentHandlowy));
        }


        public override void AfterCommandsRegistered()
        {
            // CheckedOrCurrentChanged is not called here, so the status is first set when the
            // focus set first changes.
            Scope.DataSet.ObjectsInFocus.Changed += (o, e) => CheckedOrCurrentChanged();
        }

        /// <summary>
        /// The command becomes read-only unless every selected document has an even type id. An
        /// empty selection also counts as all even.
        /// </summary>
        private void CheckedOrCurrentChanged()
        {
            bool czyWszyskieTypuSprzedaz = true;
            foreach(object x in Scope.DataSet.ObjectsInFocus.Objects)
            {
                var type = x.GetPropertyValueAccessor();
                int idtypudok = (int)type["IdTypuDokumentu"];
                // Example: ids 2 and 4 keep the flag true; an id of 3 clears it and ends the loop.
                // The unboxing cast requires the value to be a boxed int.
                bool czyParzyste = idtypudok % 2 == 0;
                if (!czyParzyste)
                {
                    czyWszyskieTypuSprzedaz = false;
                    break;
                }
            }
            
            // Both branches pass the same localization key; only the status value differs.
            if(!czyWszyskieTypuSprzedaz)
            Scope.Commands[cmdObliczKosztyDokumentow].SetStatus(ObliczKoszty.lkDostepneTylkoDlaDokumentowSprzedazy.Key, GinaCommandStatus.ReadOnly);
            else
                Scope.Commands[cmdObliczKosztyDokumentow].SetStatus(ObliczKoszty.lkDostepneTylkoDlaDokumentowSprzedazy.Key, GinaCommandStatus.Normal);
        }

        [GinaCommand(RootKey = "KosztyDokumentow", IsDsCurrent = true)]
        [CommandLocalization(DisplayName = "Oblicz koszty dokumentów")]
        [PermissionsBusiness(ActionEnum = PermissionBusinessActionEnum.DataAccess, BoType = typeof(hanDokumentHandlowy))]
        [PermissionsBusiness(ActionEnum = PermissionBusinessActionEnum.DataAccess, BoType = typeof(hanDokumentHandlowy), ContextPropertyName = "WartoscBrutto")]

        [PermissionsBusiness(ActionEnum = PermissionBusinessActionEnum.DataAccess, BoType = typeof(hanDokumentHandlowy), ContextPropertyName = "WartoscVAT")]
        [PermissionsBusiness(ActionEnum = PermissionBusinessActionEnum.DataAccess, BoType = typeof(hanDokumentHandlowy), ContextPropertyName = "WartoscNetto")]

        [AppVarsAttribute(SettingsLine = "off:False")]
        public void cmdObliczKosztyDokumentow(CommandExecutionContext cec)
        {
            // Three focused documents give a list such as "101,205,317". The cast requires
            // IdDokumentu to be a boxed long.
            StringBuilder sb = new StringBuilder();
            foreach (object x in Scope.DataSet.ObjectsInFocus.Objects)
            {
                var rec = x.GetPropertyValueAccessor();
                if (sb.Length > 0) sb.Append(",");
                sb.Append(((long)rec["IdDokumentu"]));
            }
            // With nothing in focus no browser is opened and the command completes at once.
            if (sb.Length == 0)
            {
                cec.Completed();
            }
            else
            {
                var bs = new BrowserScope(Scope)
                {
                    ScopedType = typeof(hanDokumentHandlowy),
                    DistinctName = "BilansDokumentow",
                    DefaultUiTarget = ModalTarget.Main,
                };


                // The BeforeFetchAll hook is attached from within BeforeFirstFetch. Every later
                // fetch-all then rewrites From and Where with the id list captured when the
                // command ran.
                bs.AddHandler("BeforeFirstFetch", (of, ef) =>
                {
                    bs.DataOperator.BeforeFetchAll += (ob, eb) =>
                    {
                        // When the parent scope is gone, being disposed or has no current object,
                        // the main query is left unchanged.
                        if (bs.ParentScope == null || bs.ParentScope.IsDisposing || bs.ParentScope.DataSet.Current == null) return;
                        //dodanie filtru do głównej listy
                        var main = (SELTENIX.Core.Interfaces.FreeQuery.SimpleMainQueryAndContextItem)bs.DataContext["Main"];

                        // The inner subquery sums purchase net, gross and margin values per
                        // document from hanVwPozycjaDokumentuHandlowegoWartoscZakupu. For
                        // correction documents (IdDokKorygowanego set) with no summed rows, the
                        // values become 0 instead of NULL. Other documents without rows keep NULL
                        // through the left joins. Both {0} placeholders receive the same id list.
                        var fromDok = string.Format(@"
dbo.hanDokumentHandlowy AS doks with (nolock)
left join 
(

select 
         d.IdDokumentu
        ,case when d.IdDokKorygowanego is not null and s.WartoscNettoZakupu is null then 0 else s.WartoscNettoZakupu end WartoscNettoZakupu
        ,case when d.IdDokKorygowanego is not null and s.WartoscBruttoZakupu is null then 0 else s.WartoscBruttoZakupu end WartoscBruttoZakupu
        ,case when d.IdDokKorygowanego is not null and s.WartoscZakupuMarza is null then 0 else s.WartoscZakupuMarza end WartoscZakupuMarza
from dbo.hanDokumentHandlowy AS d with (nolock)
left join (
SELECT   hanDok.IdDokumentu
        ,SUM(hanDok.WartoscZakupuNetto) WartoscNettoZakupu
        ,SUM(hanDok.WartoscZakupuBrutto) WartoscBruttoZakupu
        ,SUM(hanDok.WartoscZakupuMarza) WartoscZakupuMarza
FROM hanVwPozycjaDokumentuHandlowegoWartoscZakupu hanDok
WHERE hanDok.IdDokumentu in ({0})
GROUP BY hanDok.IdDokumentu
) as s on s.IdDokumentu=d.IdDokumentu
where d.IdDokumentu in ({0})

) as dokz on dokz.IdDokumentu=doks.IdDokumentu
left join finWaluta w on w.IdWaluty=doks.IdWaluty
                                        ", sb.ToString());


                        main.From = fromDok;
                        // Document types 34 and 76 are dropped from the list even when they were
                        // selected.
                        main.Where = string.Format("doks.IdDokumentu in ({0}) and doks.IdTypuDokumentu not in (34,76)",  sb.ToString());
                    };
                });

                bs.BeginRun(cec.FinishedAsyncHandler);
            }

        }



    }
}
