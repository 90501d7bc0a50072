/*
 * Presenter for a view that lists the corrections of a trade document. Refresh resolves the
 * document id once, loads the first document for it through PierwszyDokumentCriteria and binds it.
 * It then queries every document whose IdDokOryginalnego matches and shows those rows in the grid.
 * The commands open the bound document, a selected correction or a new correction in their own
 * scopes, and saving a correction re-runs Refresh. idDokumentuPierwotnego is shared state: Refresh
 * sets it and DodajKorekte reads it, so Refresh must run first, which AfterShow arranges.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Windows.Forms;
using System.Diagnostics;

using DevExpress.XtraGrid.Columns;
using DevExpress.XtraNavBar;
using DevExpress.XtraGrid.Views.Grid;

using Csla.Data;

using SELTENIX.Core.Interfaces;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Client.Business.Scopes;
using SELTENIX.Core.Client.UiTargets;


using SELTENIX.ERP.Mag;
using SELTENIX.ERP.Mag.BO;
using System.Data.SqlClient;
using SELTENIX.ERP.Konfiguracje.BO;
using SELTENIX.ERP.Par;
using DevExpress.XtraEditors;

namespace SELTENIX.ERP.Mag.WinForms.Views
{
    internal class KorektyDokumentuHandlowegoPresenter : IPresenter, IDisposable
    {
        /// <summary>
        /// Held as the concrete control type. The constructor and the View setter cast to it, so
        /// any other IView throws InvalidCastException.
        /// </summary>
        internal KorektyDokumentuHandlowegoControl _view;
        private ViewScope _scope;
        public KorektyDokumentuHandlowegoPresenter(IView view) { _view = (KorektyDokumentuHandlowegoControl)view; }

        public IView View
        {
            get { return _view; }
            set { _view = (KorektyDokumentuHandlowegoControl)value; }
        }

        public ViewScope Scope
        {
            get { return _scope; }
            set { _scope = value; }
        }

        public void Created()
        {
        }

        public SELTENIX.ERP.Mag.BO.hanDokumentHandlowy DokumentKorektyCurrent
        {
            get { return (BO.hanDokumentHandlowy)this.Scope.DataSet.Current; }
        }

        /// <summary>
        /// Null until the first Refresh. Afterwards it holds the loaded first document's id, so
        /// later refreshes skip the scope element.
        /// </summary>
        protected long? idDokumentuPierwotnego = null;

        [GinaCommand(Paralell = false)]
        public void Refresh()
        {
            // SetReady(true) here is paired with SetReady(false) after the grid and configurations
            // are loaded.
            _view.SetReady(true);
            if (!idDokumentuPierwotnego.HasValue) idDokumentuPierwotnego = (long)this.Scope.Elements["IdDokumentu"];

            // handler ends the blocking operation and is called on each path, error or success, so
            // the blocking is released every time.
            Scope.BeginExecBlockingProcessing("Refreshing", handler =>
            {
                hanDokumentHandlowy.BeginGet(new hanDokumentHandlowy.PierwszyDokumentCriteria(idDokumentuPierwotnego.Value), delegate(object o, Csla.DataPortalResult<BO.hanDokumentHandlowy> e)
                {
                    if (e.Error != null)
                    {
                        handler(this, EventArgs.Empty);
                        e.Process(); return;
                    }

                    var pierwszaKorekta = e.Object;
                    this._view.hanDokumentHandlowyBindingSource.DataSource = e.Object;
                    // The cached id is replaced by the loaded document's id. The grid query and
                    // later commands then use that id even when the scope element held a different
                    // one.
                    idDokumentuPierwotnego = e.Object.IdDokumentu;

                    // Example: id 42 gives a query ending in "where IdDokOryginalnego=42".
                    string query = WartosciDokKorygowanegoQuery.Make(e.Object.IdDokumentu);
                    BO.StoredProcedures.BeginExecuteDataSetQuery(query, delegate(object o1, SELTENIX.Core.Interfaces.EventArgs<BO.Procedures.ExecuteDataSetQuery> e1)
                    {
                        if (e1.Error != null)
                        {
                            handler(this, EventArgs.Empty);
                            e1.Process(); return;
                        }

                        // The first result table's DefaultView is bound with deletion turned off,
                        // so rows cannot be removed through the grid.
                        var wartosciDokKorygowanego = e1.Key.DataSet.Tables[0].DefaultView;

                        wartosciDokKorygowanego.AllowDelete = false;   
                        this._view.gridKorekty.DataSource = wartosciDokKorygowanego;

                        this._view.LoadConfigurations();                        
                        this._view.SetReady(false);
                        handler(this, EventArgs.Empty);

                    });
                });
            });
        }

        public virtual void BeforeShow()
        {
        }

        public virtual void AfterShow()
        {
            Refresh();
        }

        public void Dispose()
        {
        }

        /// <summary>
        /// The single {0} placeholder takes the document id. WartoscVat is WartoscBrutto -
        /// WartoscNetto, so 123.00 gross and 100.00 net give 23.00.
        /// </summary>
        public static TestableFormattedQueryString WartosciDokKorygowanegoQuery = new TestableFormattedQueryString
        {
            Format = @"select DataWystawienia,Numer,WartoscNetto,WartoscBrutto-WartoscNetto WartoscVat,WartoscBrutto,IdDokumentu
                                    from dbo.hanDokumentHandlowy
                                    where IdDokOryginalnego={0}",
            TestArgsValues = new List<object[]>
            {
                new object[] { 1, 5, 10 },
            }
        };

        /// <summary>
        /// Podgląd pierwotnego dokuemntu
        /// </summary>
        [GinaCommand]
        public void PokazDokumentPierwotny(CommandExecutionContext cec)
        {
            var des = new UpdateScope(this.Scope)
            {
                ScopedType = typeof(hanDokumentHandlowy),
                UiTarget = ModalTarget.Main,
            };
            //stąd pobierany jest sparsowany id dok. pierwotnego
            hanDokumentHandlowy dokumentKorekty = this._view.hanDokumentHandlowyBindingSource.DataSource as hanDokumentHandlowy;

            dokumentKorekty.OnObjectCreated(); //by ustawić taryfy stawek
            dokumentKorekty.PrzeliczPodsumowania();
            des.ObjectToEdit = dokumentKorekty;
            // The document opens read-only unless the permission check allows Update on it.
            des.IsRead = !SELTENIX.ERP.Mag.Client.Cops.Permissions.CanAccessObject(dokumentKorekty.GetType().FullName, "Update", dokumentKorekty, null).Can;
            des.BeginRun(cec.FinishedAsyncHandler);
        }

        /// <summary>
        /// Runs the scope command of the same name instead of calling the overload below directly,
        /// so that overload receives a CommandExecutionContext.
        /// </summary>
        internal void PokazZaznaczonaKorekte()
        {
            this.Scope.Commands["PokazZaznaczonaKorekte"].Execute();
        }

        /// <summary>
        ///Pokaż zaznaczona korektę dokumentu pierwotnego: dla czytnika i tabeli
        /// </summary>       
        [GinaCommand]
        public void PokazZaznaczonaKorekte(CommandExecutionContext cec)
        {
            // With no selected grid row the command finishes at once without opening anything.
            if (_view.GetCurrentObject() == null)
            {
                cec.Finished(); return;
            }
            var updateScope = new UpdateScope(this.Scope)
            {
                ScopedType = typeof(hanDokumentHandlowy),
                UiTarget = ModalTarget.Main,
            };

            var current = _view.GetCurrentObject();
            // Grid rows are DataRowViews of the query result, so the id comes from their
            // IdDokumentu column.
            var dataRowView = current as System.Data.DataRowView;
            var id = (long)dataRowView.Row["IdDokumentu"];

            // The correction is loaded with semaphore criteria carrying the current session id,
            // the document id as UID and a TimeOut of 120.
            var criteria = new BO.SemaforCriteria()
            {
                SessionId = SELTENIX.Core.Interfaces.Ops.CurrentSession.SessionId,
                UID = id,
                TimeOut = 120
            };

            BO.hanDokumentHandlowy.BeginGet(criteria, delegate(object o, Csla.DataPortalResult<BO.hanDokumentHandlowy> e)
            {
                if (e.Error != null)
                {
                    cec.Finished(e); return;
                }
                var modelDokument = e.Object;
                updateScope.ObjectToEdit = modelDokument;
                updateScope.IsRead = !SELTENIX.ERP.Mag.Client.Cops.Permissions.CanAccessObject(modelDokument.GetType().FullName, "Update", modelDokument, null).Can;

                // Saving in the opened scope re-runs this presenter's Refresh, so the grid shows
                // the saved values.
                updateScope.AddCommandHandler(ExecutionStage.After, "Save", OnSavedKorekta);
                updateScope.BeginRun(delegate
                {
                    // After the scope starts, each command with RootKey "Business" is forbidden
                    // under the reason tag "FromKorekta". DodajKorekte does the same for its
                    // insert scope.
                    foreach (var c in updateScope.Commands.Values)
                    {
                        if (c.RootKey == "Business")
                        {
                            c.SetStatus("FromKorekta", GinaCommandStatus.Forbidden);
                        }
                    }

                    cec.Finished();
                });
            });


        }

        void OnSavedKorekta(object o3, EventArgs e3)
        {
            this.Scope.Commands["Refresh"].Execute();
        }

        /// <summary>
        /// Dodaje korektę dokumentu -  tylko typ faktura,
        /// </summary>
        [GinaCommand]
        public void DodajKorekte(CommandExecutionContext cec)
        {
            // idDokumentuPierwotnego.Value throws if Refresh has not run yet. The new correction
            // is built from KorektaCriteria holding the cached id.
            SELTENIX.ERP.Mag.BO.hanDokumentHandlowy.BeginNew(new hanDokumentHandlowy.KorektaCriteria(idDokumentuPierwotnego.Value), delegate(object o, Csla.DataPortalResult<BO.hanDokumentHandlowy> e)
            {
                if (e.Error != null)
                {
                    cec.Finished(e);
                    return;
                }
                // The new correction opens as the root of a window stack rather than as a modal.
                var insertScope = new InsertScope(this.Scope)
                {
                    ScopedType = typeof(SELTENIX.ERP.Mag.BO.hanDokumentHandlowy),
                    UiTarget = StackTarget.RootInWindow,
                    ObjectToEdit = e.Object,
                };

                insertScope.AddCommandHandler(ExecutionStage.After, "Save", OnSavedNowaKorekta);

                insertScope.BeginRun(delegate
                {
                    foreach (var c in insertScope.Commands.Values)
                    {
                        if (c.RootKey == "Business")
                            c.SetStatus("FromKorekta", GinaCommandStatus.Forbidden);
                    }
                    cec.Finished();
                }
                );
            });
            
        }

        void OnSavedNowaKorekta(object o3, EventArgs e3)
        {
            this.Scope.Commands["Refresh"].Execute();
            // The parent list is refreshed only when it is a BrowserScope named KorektySprzedazy
            // or KorektyZakupu. Other parents are left unchanged.
            if (Scope.ParentScope != null && Scope.ParentScope is Core.Client.Business.Scopes.BrowserScope && (
                Scope.ParentScope.DistinctName == "KorektySprzedazy" ||
                Scope.ParentScope.DistinctName == "KorektyZakupu"))
            {
                Scope.ParentScope.Commands["Refresh"].Execute();
            }
        }
    }

}
