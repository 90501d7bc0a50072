/*
 * Adds a toggleable "Parametry" filter panel to stock and reservation browsers, as long as the
 * "Parametry" functionality is not disabled. After registration, InjectParams places a panel in
 * the view's "Filtering" zone, and "UstawFiltr" is queued as a startup command. On view creation,
 * SetLinkBar adds apply and clear links to that panel. cmdUstawFiltr loads the category list into
 * the shared registry cache if needed, then OtworzParametry opens or closes the "UstawienieFiltra"
 * form inside the panel. The formScope field holds the open state between calls.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using SELTENIX.Core.Client.GuiPlaces;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Client.UiTargets;
using SELTENIX.Core.Controls.Controls;
using SELTENIX.Core.Interfaces;
using DevExpress.XtraEditors;
using Csla;
using SELTENIX.ERP.Par.BO;
using SELTENIX.Core.Client.Business.Scopes;

namespace SELTENIX.ERP.Mag.Client.Commands
{
    class UstawFiltraCommand : RegisteredCommandsProvider
    {
        #region << fields >>
        /// <summary>
        /// place and target wrap the injected panel so the filter form is shown inside it instead
        /// of in a separate window.
        /// </summary>
        IUiPlace place;
        IUiTarget target;
        /// <summary>
        /// The same ActiveProps instance captions the injected zone item and is handed to the
        /// filter form as its "ActiveProps" element.
        /// </summary>
        ActiveProps activeProps;

        #endregion

        #region << Props >>
        public override bool FitsScope(Scope scope)
        {
            // The functionality check comes first, so a disabled "Parametry" feature hides the
            // panel for every scope type.
            FunctionalityStatus functionalityStatus = Cops.Core.GetService<IFunctionalityService>().GetFunctionalityState("Parametry").Effective;
            if (functionalityStatus == FunctionalityStatus.Disabled)
                return false;

            // Qualifying browsers are three: towTowar with no DistinctName or
            // "StanTowarowWMagazynach", magStanMagazynu with one of the two listed stock names,
            // and magStanRezerwacjiTowaru with no DistinctName.
            if (scope is BrowserScope
                && (((BrowserScope)scope).ScopedType == typeof(SELTENIX.ERP.Mag.BO.towTowar) && (string.IsNullOrEmpty(scope.DistinctName) || scope.DistinctName == "StanTowarowWMagazynach")
                || (((BrowserScope)scope).ScopedType == typeof(SELTENIX.ERP.Mag.BO.magStanMagazynu) && (scope.DistinctName == "StanPartiiTowaruDoWydania"||scope.DistinctName == "StanWartoscPartiiTowaru"))
                || ((BrowserScope)scope).ScopedType == typeof(SELTENIX.ERP.Mag.BO.magStanRezerwacjiTowaru) && string.IsNullOrEmpty(scope.DistinctName)
                ))
                return true;

            return false;
        }
        
        #endregion

        #region << Fields >>
        /// <summary>
        /// IDTABELI is passed to the category criteria when the categories are loaded.
        /// </summary>
        int IDTABELI = 2;
        /// <summary>
        /// formScope is null while the filter form is closed. OtworzParametry uses it to decide
        /// between opening and closing the form.
        /// </summary>
        FormScope formScope = null;
        #endregion

        #region << Localization >>
        public static LocalizationKey lkParametry = new LocalizationKey("SELTENIX.ERP.Mag") { PurposeEnum = LocalizationPurposeEnum.Potwierdzenie, Key = "Parametry", PL = "Parametry" };

        #endregion

        #region << Methods >>
        private SELTENIX.ERP.Par.BO.parKategorias parKategorias
        {
            get
            {
                // This reads the shared "Kategorie" cache entry, which cmdUstawFiltr fills. It
                // yields null until that load has happened.
                SELTENIX.ERP.Par.BO.parKategorias parKategorias = (SELTENIX.ERP.Par.BO.parKategorias)Cops.Registry.Cache["Kategorie"];
                return parKategorias;
            }
        }
        public override void AfterCommandsRegistered()
        {
            InjectParams();
            // Queuing "UstawFiltr" as a startup command makes the filter form open automatically
            // when the scope starts.
            Scope.StartupCommands.Add("UstawFiltr");
        }
        void InjectParams()
        {
            // The view is cast to IInjectedControlsHost, so this requires a view that exposes a
            // "Filtering" zone.
            ControlZone zone = (Scope.AsViewScope().Presenter.View as IInjectedControlsHost).GetZoneByName("Filtering");

            var xlsPanel = new PanelControl();
            this.activeProps = new ActiveProps() { Caption = lkParametry.Localize()};
            IInjectedControlItem item = zone.InjectControl(xlsPanel, "Parametry", activeProps);

            // The injected item doubles as an IExtraLinkSpace, whose LinkSpaceControl later hosts
            // the link bars.
            IExtraLinkSpace xls = (IExtraLinkSpace)item;

            // The link bars are built on the Created event rather than here, so toolbar elements
            // are applied once the view scope exists.
            Scope.AddHandler(ViewScopeEvent.Created,
                new EventHandler((o, e) => SetLinkBar(xls)));


            place = new StackPlace(null, xlsPanel);
            target = new StackTarget(place);
        }

        private void SetLinkBar(IExtraLinkSpace xls)
        {
            // The first bar is docked to the top with a fixed height of 20 and carries the
            // "ApplyFilterValues" link.
            LinkBar lb = new LinkBar();
            lb.LinkHorizontalSpace = 5;
            lb.LinkLeftOffset = 0;

            lb.TabStop = false;
            List<ToolbarElement> tools = new List<ToolbarElement>();
            tools.Add(new CommandElement()
            {
                Name = "ApplyFilterValues",
                ShowMode= ShowModeEnum.Always,
                UseShortText=true

            });
            lb.ApplyToolbarElements(Scope, tools);
            lb.Dock = DockStyle.Top;
            lb.Height = 20;
            lb.Parent = xls.LinkSpaceControl;
            lb.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;

            // The second bar fills the remaining space and carries the "ClearAllParamValues" link.
            LinkBar lb2 = new LinkBar();
            lb2.LinkHorizontalSpace = 5;
            lb2.LinkLeftOffset = 0;

            lb2.TabStop = false;
            lb2.Parent = xls.LinkSpaceControl;
            lb2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            lb2.Dock = DockStyle.Fill;
            List<ToolbarElement> tools2 = new List<ToolbarElement>();
            tools2.Add(new CommandElement()
            {
                Name = "ClearAllParamValues",
                ShowMode = ShowModeEnum.Always,
                UseShortText = true

            });
            lb2.ApplyToolbarElements(Scope, tools2);

            // The z-order change is stored in Sync.SyncDelayed, so it runs whenever that delegate
            // is invoked rather than immediately.
            Sync.SyncDelayed = () =>
            {
                lb.BringToFront();
                lb2.BringToFront();
            };
        }

        [CommandLocalization(DisplayName = "Wyczyść wszystkie wartości parametrów", ShortName = "Wyczyść wszystkie", LanguageSymbol = "Pl")]
        [GinaCommand(RootKey = "Params")]
        public void cmdClearAllParamValues() { }

        [GinaCommand(RootKey = "Kategorie",UsesCheckedState=true)]
        public void cmdUstawFiltr(CommandExecutionContext cec)
        {
            // Categories are fetched only when the cache has no "Kategorie" entry or that entry is
            // null, so later invocations reuse the cached list.
            if (!Cops.Registry.Cache.ContainsKey("Kategorie") || Cops.Registry.Cache["Kategorie"] == null)
            {
                var cr = new parKategorias.StructuredCriteria(IDTABELI);
                
                parKategorias.BeginGet(cr, (o, e) =>
                {
                    // On a load error, the command finishes with that error, and the form is not
                    // opened.
                    if (e.Error != null)
                    {
                        cec.Finished(e);
                        return;
                    }

                    // The loaded object is cached before opening, so the form and the
                    // parKategorias property can read it.
                    Cops.Registry.Cache["Kategorie"] = e.Object;
                    OtworzParametry(cec);
                    
                });
                
            }
            else
            {
                
                OtworzParametry(cec);
            }
        }

        private void OtworzParametry(CommandExecutionContext cec)
        {
            // A null formScope means the form is closed, so this call opens it; otherwise the same
            // command closes it.
            if(formScope == null)
            {
                Scope.StartupCommands.Add(cec.Command.Name);
                cec.Command.CheckedState = CheckedStateEnum.Checked;
                
                formScope = new FormScope(Scope, "UstawienieFiltra");

                // Only the "parKategoria" and "IdTabeli" elements that exist on the browser scope
                // are forwarded to the form.
                if (Scope.Elements.ContainsKey("parKategoria"))
                {
                    formScope.Elements["parKategoria"] = Scope.Elements["parKategoria"];
                }
                if (Scope.Elements.ContainsKey("IdTabeli"))
                {
                    formScope.Elements["IdTabeli"] = Scope.Elements["IdTabeli"];
                }
                formScope.UiTarget = target;
                formScope.Elements["ActiveProps"] = activeProps;
                // After the form closes, the toggle is unchecked and formScope is cleared so the
                // next call reopens the form. The IsDisposing check skips this while the browser
                // itself is being torn down.
                formScope.AddCommandHandler(ExecutionStage.After,"Close",
                    new EventHandler((oc, ec) =>
                    {
                        if (Scope != null && !Scope.IsDisposing)
                        {
                            Scope.Commands[(Action<CommandExecutionContext>)cmdUstawFiltr].CheckedState = CheckedStateEnum.Unchecked;
                            Scope.StartupCommands.Remove("UstawParametry");
                            formScope = null;
                        }
                    }));
                
                // After the browser's Refresh or Delete, the open form runs "AktualizujIlosci" so
                // it stays in step with the list.
                Scope.AddCommandHandler(ExecutionStage.After,"Refresh",
                    new EventHandler((oc, ec) =>
                    {
                        if (formScope != null && !formScope.IsDisposing)
                        {
                            formScope.Commands["AktualizujIlosci"].Execute();
                        }
                    }));

                Scope.AddCommandHandler(ExecutionStage.After, "Delete",
                    new EventHandler((oc, ec) =>
                    {
                        if (formScope != null && !formScope.IsDisposing)
                        {
                            formScope.Commands["AktualizujIlosci"].Execute();
                        }
                    }));

                // The command completes through cec's async handler when the form's run completes.
                formScope.BeginRun(new AsyncHandler(cec.CompletedAsyncHandler));
            }
            else
            {
                 // In the closing branch, the command is finished first, and the form's Close
                 // command then triggers the handler above, which clears formScope.
                 cec.Finished();
                 if (formScope != null) formScope.Commands["Close"].Execute();
                
            }

        }

        [GinaCommand(RootKey = "Kategorie",InUi=false)]
        public void cmdUstawNaKategorie(CommandExecutionContext cec)
        {
            // The command is marked finished up front, so nothing that follows affects its
            // completion.
            cec.Finished();
            // The category is pushed only when the open form exposes "UstawNaKategorie" and the
            // current row's IdKategorii is not null; the value is cast to long before the form
            // command runs.
            if (formScope.Commands.ContainsKey("UstawNaKategorie"))
            {
                if (Scope.DataSet.Current.GetPropertyValueAccessor()["IdKategorii"] != null)
                {
                    formScope.Elements["IdKategorii"] = (long)Scope.DataSet.Current.GetPropertyValueAccessor()["IdKategorii"];
                    formScope.Commands["UstawNaKategorie"].Execute();
                }
            }
        }
        #endregion
    }
}
