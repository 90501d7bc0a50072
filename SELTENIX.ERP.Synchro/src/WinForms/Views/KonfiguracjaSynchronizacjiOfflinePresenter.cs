/*
 * Presents the form that edits one offline synchronization configuration and tests its SQL
 * connection. BeforeShow wraps the view's binding source in a data set typed to
 * ElementKonfiguracjiSynchronizacjiOffline. It then binds a clone of the station's saved
 * configuration, or a new default element if none exists. Saving hands the edited element to
 * SynchronizacjaWTle and closes the scope. Testing opens a connection inside Sync.ExecUnsafe and
 * reports back through Sync.SyncDelayed.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

using SELTENIX.Core.Interfaces;
using SELTENIX.Core.Client.Interfaces;
using Csla;
using SELTENIX.ERP.Synchro.BO;
using SELTENIX.Core.Client.Business.DataSets;
using SELTENIX.ERP.Synchro.Client;
using SqlHelper = SELTENIX.Wcf.Services.SqlHelper;

namespace SELTENIX.ERP.Synchro.WinForms.Views {
    public class KonfiguracjaSynchronizacjiOfflinePresenter : IPresenter, IBreakPlaceContainer {
        /// <summary>
        /// The constructor and the View setter cast to this control type, so any other view type
        /// throws InvalidCastException.
        /// </summary>
        private KonfiguracjaSynchronizacjiOfflineControl _view;

        public KonfiguracjaSynchronizacjiOfflinePresenter(IView view) {
            _view = (KonfiguracjaSynchronizacjiOfflineControl)view;
        }

        public IView View {
            get { return _view; }
            set { _view = (KonfiguracjaSynchronizacjiOfflineControl)value; }
        }

        ViewScope scope;
        public ViewScope Scope {
            get { return scope; }
            set { scope = value; }
        }

        public void Created() {
        }

        public void BeforeShow() {
            var set = new BindingSourceDataSet(Scope, _view.BindingSource) {
                DataType = typeof(ElementKonfiguracjiSynchronizacjiOffline)
            };
            // The data set must be in place before any command runs, because CurrentElement and
            // the save command read Scope.DataSet.Current.
            Scope.DataSet = set;
            SetDataSource();
        }

        [GinaCommand]
        public void cmdSaveAndClose(CommandExecutionContext cec) {
            // The edited clone becomes the new configuration only here. Closing the form without
            // this command leaves the stored configuration unchanged.
            SynchronizacjaWTle.Instance.PrzypiszNowaKonfiguracje((ElementKonfiguracjiSynchronizacjiOffline)Scope.DataSet.Current);
            cec.FinishAndCloseScope();
        }

        [CommandLocalization(DisplayName = "Testuj parametry połączenia", LanguageSymbol = "Pl")]
        [GinaCommand]
        public void cmdTestujPolaczenieZBazaSql(CommandExecutionContext cec) {
            // The connection string is built from the settings currently on the form, not the
            // saved ones, so values can be tested before saving.
            var cstr = SqlHelper.MakeConnectionString(CurrentElement.OfflineConnectionSettings.ServerName, CurrentElement.OfflineConnectionSettings.DatabaseName,
                Ops.VersionInfo.ApplicationName,
                CurrentElement.OfflineConnectionSettings.UserName, CurrentElement.OfflineConnectionSettings.Password, CurrentElement.OfflineConnectionSettings.IsIntegrated,
                false, false
                );

            // The connection work is placed in Sync.ExecUnsafe. Its result returns only through
            // Sync.SyncDelayed, which finishes the command.
            Sync.ExecUnsafe = () => {
                try {
                    var conn = new System.Data.SqlClient.SqlConnection {
                        ConnectionString = cstr,
                    };
                    conn.Open();
                    // "select 1" only proves that the server accepts a query; the scalar result is
                    // not inspected.
                    var comm = new System.Data.SqlClient.SqlCommand("select 1", conn);
                    var docount = comm.ExecuteScalar();
                    comm.Dispose();
                    conn.Dispose();
                    Sync.SyncDelayed = () => {
                        cec.Finished();
                        // On success the command finishes first, then shows the confirmation text.
                        lkPolaczenieZostaloPoprawnieZestawione.ShowIt();
                    };
                } catch (Exception ex) {
                    // Any failure to open or query finishes the command with the exception, and no
                    // confirmation is shown.
                    Sync.SyncDelayed = () => cec.Finished(ex);
                }
            };

        }

        ElementKonfiguracjiSynchronizacjiOffline CurrentElement {
            get { return (ElementKonfiguracjiSynchronizacjiOffline)Scope.DataSet.Current; }
        }

        public static LocalizationKey lkPolaczenieZostaloPoprawnieZestawione = new LocalizationKey("Gina.Client") {
            PurposeEnum = LocalizationPurposeEnum.ClientSingleUseTemporary,
            Key = "PolaczenieZostaloPoprawnieZestawione",
            PL = "Połączenie zostało poprawnie zestawione"
        };
        private void SetDataSource() {
            var elem = SynchronizacjaWTle.Instance.Synchronizacja.KonfiguracjaStanowiskaDoZapisu;
            // Editing a clone keeps the stored configuration untouched until cmdSaveAndClose.
            if (elem != null) elem = elem.Clone();
            else elem = new ElementKonfiguracjiSynchronizacjiOffline {
                OnlineConnectionString = Core.Client.ConnectionTargetInfo.Instance.ConnectionTargetString,
                InterwalWSekundach = 30
            };
            // Marking the element clean makes the freshly loaded values count as unmodified.
            elem.MarkClean();
            _view.BindingSource.DataSource = elem;
        }


        public void AfterShow() {
        }

        #region Dispose

        public void Dispose() {
        }
        #endregion

        #region IBreakPlaceContainer Members

        public void BreakPlace() {
        }
        #endregion

    }
}
