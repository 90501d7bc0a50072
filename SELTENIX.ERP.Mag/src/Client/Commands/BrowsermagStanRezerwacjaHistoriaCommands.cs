/*
 * Adds a related view to a reservation-state list of magStanRezerwacjiTowaru: a child browser of
 * hanPozycjaZamowienia rows shown below the parent and filtered to the IdTowaru and IdLokalizacji
 * of the parent's current row. The helper holding that view is built on the first command run and
 * kept in a field, and later runs reuse it. UstawPowiazanie writes the filter into the child's
 * DataContext when the child scope is created and again whenever the parent's current row changes,
 * after which the child is refreshed.
 */
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.ERP.Mag.BO;
using SELTENIX.Core.Client.Business.Scopes;
using SELTENIX.Core.Client.Business;
using SELTENIX.Core.Client.Business.Interfaces;
using SELTENIX.Core.Interfaces;
using SELTENIX.Core.Client.UiTargets;
using SELTENIX.Core.Client;

namespace SELTENIX.ERP.Mag.Client.Commands
{
    class BrowsermagStanRezerwacjaHistoriaCommands : RegisteredCommandsProvider
    {
        public override bool FitsScope(Scope scope)
        {
            // Matches only MultipleBusinessViewScope instances whose scoped type is
            // magStanRezerwacjiTowaru; because of short-circuit evaluation, the cast to
            // IBusinessScope runs only after the is check succeeds.
            return scope is MultipleBusinessViewScope && ((IBusinessScope)scope).ScopedType == typeof(magStanRezerwacjiTowaru);
        }

        HelperShowRelatedView biezaceZamowieniaTowaruRelated;
        public static LocalizationKey lkBiezaceZamowieniaDanegoTowaru = new LocalizationKey("SELTENIX.ERP.Mag") { PurposeEnum = LocalizationPurposeEnum.Commands, Key = "BiezaceZamowieniaDanegoTowaru" };
        private void MakeBiezaceZamowieniaTowaruRelated(CommandExecutionContext cec)
        {
            //  related do powiaazania z gorna czescia 
            if (biezaceZamowieniaTowaruRelated == null)
            {
                biezaceZamowieniaTowaruRelated = new HelperShowRelatedView();
                biezaceZamowieniaTowaruRelated.Command = cec.Command;
                biezaceZamowieniaTowaruRelated.MakeRelatedScopeFunc = () =>
                {
                    var rozliczenia = new BrowserScope(this.Scope);
                    rozliczenia.DistinctName = "BiezaceZamowieniaDanegoTowaru";
                    rozliczenia.ScopedType = typeof(hanPozycjaZamowienia);
                    rozliczenia.ParentScope = this.Scope;

                    rozliczenia.CustomUiInfo = new CustomScopeInfo(rozliczenia)
                    {
                        HeaderTextFunc = () => lkBiezaceZamowieniaDanegoTowaru.Localize()
                    };

                    rozliczenia.UiTarget = EqualsTarget.InsideParentBelow;


                    UstawPowiazanie(rozliczenia);

                    return rozliczenia;
                };

                biezaceZamowieniaTowaruRelated.OnParentDataSetCurrentChanged = (o, e) =>
                {
                    // The filter is rewritten for the new parent row, and Refresh then runs only
                    // when the related scope has commands at all, so the lookup by name is skipped
                    // on an empty command set.
                    UstawPowiazanie((BrowserScope)biezaceZamowieniaTowaruRelated.CurrentRelatedScope);
                    if (biezaceZamowieniaTowaruRelated.CurrentRelatedScope.Commands.Count > 0)
                    {
                        biezaceZamowieniaTowaruRelated.CurrentRelatedScope.Commands["Refresh"].Execute();
                    }
                };

            }

            biezaceZamowieniaTowaruRelated.Execute(cec);
        }

        [GinaCommandAttribute(RootKey = "RelatedViews", UsesCheckedState = true)]
        public void cmdPokazBiezaceZamowieniaTowaru(CommandExecutionContext cec)
        {
            MakeBiezaceZamowieniaTowaruRelated(cec);
        }

        private void UstawPowiazanie(BrowserScope rozliczenia)
        {
            if (Scope.DataSet.Current == null)
            {
                // With no parent row, the condition 1=0 matches nothing, so the child list shows
                // no rows.
                rozliczenia.DataContext["EqualsParam"] = new SimpleQueryAndContextItem() { Where = "1=0" };
            }
            else
            {
                // For example, IdTowaru 42 and IdLokalizacji 3 give
                // hanPozycjaZamowienia.[IdTowaru]=42 and
                // hanPozycjaZamowienia.IdLokalizacjiMagazynu=3; both values are unboxed as long,
                // so the row must hold them as long.
                string where1 = string.Format(
                    "hanPozycjaZamowienia.[IdTowaru]={0} and hanPozycjaZamowienia.IdLokalizacjiMagazynu={1}",
                                                                        (long)Scope.DataSet.Current.GetPropertyValueAccessor()["IdTowaru"],
                                                                        (long)Scope.DataSet.Current.GetPropertyValueAccessor()["IdLokalizacji"]);
                rozliczenia.DataContext["EqualsParam"] = new SimpleQueryAndContextItem() { Where = where1 };

            }
        }



    }

}
