/*
 * A WinForms user control that edits the list of scheduler connections kept in
 * ConfiguratorData.Instance.SchedulerConfig, which is bound through bindingSource to the grid. The
 * first call to Start loads and binds the configuration. Later calls to Start happen after the
 * account editor (KonfiguratorKonta), shown as a cover, hands control back; they commit
 * CurrentEditedItem into the list and save. The add and edit buttons build a ConnectionEditItem,
 * store it in CurrentEditedItem and open the editor, while delete removes the row and saves at
 * once. The modified flag tracks unsaved changes, and both close buttons ask for confirmation when
 * it is set.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraTab;
using DevExpress.XtraEditors.Repository;

using System.Data.SqlClient;

using SELTENIX.Tools;
using SELTENIX.WorkFramework;
using System.Collections.Generic;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using SELTENIX.Konfiguracje.Serwisy;
using KonfiguratorSerweraAplikacji;
using KonfiguratorSerweraAplikacji.InstallerLogic;
using System.IO;

namespace KonfiguratorScheduleraIntegracji
{
    public partial class KonfiguratorSerwisu : UserControl, IWorkControl
    {

        /// <summary>
        /// Separates the first Start, which loads, binds and schedules refreshes, from later calls
        /// that only commit an edited connection.
        /// </summary>
        bool wasStarted = false;

        public KonfiguratorSerwisu()
        {
            InitializeComponent();
        }

        protected override void OnPaintBackground(PaintEventArgs e)
        {
            base.OnPaintBackground(e);
        }


        #region IWorkControl Members

        string IWorkControl.InfoText
        {
            get
            {
                return "Konfigurowanie serwisu integracji " + VersionInfo.Instance.ApplicationName + " w wersji " + VersionInfo.Instance.ApplicationVersion;
            }
        }

        #endregion

        WorkEnvironment ar;
        public WorkEnvironment Environment 
        {
            get => ar; 
            set => ar = value; 
        }

        /// <summary>
        /// Scans every installed Windows service and returns the first whose ServiceName matches
        /// exactly, or null if there is none.
        /// </summary>
        private System.ServiceProcess.ServiceController GetService() 
        {
            System.ServiceProcess.ServiceController[] scServices;
            scServices = System.ServiceProcess.ServiceController.GetServices();
            foreach (System.ServiceProcess.ServiceController scTemp in scServices)
                if (scTemp.ServiceName == "SELTENIX.Biznes.API.Serwer")
                    return scTemp;
            return null;
        }

        /// <summary>
        /// Przekazywanie poleceń z jednego elementu na drugi.
        /// </summary>
        public void Start(params object[] parameters)
        {
            // Re-entry from the editor. A new item is appended to the list. An existing one is
            // copied onto the original object with CopyTo, so the list keeps the same instance and
            // the grid row. When SaveIt is false, nothing is written.
            if (wasStarted) 
            {
                if ((CurrentEditedItem != null) && (CurrentEditedItem.SaveIt))
                {
                    if (CurrentEditedItem.IsNew)
                        ConfiguratorData.Instance.SchedulerConfig.Connections.Add(CurrentEditedItem.Connection);
                    else
                        CurrentEditedItem.Connection.CopyTo(CurrentEditedItem.ToBeReplaced);
                    modified = true;
                    ZapiszKonfig();
                }
                gridView1.RefreshData();
                return;
            }

            try
            {
                // ReadConfig already catches load errors, so this catch only sees failures after
                // loading, such as during binding.
                ReadConfig();
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }
            // Set even when loading failed, so later Start calls never reload the configuration.
            wasStarted = true;
            
            Common.SetBackStyle(Common.Background.Empty, Environment.Form);

            Loc.lkZamknij.SetToControl(buttonClose);

            // rozmaite sprawy załatwiane z opóźnieniem
            // dlatego, że trudno zsynchronizować to, co się
            // musi stać do zrobienia zapisu
            Sync.SyncDelayed2[100] = delegate
            {
                CurrentChanged();
                modified = false;
            };
            Sync.SyncDelayed2[2000] = delegate
            {
                // The control may be disposed by the time this delayed delegate runs.
                if (this.IsDisposed)
                    return;
                // raz po tym jak rodzic zmieni konfigurację
                CurrentChanged();
            };
            Sync.SyncDelayed2[5000] = delegate
            {
                if (this.IsDisposed)
                    return;
                // raz po określonym czasie jak rodzic zmieni konfigurację
                CurrentChanged();
            };
            // Same commit as the re-entry path, for an edited item that already exists on the
            // first Start.
            if ((CurrentEditedItem != null) && (CurrentEditedItem.SaveIt))
            {
                if (CurrentEditedItem.IsNew)
                    ConfiguratorData.Instance.SchedulerConfig.Connections.Add(CurrentEditedItem.Connection);
                else
                    CurrentEditedItem.Connection.CopyTo(CurrentEditedItem.ToBeReplaced);
                modified = true;
                ZapiszKonfig();
            }
        }

        private void InstalujWitamy_ParentChanged(object sender, EventArgs e)
        {
            Form f = FindForm();
        }



        bool modified = false;
        /// <summary>
        /// Wired to the service-status button; after confirmation when there are unsaved changes,
        /// it switches the environment to KonfiguratorUslugiSchedulera.
        /// </summary>
        private void buttonClose_Click(object sender, EventArgs e)
        {
            if (modified)
            {
                if (MsgBox.ShowQuestion("Konfiguracja została zmieniona. Czy na pewno zamknąć?", MessageBoxButtons.YesNo) == DialogResult.No)
                    return;
            }

            Environment.SetActiveElementType<KonfiguratorUslugiSchedulera>();
        }
        /// <summary>
        /// Writes the whole shared configuration object, not only the changed connection, and
        /// clears modified; the save, delete, commit and automatic-add paths all go through here.
        /// </summary>
        private void ZapiszKonfig() 
        {

            SchedulerConfigurationController.Instance.SaveConfig(ConfiguratorData.Instance.SchedulerConfig);
            modified = false;
        }
        private void buttonIZapisz_Click(object sender, EventArgs e)
        {
            ZapiszKonfig();
            MsgBox.ShowInfo("Konfiguracja została zapisana");
        }


        /// <summary>
        /// If loading throws, the previous SchedulerConfig stays in ConfiguratorData and is what
        /// gets bound.
        /// </summary>
        private void ReadConfig() 
        {
            try
            {
                ConfiguratorData.Instance.SchedulerConfig = SchedulerConfigurationController.Instance.LoadConfig();
            }
            catch (Exception e) 
            {
                MessageBox.Show(e.Message);
            }
            bindingSource.DataSource = ConfiguratorData.Instance.SchedulerConfig;
            CurrentChanged();
        }

        #region databaseManager_ModulGridControl

        /// <summary>
        /// The new connection is only marked IsNew here; it enters the list when Start later sees
        /// SaveIt on CurrentEditedItem.
        /// </summary>
        private void buttonDodaj_Click(object sender, EventArgs e)
        {
            KonfiguratorKonta kk = new KonfiguratorKonta();
            kk.ConnectionItem = new KonfiguratorKonta.ConnectionEditItem()
            {
                Connection = new SELTENIX.Konfiguracje.Serwisy.SchedulerConnection()
                      , IsNew = true
            };

            CurrentEditedItem = kk.ConnectionItem;
            Environment.SetActiveElementAsCover(kk);
        }
        public KonfiguratorKonta.ConnectionEditItem CurrentEditedItem;
        /// <summary>
        /// Returns the focused grid row, or null when the grid is empty or the row is not a
        /// SchedulerConnection.
        /// </summary>
        private SchedulerConnection CurrentConnection
        {
            get
            {
                object ret = gridView1.GetFocusedRow();
                return ret as SchedulerConnection;
            }
        }
        /// <summary>
        /// The editor works on a clone, so cancelling leaves the listed object untouched;
        /// ToBeReplaced keeps the original as the target of CopyTo in Start.
        /// </summary>
        private void buttonPopraw_Click(object sender, EventArgs e)
        {
            SchedulerConnection item = CurrentConnection;
            if (item == null)
                return;
            KonfiguratorKonta kk = new KonfiguratorKonta();
            kk.ConnectionItem = new KonfiguratorKonta.ConnectionEditItem()
           {
               Connection = (SchedulerConnection) item.Clone()
                     ,
               ToBeReplaced = item
           };
            CurrentEditedItem = kk.ConnectionItem;
            Environment.SetActiveElementAsCover(kk);
        }
        private void buttonUsun_Click(object sender, EventArgs e)
        {
            SchedulerConnection item = CurrentConnection;
            if (item != null) 
            {
                if (MsgBox.ShowQuestion("Czy na pewno chcesz usunąć konfigurację dla bazy '" + item.SqlServerDatabaseName + "'?", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    // The removal is saved at once, so modified is not involved.
                    ConfiguratorData.Instance.SchedulerConfig.Connections.Remove(item);
                    ZapiszKonfig();
                    gridView1.RefreshData();
                }
            }
        }

        private void BindingSource_CurrentChanged(object sender, EventArgs e)
        {
            CurrentChanged();
        }

        /// <summary>
        /// The copy, edit and delete buttons need a focused row; with an empty list all three are
        /// disabled.
        /// </summary>
        private void CurrentChanged()
        {
            bool enabled = CurrentConnection != null;

            buttonDodajKopie.Enabled = enabled;
            buttonPopraw.Enabled = enabled;
            buttonUsun.Enabled = enabled;
        }
        private void buttonDodajKopie_Click(object sender, EventArgs e)
        {
            
        }





        #endregion

        private void textBoxSciezka_TextChanged(object sender, EventArgs e)
        {
            modified = true;
        }

        private void textBoxPort_TextChanged(object sender, EventArgs e)
        {
            modified = true;
        }
        /// <summary>
        /// Same confirmation as the service-status button, but it closes the whole environment.
        /// </summary>
        private void buttonClose_Click_1(object sender, EventArgs e)
        {
            if (modified)
            {
                if (MsgBox.ShowQuestion("Konfiguracja została zmieniona. Czy na pewno zamknąć?", MessageBoxButtons.YesNo) == DialogResult.No)
                    return;
            }
            Environment.Close();
        }

        private void buttonDodajAuto_Click(object sender, EventArgs e)
        {
            // Saves first because control leaves this screen. Clearing NewAutomaticAccountData
            // makes the login step start without leftover account data.
            ZapiszKonfig();
            ConfiguratorData.Instance.NewAutomaticAccountData = null;
            Environment.SetActiveElementType<LogowanieDoSerweraSql>();
        }

        private void textBoxHost_TextChanged(object sender, EventArgs e)
        {
            modified = true;
        }

        private void buttonOdczytajLog_Click(object sender, EventArgs e)
        {
            // The Log folder sits next to the accounts configuration file; it is created if
            // missing, then opened in the shell with Process.Start.
            string p = SchedulerConfigurationController.GetAccountsConfigFilePath();
            string s = Path.Combine(Path.GetDirectoryName(p), "Log");
            if (!Directory.Exists(s))
                Directory.CreateDirectory(s);
            System.Diagnostics.Process.Start(s);
        }
    }
}
