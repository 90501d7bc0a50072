/*
 * Presents an editor for one hanLokalizacja record, taken as the current object of the view
 * scope's data set, and keeps a derived DaneFirmy copy and the document header preview in step
 * with edits. BeforeShow waits until the data set has a current object and then calls HookEvents.
 * HookEvents routes property and child edits into a deferred refresh that reruns
 * DaneFirmyController updates and UpdateNaglowki. CurrentChanged initialises the scoped controller
 * once and pushes the location's flags into the view, while HookEvents and AfterShow attach
 * handlers that run after Save. The commands open browser scopes, restore the default header or
 * footer through a SQL function, edit them in a modal HTML form, or load a logo file.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;
using SELTENIX.Core.Client.Business.Interfaces;
using SELTENIX.Core.Client.Business.Scopes;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Client.UiTargets;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Mag.BO;
using SELTENIX.ERP.Mag.BO.Procedures;
using SELTENIX.ERP.Mag.BO.Simple;
using SELTENIX.ERP.Mag.Interfaces;

namespace SELTENIX.ERP.Mag.WinForms
{
    internal class hanLokalizacjaEditorPresenter : IPresenter, IDisposable, ISubScopesProvider, ICurrentChangedSubscriber
    {
        /// <summary>
        /// Holds the IView cast to the concrete control; the constructor and the View setter throw
        /// InvalidCastException for any other view type.
        /// </summary>
        private hanLokalizacjaEditorControl _view;

        #region LokalizacjaKeys
        /// <summary>
        /// Shown as a scope message by HookEvents when the application runs as the Demo edition.
        /// </summary>
        public static LocalizationKey lkWWersjiDemonstracyjnejNieMoznaZmieniacDanychFirmy = new LocalizationKey("SELTENIX.ERP.Mag")
        {
            PurposeEnum = LocalizationPurposeEnum.Message,
            Key = "WWersjiDemonstracyjnejNieMoznaZmieniacDanychFirmy",
            PL = "W wersji demonstracyjnej nie można zmieniać danych firmy",
        };
        /// <summary>
        /// Created on the first ScheduleUpdateDaneINaglowki call and kept, so every later edit
        /// calls Schedule on this same instance.
        /// </summary>
        private LatencyController lc;
        /// <summary>
        /// Only its Key string is used, as the tag under which Save and SaveAndClose are disabled
        /// in the Demo edition.
        /// </summary>
        public static LocalizationKey lkDemoData = new LocalizationKey("SELTENIX.ERP.Mag")
        {
            PurposeEnum = LocalizationPurposeEnum.Label,
            Key = "DemoData",
            PL = "Dane demonstracyjne"
        };
        #endregion

        #region TestableFormatedQueryString

        /// <summary>
        /// Format carries a {0} placeholder for the element name; the two restore commands pass
        /// "Naglowek" or "Stopka", the same arguments listed in TestArgsValues.
        /// </summary>
        public static TestableFormattedQueryString tfqs = new TestableFormattedQueryString()
        {
            Format = "select [dbo].[hanFnElementDokumentuPobierz]('{0}')",
            TestArgsValues = new List<object[]>()
            {
                new object[]{"Naglowek"},
                new object[]{"Stopka"}
            }
        };

        #endregion

        private ViewScope _scope;
        /// <summary>
        /// Stays null until Df is first read; nothing here rebuilds it afterwards, so it keeps the
        /// state it was created with.
        /// </summary>
        internal DaneFirmy _df = null;

        public hanLokalizacjaEditorPresenter(IView view)
        {
            _view = (hanLokalizacjaEditorControl)view;
        }

        public IView View
        {
            get { return _view; }
            set { _view = (hanLokalizacjaEditorControl)value; }
        }

        public ViewScope Scope
        {
            get { return _scope; }
            set { _scope = value; }
        }

        public void Created()
        {
            _view.Created();
        }

        public hanLokalizacja Lokalizacja
        {
            get
            {
                return (hanLokalizacja)Scope.DataSet.Current;
            }
        }

        internal DaneFirmy Df
        {
            get
            {
                // For a saved location, such as IdLokalizacji 5, a new DaneFirmy is filled from
                // the location plus the global NumerKonta. For an unsaved one (0 or below) it
                // starts as a clone of the global company data.
                if (_df == null)
                {
                    if (Lokalizacja.IdLokalizacji > 0)
                    {
                        _df = new DaneFirmy();
                        DaneFirmyController.AssignHanLokalizacjaToDaneFirmy(Lokalizacja, _df, Ops.DaneFirmy.NumerKonta);
                    }
                    else
                        _df = Ops.DaneFirmy.Clone();
                }
                return _df;
            }
        }
        
        public void BeforeShow()
        {
            // HookEvents casts Scope.DataSet.Current, so with no current object yet the hookup is
            // deferred to the data set's CurrentChanged event.
            if (Scope.DataSet.Current == null)
            {
                Scope.DataSet.CurrentChanged += (o, e) => { HookEvents(); };
            }
            else
            {
                HookEvents();
            }
        }

        private void ScheduleUpdateDaneINaglowki()
        {
            // The deferred action reads the current location through Scope, so nothing is
            // scheduled once the scope is missing or disposing.
            if (Scope == null || Scope.IsDisposing)
                return;
            if (lc == null)
                lc = new LatencyController() { ToExecute = () => 
                { 
                    DaneFirmyController.UpdateDaneFirmyAsync(Df, hanLokalizacja); 
                    UpdateNaglowki(); 
                } };
            lc.Schedule();
        }

        private void HookEvents()
        {
            // Protected controls are enabled only when all four conditions hold: no debugger is
            // attached, the location id is 1, the status is not Aktywna and the edition is not
            // Demo. Any one failing turns them off.
            _view.EnableProtectedControls(
                !Debugger.IsAttached &&
                this.hanLokalizacja.IdLokalizacji == 1
                && Ops.VersionInfo.ActiveStatus != ActiveStatusEnum.Aktywna
                && Ops.VersionInfo.ApplicationEdition != AppEditionEnum.Demo);

            // In the Demo edition without a debugger, both save commands are disabled under the
            // lkDemoData tag, and a message explains why.
            if (Ops.VersionInfo.ApplicationEdition == AppEditionEnum.Demo
                && !Debugger.IsAttached)
            {
                Scope.Commands["Save"].SetEnabled(lkDemoData.Key, false);
                Scope.Commands["SaveAndClose"].SetEnabled(lkDemoData.Key, false);
                Scope.Messages.Add(new GinaMessage()
                {
                    Name = "InformacjaDemo",
                    EncodedLocalization = lkWWersjiDemonstracyjnejNieMoznaZmieniacDanychFirmy.Encode()
                });
            }
            // Runs the update once before the edit events are wired, so the company data reflects
            // the location as loaded.
            DaneFirmyController.UpdateDaneFirmyAsync(Df, hanLokalizacja);
            (Scope.DataSet as IEditorDataSet).EditedObjectPropertyChanged
                += (o, e) => { ScheduleUpdateDaneINaglowki(); };
            hanLokalizacja.ChildChanged += (o, e) => { ScheduleUpdateDaneINaglowki(); };
            // After the default Save behaviour runs, company data for this location id is
            // requested again. The callback only calls Process on the result.
            Scope.AddCommandHandler(ExecutionStage.AfterExecuteDefault, "Save", (o, e) =>
            {
                DaneFirmyController.BeginGetDaneFirmy(Lokalizacja.IdLokalizacji,
                    (oo, ee) => ee.Process());
            });
        }

        public void AfterShow()
        {
            // Applies only to an insert when exactly one location is recorded. After Save, the
            // rows in dbo.hanLokalizacja are recounted into Konfig.IloscLokalizacji. If the query
            // fails, the old count stays.
            if (Scope is InsertScope
                && Konfig.IloscLokalizacji == 1)
                Scope.AddCommandHandler(ExecutionStage.AfterExecuteDefault, "Save", (o1, e1) =>
                {
                    StoredProcedures.BeginExecuteDataSetQuery("select count(1) from dbo.hanLokalizacja",
                        (o2, e2) =>
                        {
                            if(e2.Error == null)
                                Konfig.IloscLokalizacji = (int)e2.Key.DataSet.Tables[0].Rows[0][0];
                        });
                });
            _view.Shown();
        }

        private void UstawZarzadzajPunktamiSprzedazy()
        {
            // Location 1 gets the Disabled status under the "niedostepne" tag; every other
            // location gets Readonly under the same tag.
            if (hanLokalizacja.IdLokalizacji != 1)
                Scope.Commands[new Action<CommandExecutionContext>(cmdZarzadzajPunktamiSprzedazy)]
                    .SetStatus("niedostepne", GinaCommandStatus.Readonly);
            else
                Scope.Commands[new Action<CommandExecutionContext>(cmdZarzadzajPunktamiSprzedazy)]
                    .SetStatus("niedostepne", GinaCommandStatus.Disabled);
        }

        /// <summary>
        /// Performs the same cast as Lokalizacja. It returns null when there is no current object
        /// and throws if the current object is not a hanLokalizacja.
        /// </summary>
        private hanLokalizacja hanLokalizacja
        {
            get { return (hanLokalizacja)Scope.DataSet.Current; }
        }

        public void Dispose()
        {
        }

        public List<ViewScope> GetSubScopes()
        {
            return null;
        }

        public void CurrentChanged(bool firstTime)
        {
            // Only on the first change is the scope cast to SingleBusinessViewScope and the
            // controller registered for its ScopedType, if one exists, initialised with it.
            if (firstTime)
            {
                var scope = Scope as SingleBusinessViewScope;
                var controller = Mag.Client.Cops.Business.Controllers[scope.ScopedType];
                if (controller != null)
                    controller.Init(scope);
            }
            // Every change of the current object refreshes the preview, the command status and the
            // view flags from the new location.
            UpdateNaglowki();
            UstawZarzadzajPunktamiSprzedazy();
            _view.SetWlasnaKonfiguracja(hanLokalizacja.CzyWlasnaKonfiguracja);
            _view.UstawObowiazujeOdStatus();
            _view.SetWlasnaNumeracja(hanLokalizacja.CzyWlasnaNumeracja);
        }

        /// <summary>
        /// Opens a modal browser for T as a child of this scope. A null distinctName gives the
        /// default browser, and the command completes through FinishedAsyncHandler when the run
        /// ends.
        /// </summary>
        private void StartBrowse<T>(string distinctName, CommandExecutionContext cec)
        {
            var bs = new BrowserScope(Scope)
            {
                ScopedType = typeof(T),
                ParentScope = Scope,
                DistinctName = distinctName,
                UiTarget = ModalTarget.Main,
                ParentStartupCommandName = cec.Command.Name
            };
            bs.BeginRun(cec.FinishedAsyncHandler);
        }

        #region Linkbar

        [PermissionsBusiness(BoType = typeof(finKasa),
            ActionEnum = PermissionBusinessActionEnum.Update)]
        [GinaCommand(RootKey = "Linkbar")]
        public void cmdBrowseRachunkiBankowe(CommandExecutionContext cec)
        {
            StartBrowse<finKasa>("RachunkiBankowe", cec);
        }

        [GinaCommand(RootKey = "Linkbar")]
        [PermissionsBusiness(BoType = typeof(finKasa),
            ActionEnum = PermissionBusinessActionEnum.Update)]
        public void cmdBrowseKasyGotowkowe(CommandExecutionContext cec)
        {
            StartBrowse<finKasa>("KasyGotowkowe", cec);
        }

        [PermissionsBusiness(BoType = typeof(finKasa),
            ActionEnum = PermissionBusinessActionEnum.Update)]
        [GinaCommand(RootKey = "Linkbar")]
        public void cmdBrowseCentraKartPlatniczych(CommandExecutionContext cec)
        {
            StartBrowse<finKasa>("CentraKartPlatniczych", cec);
        }

        [PermissionsBusiness(BoType = typeof(magLokalizacja),
            ActionEnum = PermissionBusinessActionEnum.Update)]
        [AppVars(SettingsLine = "!app:SELTENIX.Biznes, vars:START")]
        [GinaCommand(RootKey = "Linkbar")]
        public void cmdBrowsemagLokalizacjas(CommandExecutionContext cec)
        {
            StartBrowse<magLokalizacja>(null, cec);
        }

        [GinaCommand(RootKey = "Linkbar")]
        [PermissionsBusiness(BoType = typeof(hanLokalizacja),
            ActionEnum = PermissionBusinessActionEnum.Update)]
        public void cmdZarzadzajPunktamiSprzedazy(CommandExecutionContext cec)
        {
            // Differs from StartBrowse by using EqualsTarget.Main and by setting
            // CloseByParentScope to false.
            var bs = new BrowserScope(Scope)
            {
                ScopedType = typeof (hanLokalizacja),
                ParentScope = Scope,
                UiTarget = EqualsTarget.Main,
                ParentStartupCommandName = cec.Command.Name,
                CloseByParentScope = false
            };
            bs.BeginRun(cec.FinishedAsyncHandler);
        }

        #endregion

        [GinaCommand(RootKey = "PrzywrocDomyslne")]
        public void cmdPrzywrocDomyslnyNaglowekNaDokumentach(CommandExecutionContext cec)
        {
            ExecuteDataSetQuery.BeginExecute(tfqs.Make("Naglowek"),
                (o, e) =>
                {
                    // On a query error the command finishes with that error and the header is left
                    // unchanged. Otherwise the scalar in row 0, column 0 becomes the header.
                    if (e.Error != null)
                    {
                        cec.Finished(e.Error);
                        return;
                    }
                    Lokalizacja.hanKonfiguracjaLokalizacji.NaglowekNaDokumentach = (string)e.Object.DataSet.Tables[0].Rows[0][0];
                    cec.Finished();
                });
        }

        [GinaCommand(RootKey = "PrzywrocDomyslne")]
        public void cmdPrzywrocDomyslnaStopkeNaDokumentach(CommandExecutionContext cec)
        {
            ExecuteDataSetQuery.BeginExecute(tfqs.Make("Stopka"),
                (o, e) =>
                {
                    // Mirrors the header restore: on error the footer is untouched, otherwise the
                    // first cell of the result becomes StopkaNaDokumentach.
                    if (e.Error != null)
                    {
                        cec.Finished(e.Error);
                        return;
                    }
                    Lokalizacja.hanKonfiguracjaLokalizacji.StopkaNaDokumentach = (string)e.Object.DataSet.Tables[0].Rows[0][0];
                    cec.Finished();
                });
        }

        private void UpdateNaglowki()
        {
            // Extracts the document data from Df and the current location before the view redraws,
            // so the preview never shows stale company data.
            DaneFirmyController.ExtractDaneDokumentow(Df, hanLokalizacja, true);
            _view.UpdateNaglowki();
        }

        [GinaCommand(RootKey = "Edytuj")]
        public void cmdEdytujNaglowek()
        {
            // The modal editor receives the header text and Df through Elements. The edited text
            // is copied back and the preview refreshed only when its Zapisz command runs, so
            // closing the editor any other way leaves the header as it was.
            var form = new FormScope(Scope, "EdytorElementowHtml");
            form.Elements["EditedText"] = Lokalizacja.hanKonfiguracjaLokalizacji.NaglowekNaDokumentach;
            form.Elements["DaneFirmy"] = Df;
            form.UiTarget = ModalTarget.Main;
            UpdateNaglowki();
            form.AddCommandHandler(ExecutionStage.AfterExecuteDefault, "Zapisz",
                (o, e) =>
                {
                    Lokalizacja.hanKonfiguracjaLokalizacji.NaglowekNaDokumentach = (string)form.Elements["EditedText"];
                    UpdateNaglowki();
                });
            form.BeginRun();
        }

        [GinaCommand(RootKey = "Logo")]
        public void cmdWczytajLogo()
        {
            var ofd = DialogOps.CreateOpenFileDialog();
            ofd.Filter = Ops.Localizator.LocalizeString("Devexpress", "Editor", "PictureEditOpenFileFilter");
            ofd.Title = Ops.Localizator.LocalizeString("Devexpress", "Editor", "PictureEditOpenFileTitle");
            ofd.RestoreDirectory = true;
            ofd.CheckFileExists = true;
            // The file is read whole into LogoGraficzne only when the user confirms with OK. Any
            // read exception from ReadAllBytes propagates to the caller.
            if (ofd.ShowDialog() == DialogResult.OK)
            {
                hanLokalizacja.hanKonfiguracjaLokalizacji.LogoGraficzne
                    = System.IO.File.ReadAllBytes(ofd.FileName);
            }
        }

        [GinaCommand(RootKey = "Edytuj")]
        public void cmdEdytujStopke()
        {
            // Works the same way as cmdEdytujNaglowek, but for StopkaNaDokumentach. The footer
            // changes only after the editor's Zapisz command.
            var form = new FormScope(Scope, "EdytorElementowHtml");
            form.Elements["EditedText"] = Lokalizacja.hanKonfiguracjaLokalizacji.StopkaNaDokumentach;
            form.Elements["DaneFirmy"] = Df;
            form.UiTarget = ModalTarget.Main;
            UpdateNaglowki();
            form.AddCommandHandler(ExecutionStage.AfterExecuteDefault, "Zapisz",
                (o, e) =>
                {
                    Lokalizacja.hanKonfiguracjaLokalizacji.StopkaNaDokumentach = (string)form.Elements["EditedText"];
                    UpdateNaglowki();
                });
            form.BeginRun();
        }
    }
}
