/*
 * Main window that lists the SQL Server services read from this machine in a grid bound through
 * sqlServiceItemBindingSource, with firewall and SQLBrowser summaries beside it. A full reload
 * shows the wait panel, hands the work to Sync, rebinds the grid from
 * ServicesController.ReadServices and rereads both info panels; it runs when the window is first
 * shown and again after each edit dialog closes. Actions on one service go through the Current
 * property, change that SqlServiceItem, then call RefreshCurrent so the grid repaints from the
 * item's new state. Start and stop pass the wait for the target status to Sync.ExecUnsafe and
 * refresh the item afterwards through Sync.SyncDelayed.
 */
using System;
using System.Windows.Forms;
using System.IO;
using SELTENIX.Tools;
using KonfiguratorSql.TechLogic;

namespace KonfiguratorSql
{
    public partial class MainForm : Form
    {
        public MainForm()
        {
            InitializeComponent();

            FileInfo fi = new FileInfo(Application.ExecutablePath);

            this.labelSeltenixInfo.Text = "Copyright (c) 2010-" + fi.LastWriteTime.Year.ToString() + " SELTENIX Sp. z o. o.";

        }

        private void button1_Click(object sender, EventArgs e)
        {
            DoRefreshAll();
        }

        /// <summary>
        /// The wait panel is made visible before the reload is handed to Sync and stays up until
        /// the delegate's last line hides it.
        /// </summary>
        private void DoRefreshAll()
        {
            ShowOdczytywanieDanych();


            Sync.SyncDelayed2[100] = delegate () 
            {


                // Reading services and the registry fails without Windows or rights: the error is shown.
                try
                {
                sqlServiceItemBindingSource.DataSource = GetSqlServerItems();
                // Edit is only enabled when at least one service was read, because with an empty
                // list there is no Current item to open.
                this.buttonEdit.Enabled = this.sqlServiceItemBindingSource.Count > 0;
                this.ReadFirewallInfo();
                this.ReadSqlBrowserInfo();
                }
                catch (Exception ex)
                {
                    MsgBox.ShowException(ex);
                }


                // Reached after both success and failure, since the catch block does not return,
                // so the wait panel is never left covering the grid.
                panelWait.Visible = false;
            }
            ;






        }

        /// <summary>
        /// The Change button is enabled only when the controller reports SQLBrowser as installed.
        /// </summary>
        private void ReadSqlBrowserInfo()
        {
            this.labelSqlBrowserInfo.Text = SqlBrowserController.Instance.GetInfo();
            this.buttonZmienKonfiguracjeSqlBrowser.Enabled = SqlBrowserController.Instance.Installed;
        }

        /// <summary>
        /// A new ServicesController is created on every call; the result is returned as object so
        /// it can be assigned straight to the binding source's DataSource.
        /// </summary>
        private object GetSqlServerItems()
        {
            TechLogic.ServicesController s = new TechLogic.ServicesController();
            var c = s.ReadServices();
            return c;
        }

        private void buttonStop_Click(object sender, EventArgs e)
        {
            // Nothing is selected when the list is empty, so there is no service to stop.
            if (this.Current == null)
                return;
            DoStopItem(this.Current);
        }

        /// <summary>
        /// InitStop issues the stop and the immediate refresh shows the transitional status; the
        /// item is captured in curr, so the final refresh hits the service that was stopped even if
        /// the selection moves while waiting.
        /// </summary>
        private void DoStopItem(SqlServiceItem curr)
        {
            curr.InitStop();
            RefreshCurrent();

            Sync.ExecUnsafe = delegate ()
            {


                // WaitForStatus waits up to 10 minutes and throws
                // System.ServiceProcess.TimeoutException if the state is not reached; the item is
                // refreshed in either case.
                try
                {
                    curr.SvcController.WaitForStatus(System.ServiceProcess.ServiceControllerStatus.Stopped,
                        new TimeSpan(0, 10, 0));
                }
                catch (System.ServiceProcess.TimeoutException)
                {
                }

                Sync.SyncDelayed =
                delegate ()
                {
                    RefreshItem(curr);
                };

            }
            ;
        }

        private void buttonStart_Click(object sender, EventArgs e)
        {
            if (this.Current == null)
                return;
            DoStartItem(this.Current);

        }

