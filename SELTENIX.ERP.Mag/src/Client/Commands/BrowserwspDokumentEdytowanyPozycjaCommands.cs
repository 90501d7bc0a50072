/*
 * Adds a related-view command to edited-document browsers that shows the current document's
 * wspPozycjaDokumentuEdytowanego lines in a browser below the parent. A single
 * HelperShowRelatedView is built on the first call and reused. Its factory creates the related
 * BrowserScope, and its current-changed callback re-filters and refreshes that scope.
 * UstawPowiazanie puts the filter into the related scope's "EqualsParam" data-context entry, built
 * from the parent's current UIDDokumentu.
 */
using System;
using DevExpress.XtraEditors;
using SELTENIX.ERP.Mag.BO;
using SELTENIX.Core.Interfaces;
using SELTENIX.Core.Client.Interfaces;
using Csla;
using SELTENIX.Core.Client.Business.Scopes;
using SELTENIX.Core.Client.UiTargets;
using SELTENIX.Core.Client.Business;
using SELTENIX.Core.Client.Business.Interfaces;

namespace SELTENIX.ERP.Mag.Client.Commands
{
    class BrowserwspDokumentEdytowanyPozycjaCommands : RegisteredCommandsProvider
    {
        /// <summary>
        /// Created lazily on the first execution and kept for the provider's lifetime, so later
        /// executions reuse the same command binding and scope factory.
        /// </summary>
        HelperShowRelatedView related;
        public override bool FitsScope(Scope scope)
        {

            return scope is MultipleBusinessViewScope && ((IBusinessScope)scope).ScopedType == typeof(wspDokumentEdytowany);
        }

        public static LocalizationKey lkBiezaceZamowieniaDanegoTowaru = new LocalizationKey("SELTENIX.ERP.Mag")
            {PurposeEnum = LocalizationPurposeEnum.Header, Key = "StanRezerwacjiTowaru"}; 

        private void MakeBiezaceZamowieniaTowaruRelated(CommandExecutionContext cec)
        {
            if (related == null)
            {
                related = new HelperShowRelatedView();
                related.Command = cec.Command;
                related.MakeRelatedScopeFunc = () =>
                    {
                        BrowserScope bs = new BrowserScope(Scope);
                        bs.DistinctName = "StanRezerwacjiTowaru";
                        bs.ScopedType = typeof(wspPozycjaDokumentuEdytowanego);
                        // nazwa konfiguracji
                        string zrodlo = (Scope is MultipleBusinessViewScope ? "MB" : (Scope is SingleBusinessViewScope ? "SB" : "")) + (Scope as IBusinessScope).ScopedType.Name;
                        bs.ConfigurationNameSuffix = "_Rel_" + zrodlo;      // konfiguracja relatywna
                        bs.ParentScope = Scope;                 // parent
                        bs.CustomUiInfo = new CustomScopeInfo(bs)
                        {
                            HeaderTextFunc = () => 
                            lkBiezaceZamowieniaDanegoTowaru.Localize()  
                        };

                        bs.UiTarget = EqualsTarget.InsideParentBelow;
                        // parametry - where
                        UstawPowiazanie(bs);

                        return bs;
                    };
                related.OnParentDataSetCurrentChanged = (o, e) =>
                {
                    UstawPowiazanie( (BrowserScope)related.CurrentRelatedScope );
                    // Refresh runs only when the related scope has commands registered.
                    if (related.CurrentRelatedScope.Commands.Count > 0)
                    {
                        related.CurrentRelatedScope.Commands["Refresh"].Execute();
                    }
                };
            }
            related.Execute(cec);
        }

        [GinaCommand(RootKey="RelatedViews", UsesCheckedState=true)]
        public void cmdPokazStanRezerwacjiTowaru(CommandExecutionContext cec)
        {
             MakeBiezaceZamowieniaTowaruRelated(cec);
        }

        /// <summary>
        /// zwarca do filtra powiazania datacontext
        /// </summary>
        private void UstawPowiazanie(BrowserScope r)
        {
            if (Scope.DataSet.Current == null)
            {
                // With no current row the condition 1=0 matches nothing, leaving the related view
                // empty.
                r.DataContext["EqualsParam"] = new SimpleQueryAndContextItem { Where="1=0" };
            }
            else
            {
                // The UIDDokumentu value must be a non-null Guid for this cast; it is formatted
                // into a quoted string comparison on the line table.
                string where = string.Format("wspPozycjaDokumentuEdytowanego.[UIDDokumentu]='{0}'", (System.Guid)Scope.DataSet.Current.GetPropertyValueAccessor()["UIDDokumentu"]);
                r.DataContext["EqualsParam"] = new SimpleQueryAndContextItem { Where=where};

            }
    
        }

      

    }

}
