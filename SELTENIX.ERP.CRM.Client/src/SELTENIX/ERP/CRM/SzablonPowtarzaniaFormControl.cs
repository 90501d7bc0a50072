/*
 * A WinForms editor for a recurrence template, with its fields bound through BindingSource to
 * SzablonPowtarzania. The constructor first builds the designer controls, then creates the
 * presenter. It then sets a minimum of 1 on the periodicity, day-number and occurrence-count spin
 * editors, and fills the month lookup. BeforeShow ties each group of editors' Enabled state to its
 * recurrence-type flag, so only the selected type's fields can be edited.
 */
using SELTENIX.Core.Client.Interfaces;
using System.Collections.Generic;
using System.Windows.Forms;
using SELTENIX.ERP.CRM.BO;
using DevExpress.XtraEditors;
using SELTENIX.Core.Controls.Helpers;
using DevExpress.XtraScheduler;
using System.Collections;
using SELTENIX.Core.Client.Business;

namespace SELTENIX.ERP.CRM
{
    [FormControl(Name = "SzablonPowtarzaniaForm", Description = "FormDescription", Presenter=typeof(SzablonPowtarzaniaFormPresenter), InputElements = "InputFormElements")]
    public partial class SzablonPowtarzaniaFormControl : UserControl, ITransferrableView
    {
        private SzablonPowtarzaniaFormPresenter _presenter;

        public SzablonPowtarzaniaFormControl()
        {
            InitializeComponent();
            _presenter = new SzablonPowtarzaniaFormPresenter(this);
            // Runs after InitializeComponent, because the spin editors must already exist to
            // receive the limit.
            ValueLimitHelper.ApplyMinValue(1, DailyPeriodicity, WeeklyPeriodicity, MonthlyPeriodicity, OccurrenceCountControl, DayNumberMonthControl, DayNumberYearControl);
            _presenter.InitLookupMonths(MonthControl.Properties);
        }

        public IList<Control> TransferrableControls
        {
            get { return null; }
        }

        public IPresenter IPresenter
        {
            get { return _presenter; }
        }

        /// <summary>
        /// Call at most once per instance: a second call would bind Enabled again on the same
        /// controls, which the bindings collection rejects.
        /// </summary>
        internal void BeforeShow()
        {
            // add weekday bindings
            AddBinding("Enabled", "RecurrenceTypeWeekly", weekDaysFridayCheckEdit, weekDaysMondayCheckEdit, weekDaysSaturdayCheckEdit, weekDaysSundayCheckEdit, weekDaysThursdayCheckEdit, weekDaysTuesdayCheckEdit, weekDaysWednesdayCheckEdit, WeeklyPeriodicity);
            // add daily bindings
            AddBinding("Enabled", "RecurrenceTypeDaily", DailyPeriodicity);
            // add monthly bindings.
            AddBinding("Enabled", "RecurrenceTypeMonthly", MonthlyPeriodicity, DayNumberMonthControl);
            // add yearly bindings
            AddBinding("Enabled", "RecurrenceTypeYearly", MonthControl, DayNumberYearControl);
        }

        private void AddBinding(string propertyName, string dataMember, params Control[] controls)
        {
            foreach (Control control in controls)
            {
                // A fresh Binding is built for each control because one Binding instance can be
                // attached to only one control.
                Binding binding = new Binding(propertyName, BindingSource, dataMember, true, DataSourceUpdateMode.OnPropertyChanged);
                control.DataBindings.Add(binding);
            }
        }
    }
}