        private void DoStartItem(SqlServiceItem curr)
        {
            curr.InitStart();




            RefreshCurrent();




            Sync.ExecUnsafe = delegate ()
            {
                try
                {
                    // Same ten-minute limit as stopping; a timeout is swallowed so the item is
                    // still refreshed with whatever status it reached.
                    curr.SvcController.WaitForStatus(System.ServiceProcess.ServiceControllerStatus.Running,
                       new TimeSpan(0, 10, 0));
                }
                catch (System.ServiceProcess.TimeoutException)
                {
                }

                Sync.SyncDelayed =
                    delegate ()
                    {
                        RefreshItem(curr);
                    };

            }
            ;
        }

        /// <summary>
        /// Re-reads the selected item and repaints the grid; the bound columns only show new values
        /// after both the item's Refresh and the grid's Refresh.
        /// </summary>
        private void RefreshCurrent()
        {
            SqlServiceItem curr = this.Current;
            curr.Refresh();

            dataGridView1.Refresh();
        }

        /// <summary>
        /// Same as RefreshCurrent but for an item captured earlier rather than the current
        /// selection.
        /// </summary>
        private void RefreshItem(SqlServiceItem item)
        {
            item.Refresh();
            dataGridView1.Refresh();
        }

        private void button4_Click(object sender, EventArgs e)
        {
            RefreshCurrent();
        }







        private void button2_Click(object sender, EventArgs e)
        {
            ReadFirewallInfo();
        }

        private void ReadFirewallInfo()
        {
            // Shared instance, so the summary text and the installed flag come from the same
            // object the firewall editor later receives.
            FirewallHelper fh = FirewallHelper.Instance;

            //ustaw na panel
            this.labelFirewallInfo.Text = fh.GetInfo();
            this.buttonZmienKonfiguracjeZapory.Enabled = fh.IsFirewallInstalled;
        }



        private void buttonEnableRemote_Click(object sender, EventArgs e)
        {
            SqlServiceItem curr = sqlServiceItemBindingSource.Current as SqlServiceItem;
            curr.PropsItem.SetEnabledRemoteTcp(true);
            RefreshCurrent();
        }

        private void buttonDisableRemote_Click(object sender, EventArgs e)
        {
            SqlServiceItem curr = sqlServiceItemBindingSource.Current as SqlServiceItem;
            curr.PropsItem.SetEnabledRemoteTcp(false);

            RefreshCurrent();
        }



        private void buttonEnableFirewallPorts_Click(object sender, EventArgs e)
        {

        }

        private void button6_Click(object sender, EventArgs e)
        {

        }

        private void button7_Click(object sender, EventArgs e)
        {
            // The value 2 is what this button, labelled auto startup, passes to SetStartupType;
            // the manual startup button passes 3.
            Current.SetStartupType(2);
            RefreshCurrent();
        }

        private void buttonSetManualStartup_Click(object sender, EventArgs e)
        {
            Current.SetStartupType(3);
            RefreshCurrent();
        }


        /// <summary>
        /// Null when the list is empty or nothing is selected.
        /// </summary>
        SqlServiceItem Current
        {
            get
            {
                return sqlServiceItemBindingSource.Current as SqlServiceItem;
            }
        }

        private void button10_Click(object sender, EventArgs e)
        {

        }

        private void button11_Click(object sender, EventArgs e)
        {
        }

        private void buttonEnableProgInFw_Click(object sender, EventArgs e)
        {
            Current.IsProgramEnabledInFirewall = true;
            RefreshCurrent();
        }

        private void buttonDisableProgInFw_Click(object sender, EventArgs e)
        {
            Current.IsProgramEnabledInFirewall = false;
            RefreshCurrent();
        }

        private void buttonSetLoginMode1_Click(object sender, EventArgs e)
        {
            Current.PropsItem.SetLoginMode(1);
            RefreshCurrent();
        }

        private void buttonSetLoginMode2_Click(object sender, EventArgs e)
        {
            Current.PropsItem.SetLoginMode(2);
            RefreshCurrent();
        }

        private void sqlServiceItemBindingSource_CurrentChanged(object sender, EventArgs e)
        {

        }

        private void dataGridView1_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void buttonEdit_Click(object sender, EventArgs e)
        {
            DoEditCurrent();
        }

        /// <summary>
        /// Both wait messages share panelWait; BringToFront keeps it above the grid inside the same
        /// parent panel.
        /// </summary>
        private void ShowProszeCzekac()
        {
            this.labelWait.Text = "Proszę czekać...";
            panelWait.Visible = true;
            panelWait.BringToFront();
        }



