/*
 * Adds a related view to multi-record views of magStanRezerwacjiTowaru. Below the parent it lists
 * wspPozycjaDokumentuEdytowanego rows that have the same IdTowaru and IdLokalizacji as the current
 * parent row. MakeRelated builds one HelperShowRelatedView the first time and reuses it
 * afterwards. The helper's scope factory and its row-change handler both call UstawPowiazanie to
 * rewrite the child's "EqualsParam" filter.
 */
using System;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.ERP.Mag.BO;
using SELTENIX.Core.Client.Business;
using SELTENIX.Core.Client.Business.Interfaces;
using SELTENIX.Core.Interfaces;
using SELTENIX.Core.Client.Business.Scopes;

namespace SELTENIX.ERP.Mag.Client.Commands
{
    class BrowsermagStanWEdycjiCommands : RegisteredCommandsProvider
    {
        public override bool FitsScope(Scope scope)
        {
            // The IBusinessScope cast runs only after the type test has passed, because &&
            // short-circuits.
            return scope is MultipleBusinessViewScope && ((IBusinessScope)scope).ScopedType == typeof(magStanRezerwacjiTowaru);
        }

        /// <summary>
        /// Created on first use and kept, so each later execution goes to the same helper and the
        /// same delegates.
        /// </summary>
        HelperShowRelatedView related;
        private void MakeRelated(CommandExecutionContext cec)
        {
            if (related == null)
            {
                related = new HelperShowRelatedView();
                related.Command = cec.Command;
                // The filter is set before the scope is returned, so the first load is already
                // limited to the current parent row.
                related.MakeRelatedScopeFunc = delegate
                {
                    BrowserScope rozliczenia = new BrowserScope(this.Scope);
                    rozliczenia.DistinctName = "BiezacaIloscWEdycji";
                    rozliczenia.ScopedType = typeof(wspPozycjaDokumentuEdytowanego);
                    rozliczenia.ParentScope = this.Scope;
                    rozliczenia.CustomUiInfo = new CustomScopeInfo(rozliczenia)
                    {
                        HeaderTextFunc = () => lkBiezacaIloscWEdycjiDanegoTowaru.Localize()
                    };
                    rozliczenia.UiTarget = SELTENIX.Core.Client.UiTargets.EqualsTarget.InsideParentBelow;
                    UstawPowiazanie(rozliczenia);
                    return rozliczenia;
                };
                related.OnParentDataSetCurrentChanged = delegate
                {
                    // The Count check means Refresh is only looked up once the child scope has
                    // registered commands.
                    UstawPowiazanie((BrowserScope)related.CurrentRelatedScope); if (related.CurrentRelatedScope.Commands.Count > 0)
                        related.CurrentRelatedScope.Commands["Refresh"].Execute();
                };
            }
            related.Execute(cec);
        }

        [GinaCommand(RootKey = "RelatedViews", UsesCheckedState = true, IsService = true)]
        public void cmdPokazBiezacaIloscWEdycji(CommandExecutionContext cec)
        {
            MakeRelated(cec);
        }

        private void UstawPowiazanie(BrowserScope rozliczenia)
        {
            // With no current row, the filter "1=0" makes the child empty instead of keeping the
            // previous row's filter.
            if (this.Scope.DataSet.Current == null)
            {
                rozliczenia.DataContext["EqualsParam"] = new SimpleQueryAndContextItem() { Where = "1=0" };
                return;
            }
            // For example, IdTowaru 15 and IdLokalizacji 3 give
            // "wspPozycjaDokumentuEdytowanego.[IdTowaru]=15 and
            // wspPozycjaDokumentuEdytowanego.[IdLokalizacji]=3". The (long) unboxing throws if the
            // stored value is not a boxed long.
            string filterPozycjeWKartotece = String.Format(
                    "{0}.[IdTowaru]={1} and {0}.[IdLokalizacji]={2}",
                        nameof(wspPozycjaDokumentuEdytowanego),
                        (long)PropertyAccessorExtensions.GetPropertyValueAccessor(this.Scope.DataSet.Current)["IdTowaru"],
                        (long)PropertyAccessorExtensions.GetPropertyValueAccessor(this.Scope.DataSet.Current)["IdLokalizacji"]
                );

            rozliczenia.DataContext["EqualsParam"]
                    = new SimpleQueryAndContextItem() { Where = filterPozycjeWKartotece };
        }


        /// <summary>
        /// Supplies the related view's header text.
        /// </summary>
        public static LocalizationKey lkBiezacaIloscWEdycjiDanegoTowaru = new LocalizationKey("SELTENIX.ERP.Mag")
        {
            PurposeEnum = LocalizationPurposeEnum.SingleLine,
            Key = "BiezacaIloscWEdycjiDanegoTowaru",
            PL = "Bieżąca ilość w edycji"            
        };
    }
}
