using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraScheduler;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.CRM.BO;

namespace SELTENIX.ERP.CRM.Client
{
    /// <summary>
    /// The CRM calendar screen: the user's calendars (with their tick) beside the scheduler, whose
    /// storage shows the bound events. A new appointment or a double-clicked one opens the event's
    /// insert or update form through the presenter.
    /// </summary>
    [FormControl(Name = "KalendarzCRM", Presenter = typeof(KalendarzCRMPresenter))]
    public class KalendarzCRMControl : UserControl, ITransferrableView
    {
        private readonly KalendarzCRMPresenter _presenter;

        public BindingSource crmMojeKalendarzeBindingSource;
        public BindingSource BindingSource;
        public SchedulerStorage schedulerStorage1;
        public SchedulerControl schedulerControl1;
        private DataGridView kalendarzeGrid;

        /// <summary>The deleted events with their Outlook ids (read by the Outlook import).</summary>
        public List<crmWydarzenie> UsunieteWydarzenia = new List<crmWydarzenie>();

        public KalendarzCRMControl()
        {
            InitializeComponent();
            _presenter = new KalendarzCRMPresenter(this);
        }

        private void InitializeComponent()
        {
            crmMojeKalendarzeBindingSource = new BindingSource();
            BindingSource = new BindingSource();
            schedulerStorage1 = new SchedulerStorage();
            schedulerControl1 = new SchedulerControl();
            kalendarzeGrid = new DataGridView();

            var m = schedulerStorage1.Appointments.Mappings;
            m.AppointmentId = "IdWydarzenia";
            m.Subject = "Temat";
            m.Description = "Opis";
            m.Location = "Lokalizacja";
            m.Start = "DataRozpoczecia";
            m.End = "DataZakonczenia";
            m.AllDay = "CzyCalodniowe";
            m.RecurrenceInfo = "PowtarzanieInfo";
            foreach (var field in new[] { "IdWydarzenia", "IdKalendarza", "OutlookId", "DataModyfikacji" })
                schedulerStorage1.Appointments.CustomFieldMappings.Add(new AppointmentCustomFieldMapping(field, field));
            schedulerStorage1.Appointments.DataSource = BindingSource;

            kalendarzeGrid.AutoGenerateColumns = false;
            kalendarzeGrid.AllowUserToAddRows = false;
            kalendarzeGrid.AllowUserToDeleteRows = false;
            kalendarzeGrid.RowHeadersVisible = false;
            kalendarzeGrid.Columns.Add(new DataGridViewCheckBoxColumn { DataPropertyName = "CzyZaznaczony", Width = 30 });
            kalendarzeGrid.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "Nazwa", ReadOnly = true, AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill });
            kalendarzeGrid.DataSource = crmMojeKalendarzeBindingSource;
            kalendarzeGrid.Dock = DockStyle.Left;
            kalendarzeGrid.Width = 200;

            schedulerControl1.Storage = schedulerStorage1;
            schedulerControl1.Dock = DockStyle.Fill;
            schedulerControl1.EditAppointmentFormShowing += schedulerControl1_EditAppointmentFormShowing;

            Controls.Add(schedulerControl1);
            Controls.Add(kalendarzeGrid);
            Size = new System.Drawing.Size(900, 600);
        }

        /// <summary>A stored event opens its update form, a new appointment the insert form.</summary>
        private void schedulerControl1_EditAppointmentFormShowing(object sender, AppointmentFormEventArgs e)
        {
            e.Handled = true;
            AsyncHandler done = (o, a) => Extenders.WhenErrorThenShow(a);
            var id = e.Appointment.CustomFields["IdWydarzenia"];
            if (id == null)
                _presenter.ShowInsertForm(e.Appointment, done);
            else
                _presenter.ShowUpdateForm(e.Appointment, done);
        }

        internal void BeforeShow()
        {
        }

        /// <summary>Restores the view and reminder switch the presenter saved on close.</summary>
        internal void AfterShow()
        {
            var activeView = Cops.Configurations["CRM.ActiveView"];
            if (activeView is int)
                schedulerControl1.ActiveViewType = (SchedulerViewType)(int)activeView;
            var reminders = Cops.Configurations["CRM.EnableReminders"];
            if (reminders is bool)
                schedulerStorage1.EnableReminders = (bool)reminders;
        }

        /// <summary>Builds the appointments again from the bound events.</summary>
        internal void BeginRefreshScheduler(AsyncHandler finished)
        {
            try
            {
                schedulerControl1.RefreshData();
            }
            catch (Exception ex)
            {
                finished(this, AsyncArgs.MakeErrorArgs(ex));
                return;
            }
            finished(this, AsyncArgs.Empty);
        }

        public IList<Control> TransferrableControls { get { return null; } }

        public IPresenter IPresenter { get { return _presenter; } }
    }
}