        private void ShowOdczytywanieDanych()
        {
            this.labelWait.Text = "Trwa odczytywanie danych...";
            panelWait.Visible = true;
            panelWait.BringToFront();
        }

        /// <summary>
        /// The row position is saved before the reload so the same row can be reselected; if the
        /// reloaded list is shorter, for example position 3 with only 2 items, the position is left
        /// as the rebind set it.
        /// </summary>
        private void DoEditCurrent()
        {
            int position = sqlServiceItemBindingSource.Position;
            ShowProszeCzekac();
            Sync.SyncDelayed2[20] = delegate ()
            {
                try
                {
                sqlServiceItemBindingSource.DataSource = GetSqlServerItems();
                if (position >= 0 && position < sqlServiceItemBindingSource.Count)
                    sqlServiceItemBindingSource.Position = position;
                this.buttonEdit.Enabled = this.sqlServiceItemBindingSource.Count > 0;
                this.ReadFirewallInfo();
                this.ReadSqlBrowserInfo();
                }
                catch (Exception ex)
                {
                    // On a failed reload the wait panel is hidden and no dialog opens.
                    panelWait.Visible = false;
                    MsgBox.ShowException(ex);
                    return;
                }

                panelWait.Visible = false;
                // An empty service list leaves nothing to edit, so no dialog is shown.
                if (this.Current == null)
                    return;
                Form form = new Form();
                form.Text = "Parametry " + this.Current.Name;

                SqlConfigControl ctl = new SqlConfigControl();
                ctl.ConfigObject = this.Current;
                ctl.Init();
                ctl.Dock = DockStyle.Fill;
                form.Controls.Add(ctl);
                form.Width = 800;
                form.Height = 600;
                form.StartPosition = FormStartPosition.CenterScreen;

                panelWait.Visible = false;
                // ShowDialog blocks until the editor closes; the full reload after it shows any
                // changes made there.
                form.ShowDialog();
                DoRefreshAll();

            }
            ;

        }

        /// <summary>
        /// Unlike the service editor, no reload happens before the dialog, and the wait panel is
        /// hidden only after the dialog closes.
        /// </summary>
        private void DoEditSQLBrowser()
        {
            ShowProszeCzekac();
            Sync.SyncDelayed2[20] = delegate ()
            {

                Form form = new Form();
                form.Text = "Parametry SQLBrowser";

                SqlBrowserControl ctl = new SqlBrowserControl();
                ctl.ConfigObject = SqlBrowserController.Instance;
                ctl.Init();
                ctl.Dock = DockStyle.Fill;
                form.Controls.Add(ctl);
                form.Width = 800;
                form.Height = 600;
                form.StartPosition = FormStartPosition.CenterScreen;

                form.ShowDialog();
                panelWait.Visible = false;
                DoRefreshAll();
            }
            ;

        }

        private void DoEditFirewall()
        {
            ShowProszeCzekac();
            // Same pattern as the SQLBrowser editor, with key 50 given to Sync and the wait panel
            // hidden before the dialog opens.
            Sync.SyncDelayed2[50] = delegate ()
            {


                Form form = new Form();
                form.Text = "Parametry zapory Windows";

                FirewallControl ctl = new FirewallControl();
                ctl.ConfigObject = FirewallHelper.Instance;
                ctl.Init();
                ctl.Dock = DockStyle.Fill;
                form.Controls.Add(ctl);
                form.Width = 800;
                form.Height = 600;
                form.StartPosition = FormStartPosition.CenterScreen;

                panelWait.Visible = false;
                form.ShowDialog();
                DoRefreshAll();
            }
            ;

        }

        /// <summary>
        /// The first load runs on Shown, after the window has been displayed, so the wait panel can
        /// appear over it.
        /// </summary>
        private void MainForm_Shown(object sender, EventArgs e)
        {
            DoRefreshAll();
        }

        private void dataGridView1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Double-clicking the grid opens the same editor as the Edit button.
            DoEditCurrent();

        }

        private void dataGridView1_DoubleClick(object sender, EventArgs e)
        {

        }

        private void buttonZmienKonfiguracjeZapory_Click(object sender, EventArgs e)
        {
            DoEditFirewall();
        }

        private void buttonZmienKonfiguracjeSqlBrowser_Click(object sender, EventArgs e)
        {
            DoEditSQLBrowser();
        }
    }
}
