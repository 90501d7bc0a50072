// Stands in for DevExpress XtraScheduler (v14.1): the scheduler storage (appointments built from a
// bound list through field mappings, custom fields, batched updates) and the scheduler control,
// here a plain list of the storage's appointments on a ListView (the day/week/month views are not
// drawn). CreateAppointment and a double-click raise EditAppointmentFormShowing, as the edit form
// would open.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace DevExpress.XtraScheduler
{
    public enum SchedulerViewType { Day = 0, Week = 1, Month = 2, WorkWeek = 3, Timeline = 4, Gantt = 5, FullWeek = 6, Agenda = 7 }

    /// <summary>Which fields of the bound records hold the appointment's values.</summary>
    public partial class AppointmentMappingInfo
    {
        public string AppointmentId { get; set; }
        public string Subject { get; set; }
        public string Description { get; set; }
        public string Location { get; set; }
        public string Start { get; set; }
        public string End { get; set; }
        public string AllDay { get; set; }
        public string Label { get; set; }
        public string Type { get; set; }
        public string RecurrenceInfo { get; set; }
    }

    public partial class AppointmentCustomFieldMapping
    {
        public AppointmentCustomFieldMapping(string name, string member) { Name = name; Member = member; }
        public string Name { get; set; }
        public string Member { get; set; }
    }

    public partial class AppointmentCustomFieldMappingCollection : Collection<AppointmentCustomFieldMapping> { }

    public partial class AppointmentStorage
    {
        private readonly SchedulerStorage storage;
        private object dataSource;
        private List<Appointment> items = new List<Appointment>();

        internal AppointmentStorage(SchedulerStorage storage)
        {
            this.storage = storage;
            Mappings = new AppointmentMappingInfo();
            CustomFieldMappings = new AppointmentCustomFieldMappingCollection();
        }

        public AppointmentMappingInfo Mappings { get; private set; }
        public AppointmentCustomFieldMappingCollection CustomFieldMappings { get; private set; }

        /// <summary>The bound records (a list, or a BindingSource); its changes rebuild the appointments.</summary>
        public object DataSource
        {
            get { return dataSource; }
            set
            {
                var old = dataSource as IBindingList;
                if (old != null) old.ListChanged -= OnListChanged;
                dataSource = value;
                var bl = value as IBindingList;
                if (bl != null) bl.ListChanged += OnListChanged;
                Reload();
            }
        }

        public int Count { get { return items.Count; } }
        public Appointment this[int index] { get { return items[index]; } }
        public IList<Appointment> Items { get { return items.AsReadOnly(); } }

        private void OnListChanged(object sender, ListChangedEventArgs e) { Reload(); }

        /// <summary>Builds the appointments again from the bound records.</summary>
        public void Reload()
        {
            var list = new List<Appointment>();
            var records = dataSource as IEnumerable;
            var src = dataSource as IListSource;
            if (src != null) records = src.GetList();
            if (records != null)
                foreach (var record in records)
                    list.Add(FromRecord(record));
            items = list;
            storage.OnAppointmentsChanged();
        }

        internal Appointment FromRecord(object record)
        {
            var props = TypeDescriptor.GetProperties(record);
            Func<string, object> read = member =>
            {
                if (string.IsNullOrEmpty(member)) return null;
                var p = props.Find(member, false);
                return p == null ? null : p.GetValue(record);
            };
            var m = Mappings;
            var recurrence = Xml.RecurrenceInfoXmlPersistenceHelper.ObjectFromXml(read(m.RecurrenceInfo) as string);
            var apt = new Appointment(AppointmentType.Normal);
            if (recurrence != null)
                apt.SetRecurrenceInfo(recurrence);
            apt.Id = read(m.AppointmentId);
            apt.Subject = (string)read(m.Subject) ?? string.Empty;
            apt.Description = (string)read(m.Description);
            apt.Location = (string)read(m.Location);
            var start = read(m.Start);
            if (start != null) apt.Start = (DateTime)start;
            var end = read(m.End);
            apt.End = end != null ? (DateTime)end : apt.Start;
            var allDay = read(m.AllDay);
            apt.AllDay = allDay != null && (bool)allDay;
            var label = read(m.Label);
            if (label != null) apt.LabelId = Convert.ToInt32(label);
            foreach (var cf in CustomFieldMappings)
                apt.CustomFields[cf.Name] = read(cf.Member);
            return apt;
        }
    }

    public partial class SchedulerStorage : Component
    {
        private int updateLevel;
        private bool changedInUpdate;

        public SchedulerStorage()
        {
            Appointments = new AppointmentStorage(this);
        }

        public SchedulerStorage(IContainer container) : this()
        {
            container.Add(this);
        }

        public AppointmentStorage Appointments { get; private set; }
        public bool EnableReminders { get; set; }

        /// <summary>Raised when the appointments were built again (after EndUpdate when batched).</summary>
        public event EventHandler AppointmentsChanged;

        public void BeginUpdate() { updateLevel++; }

        public void EndUpdate()
        {
            if (updateLevel > 0) updateLevel--;
            if (updateLevel == 0 && changedInUpdate)
            {
                changedInUpdate = false;
                OnAppointmentsChanged();
            }
        }

        public bool IsUpdateLocked { get { return updateLevel > 0; } }

        internal void OnAppointmentsChanged()
        {
            if (updateLevel > 0) { changedInUpdate = true; return; }
            var h = AppointmentsChanged;
            if (h != null) h(this, EventArgs.Empty);
        }

        public void RefreshData() { Appointments.Reload(); }
    }

    public partial class SchedulerViewBase
    {
        private readonly SchedulerControl control;
        internal SchedulerViewBase(SchedulerControl control) { this.control = control; }
        public TimeInterval SelectedInterval { get { return control.SelectedInterval; } }
        public SchedulerViewType Type { get { return control.ActiveViewType; } }
    }

    public partial class AppointmentFormEventArgs : EventArgs
    {
        public AppointmentFormEventArgs(Appointment appointment) { Appointment = appointment; }
        public Appointment Appointment { get; private set; }
        public bool Handled { get; set; }
        public bool OpenRecurrenceForm { get; set; }
    }

    public delegate void AppointmentFormEventHandler(object sender, AppointmentFormEventArgs e);

    public partial class SchedulerControl : UserControl
    {
        private SchedulerStorage storage;
        private readonly ListView list;
        private DateTime selectedDate = DateTime.Today;

        public SchedulerControl()
        {
            list = new ListView { Dock = DockStyle.Fill, View = View.Details, FullRowSelect = true, HideSelection = false };
            list.Columns.Add("Start", 130);
            list.Columns.Add("End", 130);
            list.Columns.Add("Subject", 250);
            list.Columns.Add("Location", 150);
            list.DoubleClick += (o, e) =>
            {
                var apt = SelectedAppointment;
                if (apt != null) ShowEditAppointmentForm(apt, false);
            };
            Controls.Add(list);
            ActiveViewType = SchedulerViewType.Day;
        }

        public SchedulerStorage Storage
        {
            get { return storage; }
            set
            {
                if (storage != null) storage.AppointmentsChanged -= OnAppointmentsChanged;
                storage = value;
                if (storage != null) storage.AppointmentsChanged += OnAppointmentsChanged;
                FillList();
            }
        }

        public SchedulerViewType ActiveViewType { get; set; }
        public SchedulerViewBase ActiveView { get { return new SchedulerViewBase(this); } }
        public DateTime Start { get { return selectedDate; } set { selectedDate = value.Date; } }

        /// <summary>The selected cells: the selected day, whole.</summary>
        public TimeInterval SelectedInterval { get { return new TimeInterval(selectedDate, selectedDate.AddDays(1)); } }

        public Appointment SelectedAppointment
        {
            get { return list.SelectedItems.Count == 0 ? null : list.SelectedItems[0].Tag as Appointment; }
        }

        /// <summary>Raised before the appointment edit form opens; a handler that shows its own form sets Handled.</summary>
        public event AppointmentFormEventHandler EditAppointmentFormShowing;

        public void RefreshData()
        {
            if (storage != null) storage.RefreshData();
            FillList();
        }

        /// <summary>Starts a new appointment over the selected interval and opens its edit form.</summary>
        public void CreateAppointment(bool allDay, bool recurring)
        {
            var interval = SelectedInterval;
            var apt = new Appointment(recurring ? AppointmentType.Pattern : AppointmentType.Normal)
            {
                Start = interval.Start,
                End = interval.End,
                AllDay = allDay
            };
            if (recurring) apt.RecurrenceInfo.Start = apt.Start;
            ShowEditAppointmentForm(apt, recurring);
        }

        public void ShowEditAppointmentForm(Appointment apt, bool openRecurrenceForm)
        {
            var h = EditAppointmentFormShowing;
            if (h != null)
                h(this, new AppointmentFormEventArgs(apt) { OpenRecurrenceForm = openRecurrenceForm });
        }

        private void OnAppointmentsChanged(object sender, EventArgs e) { FillList(); }

        private void FillList()
        {
            list.BeginUpdate();
            list.Items.Clear();
            if (storage != null)
                foreach (var apt in storage.Appointments.Items.OrderBy(a => a.Start))
                {
                    var item = new ListViewItem(new[] { apt.Start.ToString("g"), apt.End.ToString("g"), apt.Subject, apt.Location ?? string.Empty });
                    item.Tag = apt;
                    list.Items.Add(item);
                }
            list.EndUpdate();
        }
    }
}
