namespace SELTENIX.ERP.CRM
{
    partial class SzablonPowtarzaniaFormControl
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.Label endLabel;
            System.Windows.Forms.Label recurrenceRangeEndByDateLabel;
            System.Windows.Forms.Label recurrenceRangeNoEndDateLabel;
            System.Windows.Forms.Label recurrenceRangeOccurrenceCountLabel;
            System.Windows.Forms.Label recurrenceTypeDailyLabel;
            System.Windows.Forms.Label recurrenceTypeMonthlyLabel;
            System.Windows.Forms.Label recurrenceTypeWeeklyLabel;
            System.Windows.Forms.Label recurrenceTypeYearlyLabel;
            System.Windows.Forms.Label startLabel;
            System.Windows.Forms.Label weekDaysFridayLabel;
            System.Windows.Forms.Label weekDaysMondayLabel;
            System.Windows.Forms.Label weekDaysSaturdayLabel;
            System.Windows.Forms.Label weekDaysSundayLabel;
            System.Windows.Forms.Label weekDaysThursdayLabel;
            System.Windows.Forms.Label weekDaysTuesdayLabel;
            System.Windows.Forms.Label weekDaysWednesdayLabel;
            System.Windows.Forms.Label dayNumberLabel;
            SELTENIX.Core.Controls.AutoComplete.BusinessBindingOperator businessBindingOperator1 = new SELTENIX.Core.Controls.AutoComplete.BusinessBindingOperator();
            SELTENIX.Core.Controls.AutoComplete.ValidationCancelledOperator validationCancelledOperator1 = new SELTENIX.Core.Controls.AutoComplete.ValidationCancelledOperator();
            this.MonthControl = new SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor();
            this.BindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.recurrenceRangeEndByDateCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.recurrenceRangeNoEndDateCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.recurrenceRangeOccurrenceCountCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.recurrenceTypeDailyCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.recurrenceTypeMonthlyCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.recurrenceTypeWeeklyCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.recurrenceTypeYearlyCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.weekDaysFridayCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.weekDaysMondayCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.weekDaysSaturdayCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.weekDaysSundayCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.weekDaysThursdayCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.weekDaysTuesdayCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.weekDaysWednesdayCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.endDateEdit = new DevExpress.XtraEditors.DateEdit();
            this.WeeklyPeriodicity = new DevExpress.XtraEditors.SpinEdit();
            this.startDateEdit = new DevExpress.XtraEditors.DateEdit();
            this.DailyPeriodicity = new DevExpress.XtraEditors.SpinEdit();
            this.MonthlyPeriodicity = new DevExpress.XtraEditors.SpinEdit();
            this.extender = new SELTENIX.Core.Controls.ExtensionProviders.ControlExtender();
            this.DayNumberMonthControl = new DevExpress.XtraEditors.SpinEdit();
            this.DayNumberYearControl = new DevExpress.XtraEditors.SpinEdit();
            this.StartTimeControl = new DevExpress.XtraEditors.DateEdit();
            this.EndTimeControl = new DevExpress.XtraEditors.DateEdit();
            this.OccurrenceCountControl = new DevExpress.XtraEditors.SpinEdit();
            endLabel = new System.Windows.Forms.Label();
            recurrenceRangeEndByDateLabel = new System.Windows.Forms.Label();
            recurrenceRangeNoEndDateLabel = new System.Windows.Forms.Label();
            recurrenceRangeOccurrenceCountLabel = new System.Windows.Forms.Label();
            recurrenceTypeDailyLabel = new System.Windows.Forms.Label();
            recurrenceTypeMonthlyLabel = new System.Windows.Forms.Label();
            recurrenceTypeWeeklyLabel = new System.Windows.Forms.Label();
            recurrenceTypeYearlyLabel = new System.Windows.Forms.Label();
            startLabel = new System.Windows.Forms.Label();
            weekDaysFridayLabel = new System.Windows.Forms.Label();
            weekDaysMondayLabel = new System.Windows.Forms.Label();
            weekDaysSaturdayLabel = new System.Windows.Forms.Label();
            weekDaysSundayLabel = new System.Windows.Forms.Label();
            weekDaysThursdayLabel = new System.Windows.Forms.Label();
            weekDaysTuesdayLabel = new System.Windows.Forms.Label();
            weekDaysWednesdayLabel = new System.Windows.Forms.Label();
            dayNumberLabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label occurrenceCountLabel = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.MonthControl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.recurrenceRangeEndByDateCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.recurrenceRangeNoEndDateCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.recurrenceRangeOccurrenceCountCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.recurrenceTypeDailyCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.recurrenceTypeMonthlyCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.recurrenceTypeWeeklyCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.recurrenceTypeYearlyCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.weekDaysFridayCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.weekDaysMondayCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.weekDaysSaturdayCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.weekDaysSundayCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.weekDaysThursdayCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.weekDaysTuesdayCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.weekDaysWednesdayCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.endDateEdit.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.endDateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.WeeklyPeriodicity.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.startDateEdit.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.startDateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DailyPeriodicity.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MonthlyPeriodicity.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DayNumberMonthControl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DayNumberYearControl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.StartTimeControl.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.StartTimeControl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EndTimeControl.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EndTimeControl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OccurrenceCountControl.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // endLabel
            // 
            endLabel.AutoSize = true;
            endLabel.Location = new System.Drawing.Point(696, 255);
            endLabel.Name = "endLabel";
            endLabel.Size = new System.Drawing.Size(29, 13);
            endLabel.TabIndex = 34;
            endLabel.Text = "End:";
            // 
            // recurrenceRangeEndByDateLabel
            // 
            recurrenceRangeEndByDateLabel.AutoSize = true;
            recurrenceRangeEndByDateLabel.Location = new System.Drawing.Point(462, 7);
            recurrenceRangeEndByDateLabel.Name = "recurrenceRangeEndByDateLabel";
            recurrenceRangeEndByDateLabel.Size = new System.Drawing.Size(164, 13);
            recurrenceRangeEndByDateLabel.TabIndex = 40;
            recurrenceRangeEndByDateLabel.Text = "Recurrence Range End By Date:";
            // 
            // recurrenceRangeNoEndDateLabel
            // 
            recurrenceRangeNoEndDateLabel.AutoSize = true;
            recurrenceRangeNoEndDateLabel.Location = new System.Drawing.Point(462, 32);
            recurrenceRangeNoEndDateLabel.Name = "recurrenceRangeNoEndDateLabel";
            recurrenceRangeNoEndDateLabel.Size = new System.Drawing.Size(166, 13);
            recurrenceRangeNoEndDateLabel.TabIndex = 42;
            recurrenceRangeNoEndDateLabel.Text = "Recurrence Range No End Date:";
            // 
            // recurrenceRangeOccurrenceCountLabel
            // 
            recurrenceRangeOccurrenceCountLabel.AutoSize = true;
            recurrenceRangeOccurrenceCountLabel.Location = new System.Drawing.Point(462, 57);
            recurrenceRangeOccurrenceCountLabel.Name = "recurrenceRangeOccurrenceCountLabel";
            recurrenceRangeOccurrenceCountLabel.Size = new System.Drawing.Size(191, 13);
            recurrenceRangeOccurrenceCountLabel.TabIndex = 44;
            recurrenceRangeOccurrenceCountLabel.Text = "Recurrence Range Occurrence Count:";
            // 
            // recurrenceTypeDailyLabel
            // 
            recurrenceTypeDailyLabel.AutoSize = true;
            recurrenceTypeDailyLabel.Location = new System.Drawing.Point(3, 6);
            recurrenceTypeDailyLabel.Name = "recurrenceTypeDailyLabel";
            recurrenceTypeDailyLabel.Size = new System.Drawing.Size(119, 13);
            recurrenceTypeDailyLabel.TabIndex = 46;
            recurrenceTypeDailyLabel.Text = "Recurrence Type Daily:";
            // 
            // recurrenceTypeMonthlyLabel
            // 
            recurrenceTypeMonthlyLabel.AutoSize = true;
            recurrenceTypeMonthlyLabel.Location = new System.Drawing.Point(3, 31);
            recurrenceTypeMonthlyLabel.Name = "recurrenceTypeMonthlyLabel";
            recurrenceTypeMonthlyLabel.Size = new System.Drawing.Size(133, 13);
            recurrenceTypeMonthlyLabel.TabIndex = 48;
            recurrenceTypeMonthlyLabel.Text = "Recurrence Type Monthly:";
            // 
            // recurrenceTypeWeeklyLabel
            // 
            recurrenceTypeWeeklyLabel.AutoSize = true;
            recurrenceTypeWeeklyLabel.Location = new System.Drawing.Point(3, 56);
            recurrenceTypeWeeklyLabel.Name = "recurrenceTypeWeeklyLabel";
            recurrenceTypeWeeklyLabel.Size = new System.Drawing.Size(132, 13);
            recurrenceTypeWeeklyLabel.TabIndex = 50;
            recurrenceTypeWeeklyLabel.Text = "Recurrence Type Weekly:";
            // 
            // recurrenceTypeYearlyLabel
            // 
            recurrenceTypeYearlyLabel.AutoSize = true;
            recurrenceTypeYearlyLabel.Location = new System.Drawing.Point(3, 81);
            recurrenceTypeYearlyLabel.Name = "recurrenceTypeYearlyLabel";
            recurrenceTypeYearlyLabel.Size = new System.Drawing.Size(125, 13);
            recurrenceTypeYearlyLabel.TabIndex = 52;
            recurrenceTypeYearlyLabel.Text = "Recurrence Type Yearly:";
            // 
            // startLabel
            // 
            startLabel.AutoSize = true;
            startLabel.Location = new System.Drawing.Point(61, 296);
            startLabel.Name = "startLabel";
            startLabel.Size = new System.Drawing.Size(32, 13);
            startLabel.TabIndex = 54;
            startLabel.Text = "Start:";
            // 
            // weekDaysFridayLabel
            // 
            weekDaysFridayLabel.AutoSize = true;
            weekDaysFridayLabel.Location = new System.Drawing.Point(61, 347);
            weekDaysFridayLabel.Name = "weekDaysFridayLabel";
            weekDaysFridayLabel.Size = new System.Drawing.Size(97, 13);
            weekDaysFridayLabel.TabIndex = 58;
            weekDaysFridayLabel.Text = "Week Days Friday:";
            // 
            // weekDaysMondayLabel
            // 
            weekDaysMondayLabel.AutoSize = true;
            weekDaysMondayLabel.Location = new System.Drawing.Point(61, 372);
            weekDaysMondayLabel.Name = "weekDaysMondayLabel";
            weekDaysMondayLabel.Size = new System.Drawing.Size(107, 13);
            weekDaysMondayLabel.TabIndex = 60;
            weekDaysMondayLabel.Text = "Week Days Monday:";
            // 
            // weekDaysSaturdayLabel
            // 
            weekDaysSaturdayLabel.AutoSize = true;
            weekDaysSaturdayLabel.Location = new System.Drawing.Point(61, 397);
            weekDaysSaturdayLabel.Name = "weekDaysSaturdayLabel";
            weekDaysSaturdayLabel.Size = new System.Drawing.Size(111, 13);
            weekDaysSaturdayLabel.TabIndex = 62;
            weekDaysSaturdayLabel.Text = "Week Days Saturday:";
            // 
            // weekDaysSundayLabel
            // 
            weekDaysSundayLabel.AutoSize = true;
            weekDaysSundayLabel.Location = new System.Drawing.Point(61, 422);
            weekDaysSundayLabel.Name = "weekDaysSundayLabel";
            weekDaysSundayLabel.Size = new System.Drawing.Size(105, 13);
            weekDaysSundayLabel.TabIndex = 64;
            weekDaysSundayLabel.Text = "Week Days Sunday:";
            // 
            // weekDaysThursdayLabel
            // 
            weekDaysThursdayLabel.AutoSize = true;
            weekDaysThursdayLabel.Location = new System.Drawing.Point(61, 447);
            weekDaysThursdayLabel.Name = "weekDaysThursdayLabel";
            weekDaysThursdayLabel.Size = new System.Drawing.Size(113, 13);
            weekDaysThursdayLabel.TabIndex = 66;
            weekDaysThursdayLabel.Text = "Week Days Thursday:";
            // 
            // weekDaysTuesdayLabel
            // 
            weekDaysTuesdayLabel.AutoSize = true;
            weekDaysTuesdayLabel.Location = new System.Drawing.Point(61, 472);
            weekDaysTuesdayLabel.Name = "weekDaysTuesdayLabel";
            weekDaysTuesdayLabel.Size = new System.Drawing.Size(110, 13);
            weekDaysTuesdayLabel.TabIndex = 68;
            weekDaysTuesdayLabel.Text = "Week Days Tuesday:";
            // 
            // weekDaysWednesdayLabel
            // 
            weekDaysWednesdayLabel.AutoSize = true;
            weekDaysWednesdayLabel.Location = new System.Drawing.Point(61, 497);
            weekDaysWednesdayLabel.Name = "weekDaysWednesdayLabel";
            weekDaysWednesdayLabel.Size = new System.Drawing.Size(126, 13);
            weekDaysWednesdayLabel.TabIndex = 70;
            weekDaysWednesdayLabel.Text = "Week Days Wednesday:";
            // 
            // dayNumberLabel
            // 
            dayNumberLabel.AutoSize = true;
            dayNumberLabel.Location = new System.Drawing.Point(721, 158);
            dayNumberLabel.Name = "dayNumberLabel";
            dayNumberLabel.Size = new System.Drawing.Size(69, 13);
            dayNumberLabel.TabIndex = 73;
            dayNumberLabel.Text = "Day Number:";
            // 
            // MonthControl
            // 
            this.MonthControl.BusinessBindingOperator = businessBindingOperator1;
            this.MonthControl.DataBindings.Add(new System.Windows.Forms.Binding("UniqueId", this.BindingSource, "Month", true));
            this.MonthControl.EmptyResultsOperator = null;
            this.MonthControl.ExtraActionsOperator = null;
            this.MonthControl.IsAccepting = false;
            this.MonthControl.IsValidating = false;
            this.MonthControl.Location = new System.Drawing.Point(525, 365);
            this.MonthControl.Name = "MonthControl";
            this.MonthControl.Properties.AcceptLookupText = false;
            this.MonthControl.Properties.ActLikePopupLink = false;
            this.MonthControl.Properties.BusinessBindingOperator = businessBindingOperator1;
            this.MonthControl.Properties.CustomReadOnly = false;
            this.MonthControl.Properties.CustomValidationFirst = false;
            this.MonthControl.Properties.ExtraActionsOperator = null;
            this.MonthControl.Properties.QueryOperator = null;
            this.MonthControl.QueryOperator = null;
            this.MonthControl.ResultsViewOperator = null;
            this.MonthControl.Size = new System.Drawing.Size(265, 20);
            this.MonthControl.TabIndex = 76;
            this.MonthControl.UniqueId = null;
            validationCancelledOperator1.Editor = this.MonthControl;
            this.MonthControl.ValidationCancelledOperator = validationCancelledOperator1;
            // 
            // BindingSource
            // 
            this.BindingSource.DataSource = typeof(SELTENIX.ERP.CRM.BO.SzablonPowtarzania);
            // 
            // occurrenceCountLabel
            // 
            occurrenceCountLabel.AutoSize = true;
            occurrenceCountLabel.Location = new System.Drawing.Point(1024, 120);
            occurrenceCountLabel.Name = "occurrenceCountLabel";
            occurrenceCountLabel.Size = new System.Drawing.Size(97, 13);
            occurrenceCountLabel.TabIndex = 78;
            occurrenceCountLabel.Text = "Occurrence Count:";
            // 
            // recurrenceRangeEndByDateCheckEdit
            // 
            this.recurrenceRangeEndByDateCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "RecurrenceRangeEndByDate", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.extender.SetLocalizationKeyForPrompt(this.recurrenceRangeEndByDateCheckEdit, "recurrenceRangeEndByDateCheckEdit");
            this.extender.SetLocalizationKeyForText(this.recurrenceRangeEndByDateCheckEdit, "recurrenceRangeEndByDateCheckEdit");
            this.recurrenceRangeEndByDateCheckEdit.Location = new System.Drawing.Point(659, 4);
            this.recurrenceRangeEndByDateCheckEdit.Name = "recurrenceRangeEndByDateCheckEdit";
            this.recurrenceRangeEndByDateCheckEdit.Properties.Caption = "recurrenceRangeEndByDateCheckEdit";
            this.recurrenceRangeEndByDateCheckEdit.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.recurrenceRangeEndByDateCheckEdit.Properties.RadioGroupIndex = 2;
            this.recurrenceRangeEndByDateCheckEdit.Size = new System.Drawing.Size(254, 19);
            this.recurrenceRangeEndByDateCheckEdit.TabIndex = 41;
            this.recurrenceRangeEndByDateCheckEdit.TabStop = false;
            // 
            // recurrenceRangeNoEndDateCheckEdit
            // 
            this.recurrenceRangeNoEndDateCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "RecurrenceRangeNoEndDate", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.extender.SetLocalizationKeyForPrompt(this.recurrenceRangeNoEndDateCheckEdit, "recurrenceRangeNoEndDateCheckEdit");
            this.extender.SetLocalizationKeyForText(this.recurrenceRangeNoEndDateCheckEdit, "recurrenceRangeNoEndDateCheckEdit");
            this.recurrenceRangeNoEndDateCheckEdit.Location = new System.Drawing.Point(659, 29);
            this.recurrenceRangeNoEndDateCheckEdit.Name = "recurrenceRangeNoEndDateCheckEdit";
            this.recurrenceRangeNoEndDateCheckEdit.Properties.Caption = "recurrenceRangeNoEndDateCheckEdit";
            this.recurrenceRangeNoEndDateCheckEdit.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.recurrenceRangeNoEndDateCheckEdit.Properties.RadioGroupIndex = 2;
            this.recurrenceRangeNoEndDateCheckEdit.Size = new System.Drawing.Size(254, 19);
            this.recurrenceRangeNoEndDateCheckEdit.TabIndex = 43;
            this.recurrenceRangeNoEndDateCheckEdit.TabStop = false;
            // 
            // recurrenceRangeOccurrenceCountCheckEdit
            // 
            this.recurrenceRangeOccurrenceCountCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "RecurrenceRangeOccurrenceCount", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.extender.SetLocalizationKeyForPrompt(this.recurrenceRangeOccurrenceCountCheckEdit, "recurrenceRangeOccurrenceCountCheckEdit");
            this.extender.SetLocalizationKeyForText(this.recurrenceRangeOccurrenceCountCheckEdit, "recurrenceRangeOccurrenceCountCheckEdit");
            this.recurrenceRangeOccurrenceCountCheckEdit.Location = new System.Drawing.Point(659, 54);
            this.recurrenceRangeOccurrenceCountCheckEdit.Name = "recurrenceRangeOccurrenceCountCheckEdit";
            this.recurrenceRangeOccurrenceCountCheckEdit.Properties.Caption = "recurrenceRangeOccurrenceCountCheckEdit";
            this.recurrenceRangeOccurrenceCountCheckEdit.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.recurrenceRangeOccurrenceCountCheckEdit.Properties.RadioGroupIndex = 2;
            this.recurrenceRangeOccurrenceCountCheckEdit.Size = new System.Drawing.Size(254, 19);
            this.recurrenceRangeOccurrenceCountCheckEdit.TabIndex = 45;
            this.recurrenceRangeOccurrenceCountCheckEdit.TabStop = false;
            // 
            // recurrenceTypeDailyCheckEdit
            // 
            this.recurrenceTypeDailyCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "RecurrenceTypeDaily", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.extender.SetLocalizationKeyForPrompt(this.recurrenceTypeDailyCheckEdit, "recurrenceTypeDailyCheckEdit");
            this.extender.SetLocalizationKeyForText(this.recurrenceTypeDailyCheckEdit, "recurrenceTypeDailyCheckEdit");
            this.recurrenceTypeDailyCheckEdit.Location = new System.Drawing.Point(200, 3);
            this.recurrenceTypeDailyCheckEdit.Name = "recurrenceTypeDailyCheckEdit";
            this.recurrenceTypeDailyCheckEdit.Properties.Caption = "recurrenceTypeDailyCheckEdit";
            this.recurrenceTypeDailyCheckEdit.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.recurrenceTypeDailyCheckEdit.Properties.RadioGroupIndex = 1;
            this.recurrenceTypeDailyCheckEdit.Size = new System.Drawing.Size(249, 19);
            this.recurrenceTypeDailyCheckEdit.TabIndex = 47;
            this.recurrenceTypeDailyCheckEdit.TabStop = false;
            // 
            // recurrenceTypeMonthlyCheckEdit
            // 
            this.recurrenceTypeMonthlyCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "RecurrenceTypeMonthly", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.extender.SetLocalizationKeyForPrompt(this.recurrenceTypeMonthlyCheckEdit, "recurrenceTypeMonthlyCheckEdit");
            this.extender.SetLocalizationKeyForText(this.recurrenceTypeMonthlyCheckEdit, "recurrenceTypeMonthlyCheckEdit");
            this.recurrenceTypeMonthlyCheckEdit.Location = new System.Drawing.Point(200, 28);
            this.recurrenceTypeMonthlyCheckEdit.Name = "recurrenceTypeMonthlyCheckEdit";
            this.recurrenceTypeMonthlyCheckEdit.Properties.Caption = "recurrenceTypeMonthlyCheckEdit";
            this.recurrenceTypeMonthlyCheckEdit.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.recurrenceTypeMonthlyCheckEdit.Properties.RadioGroupIndex = 1;
            this.recurrenceTypeMonthlyCheckEdit.Size = new System.Drawing.Size(249, 19);
            this.recurrenceTypeMonthlyCheckEdit.TabIndex = 49;
            this.recurrenceTypeMonthlyCheckEdit.TabStop = false;
            // 
            // recurrenceTypeWeeklyCheckEdit
            // 
            this.recurrenceTypeWeeklyCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "RecurrenceTypeWeekly", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.extender.SetLocalizationKeyForPrompt(this.recurrenceTypeWeeklyCheckEdit, "recurrenceTypeWeeklyCheckEdit");
            this.extender.SetLocalizationKeyForText(this.recurrenceTypeWeeklyCheckEdit, "recurrenceTypeWeeklyCheckEdit");
            this.recurrenceTypeWeeklyCheckEdit.Location = new System.Drawing.Point(200, 53);
            this.recurrenceTypeWeeklyCheckEdit.Name = "recurrenceTypeWeeklyCheckEdit";
            this.recurrenceTypeWeeklyCheckEdit.Properties.Caption = "recurrenceTypeWeeklyCheckEdit";
            this.recurrenceTypeWeeklyCheckEdit.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.recurrenceTypeWeeklyCheckEdit.Properties.RadioGroupIndex = 1;
            this.recurrenceTypeWeeklyCheckEdit.Size = new System.Drawing.Size(249, 19);
            this.recurrenceTypeWeeklyCheckEdit.TabIndex = 51;
            this.recurrenceTypeWeeklyCheckEdit.TabStop = false;
            // 
            // recurrenceTypeYearlyCheckEdit
            // 
            this.recurrenceTypeYearlyCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "RecurrenceTypeYearly", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.extender.SetLocalizationKeyForPrompt(this.recurrenceTypeYearlyCheckEdit, "recurrenceTypeYearlyCheckEdit");
            this.extender.SetLocalizationKeyForText(this.recurrenceTypeYearlyCheckEdit, "recurrenceTypeYearlyCheckEdit");
            this.recurrenceTypeYearlyCheckEdit.Location = new System.Drawing.Point(200, 78);
            this.recurrenceTypeYearlyCheckEdit.Name = "recurrenceTypeYearlyCheckEdit";
            this.recurrenceTypeYearlyCheckEdit.Properties.Caption = "recurrenceTypeYearlyCheckEdit";
            this.recurrenceTypeYearlyCheckEdit.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.recurrenceTypeYearlyCheckEdit.Properties.RadioGroupIndex = 1;
            this.recurrenceTypeYearlyCheckEdit.Size = new System.Drawing.Size(249, 19);
            this.recurrenceTypeYearlyCheckEdit.TabIndex = 53;
            this.recurrenceTypeYearlyCheckEdit.TabStop = false;
            // 
            // weekDaysFridayCheckEdit
            // 
            this.weekDaysFridayCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "WeekDaysFriday", true));
            this.extender.SetLocalizationKeyForPrompt(this.weekDaysFridayCheckEdit, "weekDaysFridayCheckEdit");
            this.extender.SetLocalizationKeyForText(this.weekDaysFridayCheckEdit, "weekDaysFridayCheckEdit");
            this.weekDaysFridayCheckEdit.Location = new System.Drawing.Point(258, 344);
            this.weekDaysFridayCheckEdit.Name = "weekDaysFridayCheckEdit";
            this.weekDaysFridayCheckEdit.Properties.Caption = "weekDaysFridayCheckEdit";
            this.weekDaysFridayCheckEdit.Size = new System.Drawing.Size(255, 19);
            this.weekDaysFridayCheckEdit.TabIndex = 59;
            // 
            // weekDaysMondayCheckEdit
            // 
            this.weekDaysMondayCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "WeekDaysMonday", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.extender.SetLocalizationKeyForPrompt(this.weekDaysMondayCheckEdit, "weekDaysMondayCheckEdit");
            this.extender.SetLocalizationKeyForText(this.weekDaysMondayCheckEdit, "weekDaysMondayCheckEdit");
            this.weekDaysMondayCheckEdit.Location = new System.Drawing.Point(258, 369);
            this.weekDaysMondayCheckEdit.Name = "weekDaysMondayCheckEdit";
            this.weekDaysMondayCheckEdit.Properties.Caption = "weekDaysMondayCheckEdit";
            this.weekDaysMondayCheckEdit.Size = new System.Drawing.Size(255, 19);
            this.weekDaysMondayCheckEdit.TabIndex = 61;
            // 
            // weekDaysSaturdayCheckEdit
            // 
            this.weekDaysSaturdayCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "WeekDaysSaturday", true));
            this.extender.SetLocalizationKeyForPrompt(this.weekDaysSaturdayCheckEdit, "weekDaysSaturdayCheckEdit");
            this.extender.SetLocalizationKeyForText(this.weekDaysSaturdayCheckEdit, "weekDaysSaturdayCheckEdit");
            this.weekDaysSaturdayCheckEdit.Location = new System.Drawing.Point(258, 394);
            this.weekDaysSaturdayCheckEdit.Name = "weekDaysSaturdayCheckEdit";
            this.weekDaysSaturdayCheckEdit.Properties.Caption = "weekDaysSaturdayCheckEdit";
            this.weekDaysSaturdayCheckEdit.Size = new System.Drawing.Size(255, 19);
            this.weekDaysSaturdayCheckEdit.TabIndex = 63;
            // 
            // weekDaysSundayCheckEdit
            // 
            this.weekDaysSundayCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "WeekDaysSunday", true));
            this.extender.SetLocalizationKeyForPrompt(this.weekDaysSundayCheckEdit, "weekDaysSundayCheckEdit");
            this.extender.SetLocalizationKeyForText(this.weekDaysSundayCheckEdit, "weekDaysSundayCheckEdit");
            this.weekDaysSundayCheckEdit.Location = new System.Drawing.Point(258, 419);
            this.weekDaysSundayCheckEdit.Name = "weekDaysSundayCheckEdit";
            this.weekDaysSundayCheckEdit.Properties.Caption = "weekDaysSundayCheckEdit";
            this.weekDaysSundayCheckEdit.Size = new System.Drawing.Size(255, 19);
            this.weekDaysSundayCheckEdit.TabIndex = 65;
            // 
            // weekDaysThursdayCheckEdit
            // 
            this.weekDaysThursdayCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "WeekDaysThursday", true));
            this.extender.SetLocalizationKeyForPrompt(this.weekDaysThursdayCheckEdit, "weekDaysThursdayCheckEdit");
            this.extender.SetLocalizationKeyForText(this.weekDaysThursdayCheckEdit, "weekDaysThursdayCheckEdit");
            this.weekDaysThursdayCheckEdit.Location = new System.Drawing.Point(258, 444);
            this.weekDaysThursdayCheckEdit.Name = "weekDaysThursdayCheckEdit";
            this.weekDaysThursdayCheckEdit.Properties.Caption = "weekDaysThursdayCheckEdit";
            this.weekDaysThursdayCheckEdit.Size = new System.Drawing.Size(255, 19);
            this.weekDaysThursdayCheckEdit.TabIndex = 67;
            // 
            // weekDaysTuesdayCheckEdit
            // 
            this.weekDaysTuesdayCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "WeekDaysTuesday", true));
            this.extender.SetLocalizationKeyForPrompt(this.weekDaysTuesdayCheckEdit, "weekDaysTuesdayCheckEdit");
            this.extender.SetLocalizationKeyForText(this.weekDaysTuesdayCheckEdit, "weekDaysTuesdayCheckEdit");
            this.weekDaysTuesdayCheckEdit.Location = new System.Drawing.Point(258, 469);
            this.weekDaysTuesdayCheckEdit.Name = "weekDaysTuesdayCheckEdit";
            this.weekDaysTuesdayCheckEdit.Properties.Caption = "weekDaysTuesdayCheckEdit";
            this.weekDaysTuesdayCheckEdit.Size = new System.Drawing.Size(255, 19);
            this.weekDaysTuesdayCheckEdit.TabIndex = 69;
            // 
            // weekDaysWednesdayCheckEdit
            // 
            this.weekDaysWednesdayCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "WeekDaysWednesday", true));
            this.extender.SetLocalizationKeyForPrompt(this.weekDaysWednesdayCheckEdit, "weekDaysWednesdayCheckEdit");
            this.extender.SetLocalizationKeyForText(this.weekDaysWednesdayCheckEdit, "weekDaysWednesdayCheckEdit");
            this.weekDaysWednesdayCheckEdit.Location = new System.Drawing.Point(258, 494);
            this.weekDaysWednesdayCheckEdit.Name = "weekDaysWednesdayCheckEdit";
            this.weekDaysWednesdayCheckEdit.Properties.Caption = "weekDaysWednesdayCheckEdit";
            this.weekDaysWednesdayCheckEdit.Size = new System.Drawing.Size(255, 19);
            this.weekDaysWednesdayCheckEdit.TabIndex = 71;
            // 
            // endDateEdit
            // 
            this.endDateEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "End", true));
            this.endDateEdit.EditValue = null;
            this.endDateEdit.Location = new System.Drawing.Point(893, 252);
            this.endDateEdit.Name = "endDateEdit";
            this.endDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.endDateEdit.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.endDateEdit.Size = new System.Drawing.Size(100, 20);
            this.endDateEdit.TabIndex = 35;
            // 
            // WeeklyPeriodicity
            // 
            this.WeeklyPeriodicity.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "Periodicity", true));
            this.WeeklyPeriodicity.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.WeeklyPeriodicity.Location = new System.Drawing.Point(931, 368);
            this.WeeklyPeriodicity.Name = "WeeklyPeriodicity";
            this.WeeklyPeriodicity.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.WeeklyPeriodicity.Size = new System.Drawing.Size(100, 20);
            this.WeeklyPeriodicity.TabIndex = 39;
            // 
            // startDateEdit
            // 
            this.startDateEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "Start", true));
            this.startDateEdit.EditValue = null;
            this.startDateEdit.Location = new System.Drawing.Point(258, 293);
            this.startDateEdit.Name = "startDateEdit";
            this.startDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.startDateEdit.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.startDateEdit.Size = new System.Drawing.Size(100, 20);
            this.startDateEdit.TabIndex = 55;
            // 
            // DailyPeriodicity
            // 
            this.DailyPeriodicity.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "Periodicity", true));
            this.DailyPeriodicity.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.DailyPeriodicity.Location = new System.Drawing.Point(931, 344);
            this.DailyPeriodicity.Name = "DailyPeriodicity";
            this.DailyPeriodicity.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.DailyPeriodicity.Size = new System.Drawing.Size(100, 20);
            this.DailyPeriodicity.TabIndex = 72;
            // 
            // MonthlyPeriodicity
            // 
            this.MonthlyPeriodicity.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "Periodicity", true));
            this.MonthlyPeriodicity.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.MonthlyPeriodicity.Location = new System.Drawing.Point(931, 393);
            this.MonthlyPeriodicity.Name = "MonthlyPeriodicity";
            this.MonthlyPeriodicity.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.MonthlyPeriodicity.Size = new System.Drawing.Size(100, 20);
            this.MonthlyPeriodicity.TabIndex = 73;
            // 
            // extender
            // 
            this.extender.Location = new System.Drawing.Point(490, 265);
            this.extender.Name = "extender";
            this.extender.Size = new System.Drawing.Size(102, 27);
            this.extender.TabIndex = 34;
            // 
            // DayNumberMonthControl
            // 
            this.DayNumberMonthControl.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "DayNumber", true));
            this.DayNumberMonthControl.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.DayNumberMonthControl.Location = new System.Drawing.Point(796, 155);
            this.DayNumberMonthControl.Name = "DayNumberMonthControl";
            this.DayNumberMonthControl.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.DayNumberMonthControl.Size = new System.Drawing.Size(100, 20);
            this.DayNumberMonthControl.TabIndex = 74;
            // 
            // DayNumberYearControl
            // 
            this.DayNumberYearControl.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "DayNumber", true));
            this.DayNumberYearControl.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.DayNumberYearControl.Location = new System.Drawing.Point(796, 181);
            this.DayNumberYearControl.Name = "DayNumberYearControl";
            this.DayNumberYearControl.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.DayNumberYearControl.Size = new System.Drawing.Size(100, 20);
            this.DayNumberYearControl.TabIndex = 75;
            // 
            // StartTimeControl
            // 
            this.StartTimeControl.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "Start", true));
            this.StartTimeControl.EditValue = null;
            this.StartTimeControl.Location = new System.Drawing.Point(373, 151);
            this.StartTimeControl.Name = "StartTimeControl";
            this.StartTimeControl.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.StartTimeControl.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.StartTimeControl.Size = new System.Drawing.Size(100, 20);
            this.StartTimeControl.TabIndex = 77;
            // 
            // EndTimeControl
            // 
            this.EndTimeControl.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "End", true));
            this.EndTimeControl.EditValue = null;
            this.EndTimeControl.Location = new System.Drawing.Point(373, 177);
            this.EndTimeControl.Name = "EndTimeControl";
            this.EndTimeControl.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.EndTimeControl.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.EndTimeControl.Size = new System.Drawing.Size(100, 20);
            this.EndTimeControl.TabIndex = 78;
            // 
            // OccurrenceCountControl
            // 
            this.OccurrenceCountControl.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "OccurrenceCount", true));
            this.OccurrenceCountControl.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.OccurrenceCountControl.Location = new System.Drawing.Point(1127, 117);
            this.OccurrenceCountControl.Name = "OccurrenceCountControl";
            this.OccurrenceCountControl.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.OccurrenceCountControl.Size = new System.Drawing.Size(100, 20);
            this.OccurrenceCountControl.TabIndex = 79;
            // 
            // SzablonPowtarzaniaFormControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(occurrenceCountLabel);
            this.Controls.Add(this.OccurrenceCountControl);
            this.Controls.Add(this.EndTimeControl);
            this.Controls.Add(this.StartTimeControl);
            this.Controls.Add(this.MonthControl);
            this.Controls.Add(this.DayNumberYearControl);
            this.Controls.Add(dayNumberLabel);
            this.Controls.Add(this.DayNumberMonthControl);
            this.Controls.Add(this.MonthlyPeriodicity);
            this.Controls.Add(this.DailyPeriodicity);
            this.Controls.Add(endLabel);
            this.Controls.Add(this.endDateEdit);
            this.Controls.Add(this.WeeklyPeriodicity);
            this.Controls.Add(recurrenceRangeEndByDateLabel);
            this.Controls.Add(this.recurrenceRangeEndByDateCheckEdit);
            this.Controls.Add(recurrenceRangeNoEndDateLabel);
            this.Controls.Add(this.recurrenceRangeNoEndDateCheckEdit);
            this.Controls.Add(recurrenceRangeOccurrenceCountLabel);
            this.Controls.Add(this.recurrenceRangeOccurrenceCountCheckEdit);
            this.Controls.Add(recurrenceTypeDailyLabel);
            this.Controls.Add(this.recurrenceTypeDailyCheckEdit);
            this.Controls.Add(recurrenceTypeMonthlyLabel);
            this.Controls.Add(this.recurrenceTypeMonthlyCheckEdit);
            this.Controls.Add(recurrenceTypeWeeklyLabel);
            this.Controls.Add(this.recurrenceTypeWeeklyCheckEdit);
            this.Controls.Add(recurrenceTypeYearlyLabel);
            this.Controls.Add(this.recurrenceTypeYearlyCheckEdit);
            this.Controls.Add(startLabel);
            this.Controls.Add(this.startDateEdit);
            this.Controls.Add(weekDaysFridayLabel);
            this.Controls.Add(this.weekDaysFridayCheckEdit);
            this.Controls.Add(weekDaysMondayLabel);
            this.Controls.Add(this.weekDaysMondayCheckEdit);
            this.Controls.Add(weekDaysSaturdayLabel);
            this.Controls.Add(this.weekDaysSaturdayCheckEdit);
            this.Controls.Add(weekDaysSundayLabel);
            this.Controls.Add(this.weekDaysSundayCheckEdit);
            this.Controls.Add(weekDaysThursdayLabel);
            this.Controls.Add(this.weekDaysThursdayCheckEdit);
            this.Controls.Add(weekDaysTuesdayLabel);
            this.Controls.Add(this.weekDaysTuesdayCheckEdit);
            this.Controls.Add(weekDaysWednesdayLabel);
            this.Controls.Add(this.weekDaysWednesdayCheckEdit);
            this.Controls.Add(this.extender);
            this.Name = "SzablonPowtarzaniaFormControl";
            this.Size = new System.Drawing.Size(1255, 566);
            ((System.ComponentModel.ISupportInitialize)(this.MonthControl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.recurrenceRangeEndByDateCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.recurrenceRangeNoEndDateCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.recurrenceRangeOccurrenceCountCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.recurrenceTypeDailyCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.recurrenceTypeMonthlyCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.recurrenceTypeWeeklyCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.recurrenceTypeYearlyCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.weekDaysFridayCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.weekDaysMondayCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.weekDaysSaturdayCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.weekDaysSundayCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.weekDaysThursdayCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.weekDaysTuesdayCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.weekDaysWednesdayCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.endDateEdit.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.endDateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.WeeklyPeriodicity.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.startDateEdit.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.startDateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DailyPeriodicity.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MonthlyPeriodicity.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DayNumberMonthControl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DayNumberYearControl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.StartTimeControl.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.StartTimeControl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EndTimeControl.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EndTimeControl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OccurrenceCountControl.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        public System.Windows.Forms.BindingSource BindingSource;
        private SELTENIX.Core.Controls.ExtensionProviders.ControlExtender extender;
        private DevExpress.XtraEditors.DateEdit endDateEdit;
        private DevExpress.XtraEditors.SpinEdit WeeklyPeriodicity;
        private DevExpress.XtraEditors.CheckEdit recurrenceRangeEndByDateCheckEdit;
        private DevExpress.XtraEditors.CheckEdit recurrenceRangeNoEndDateCheckEdit;
        private DevExpress.XtraEditors.CheckEdit recurrenceRangeOccurrenceCountCheckEdit;
        private DevExpress.XtraEditors.CheckEdit recurrenceTypeDailyCheckEdit;
        private DevExpress.XtraEditors.CheckEdit recurrenceTypeMonthlyCheckEdit;
        private DevExpress.XtraEditors.CheckEdit recurrenceTypeWeeklyCheckEdit;
        private DevExpress.XtraEditors.CheckEdit recurrenceTypeYearlyCheckEdit;
        private DevExpress.XtraEditors.DateEdit startDateEdit;
        private DevExpress.XtraEditors.CheckEdit weekDaysFridayCheckEdit;
        private DevExpress.XtraEditors.CheckEdit weekDaysMondayCheckEdit;
        private DevExpress.XtraEditors.CheckEdit weekDaysSaturdayCheckEdit;
        private DevExpress.XtraEditors.CheckEdit weekDaysSundayCheckEdit;
        private DevExpress.XtraEditors.CheckEdit weekDaysThursdayCheckEdit;
        private DevExpress.XtraEditors.CheckEdit weekDaysTuesdayCheckEdit;
        private DevExpress.XtraEditors.CheckEdit weekDaysWednesdayCheckEdit;
        private DevExpress.XtraEditors.SpinEdit DailyPeriodicity;
        private DevExpress.XtraEditors.SpinEdit MonthlyPeriodicity;
        private DevExpress.XtraEditors.SpinEdit DayNumberMonthControl;
        private DevExpress.XtraEditors.SpinEdit DayNumberYearControl;
        public SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor MonthControl;
        private DevExpress.XtraEditors.DateEdit StartTimeControl;
        private DevExpress.XtraEditors.DateEdit EndTimeControl;
        private DevExpress.XtraEditors.SpinEdit OccurrenceCountControl;
    }
}
