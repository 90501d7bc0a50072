/*
 * Adds commands to multi-row views of reservation state or warehouse stock. One opens an update of
 * the product referenced by the current row. The other shows a related browser of magStanMagazynu,
 * filtered by the current row's location, product and, when present, batch. The related-view
 * helper is built once on first use and then reused. Its filter is rebuilt, and the related
 * browser refreshed, each time the parent's current row changes.
 */
using System;
using SELTENIX.ERP.Mag.BO;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Client.Business;
using SELTENIX.Core.Interfaces;
using SELTENIX.Core.Client.Business.Interfaces;
using SELTENIX.Core.Client.Business.Scopes;
using SELTENIX.ERP.Par.BO;

namespace SELTENIX.ERP.Mag.Client.Commands
{
    internal class BrowsermagStanRezerwarcjiTowaruCommands : RegisteredCommandsProvider
    {
        public override bool FitsScope(Scope scope)
        {
            return scope is IBusinessScope && scope is SELTENIX.Core.Client.Business.Scopes.MultipleBusinessViewScope && (((IBusinessScope)scope).ScopedType == typeof(magStanRezerwacjiTowaru) || ((IBusinessScope)scope).ScopedType == typeof(magStanMagazynu));
        }

        [SELTENIX.Core.Interfaces.PermissionsBusiness(BoType = typeof(SELTENIX.ERP.Mag.BO.towTowar), ActionEnum=PermissionBusinessActionEnum.Update)]
        [SELTENIX.Core.Interfaces.GinaCommand(RootKey ="Data", MakesProcessing=true)]
        public void cmdUpdateTowar(CommandExecutionContext cec)
        {
            if (Scope.DataSet.Current != null)
            {
                // Opens an update of the towTowar whose id is the current row's IdTowaru, and
                // finishes through the async handler.
                Scope.DataSet.BeginUpdateChild<towTowar>("IdTowaru", cec.FinishedAsyncHandler, Scope);
            }
        }

        /// <summary>
        /// Created on first execution and kept, so the setup in MakePokazDostawy runs only once.
        /// </summary>
        private SELTENIX.Core.Client.Business.HelperShowRelatedView dostawyRelated;

        private void MakePokazDostawy(CommandExecutionContext cec)
        {
            if (dostawyRelated == null)
            {
                dostawyRelated = new HelperShowRelatedView();
                dostawyRelated.Command = cec.Command;
                dostawyRelated.MakeRelatedScopeFunc = () =>
                {
                    SELTENIX.Core.Client.Business.Scopes.BrowserScope sc = new SELTENIX.Core.Client.Business.Scopes.BrowserScope(Scope) { DistinctName = "StanPartiiTowaru" };
                    sc.ScopedType = typeof(SELTENIX.ERP.Mag.BO.magStanMagazynu);
                    // Builds the configuration suffix from the host view kind and type. For
                    // example, a multi-row view of magStanRezerwacjiTowaru gives
                    // "MBmagStanRezerwacjiTowaru", and the suffix becomes
                    // "_Rel_MBmagStanRezerwacjiTowaru".
                    var kontekst = ((Scope is Core.Client.Business.Scopes.MultipleBusinessViewScope ? "MB" : Scope is Core.Client.Business.Scopes.SingleBusinessViewScope ? "SB" : "") + ((IBusinessScope)Scope).ScopedType.Name);
                    sc.ConfigurationNameSuffix = "_Rel_" + kontekst;
                    sc.CustomUiInfo = new CustomScopeInfo(sc) { HeaderTextFunc = () => lkStanPartiiTowaru.Localize() };
                    // In a multi-row parent the related browser is embedded below it; otherwise it
                    // opens as a modal window. The filter is set in both branches before the scope
                    // is returned.
                    if (Scope is Core.Client.Business.Scopes.MultipleBusinessViewScope)
                    {
                        sc.ParentScope = Scope;
                        sc.UiTarget = SELTENIX.Core.Client.UiTargets.EqualsTarget.InsideParentBelow;
                        UaktualinjPowiazanie(sc);
                    }
                    else
                    {
                        sc.UiTarget = SELTENIX.Core.Client.UiTargets.ModalTarget.Main;
                        UaktualinjPowiazanie(sc);
                    }
                    return sc;
                };
                // When the parent row changes, the filter is rebuilt, and Refresh is run only if
                // the related scope already has commands.
                dostawyRelated.OnParentDataSetCurrentChanged = delegate(object o, EventArgs e)
                {
                    var scR = (Core.Client.Business.Scopes.BrowserScope)dostawyRelated.CurrentRelatedScope;
                    UaktualinjPowiazanie(scR);
                    if (scR.Commands.Count > 0) scR.Commands["Refresh"].Execute();
                };
            }

            dostawyRelated.Execute(cec);
        }

        [SELTENIX.Core.Interfaces.GinaCommand(RootKey = "RelatedViews", UsesCheckedState = true)]
        public void cmdPokazDostawy(CommandExecutionContext cec)
        {
            MakePokazDostawy(cec);
        }

        private void UaktualinjPowiazanie(SELTENIX.Core.Client.Business.Scopes.BrowserScope powiazanie)
        {
            if (Scope.DataSet.Current == null)
            {
                // The condition 1=0 matches nothing, so with no current row the related browser is
                // empty.
                powiazanie.DataContext["EqualsParam"] = new SimpleQueryAndContextItem() { Where = "1=0"};
            }
            else
            {
                string part = string.Empty;
                // The batch condition is added only for rows that have IdPartii. For example,
                // location 3, product 17 and batch 5 give "magStanMagazynu.IdLokalizacji=3 and
                // magStanMagazynu.IdTowaru=17  and magStanMagazynu.IdPartii = 5".
                if (Scope.DataSet.Current.HasProperty("IdPartii")) part = string.Format(" and magStanMagazynu.IdPartii = {0}", (long)Scope.DataSet.Current.GetPropertyValueAccessor()["IdPartii"]);
                powiazanie.DataContext["EqualsParam"] = new SimpleQueryAndContextItem() { Where = string.Format("magStanMagazynu.IdLokalizacji={0} and magStanMagazynu.IdTowaru={1} {2}", (long)Scope.DataSet.Current.GetPropertyValueAccessor()["IdLokalizacji"], (long)Scope.DataSet.Current.GetPropertyValueAccessor()["IdTowaru"], part)};
            }
        }


        /// <summary>
        /// Localization key for the related browser's header.
        /// </summary>
        public static LocalizationKey lkStanPartiiTowaru = new LocalizationKey("SELTENIX.ERP.Mag") { PurposeEnum = LocalizationPurposeEnum.Title, Key = "StanPartiiTowaru" };

    }
}
