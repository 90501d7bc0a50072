// Stands in for DevExpress (v14.1) DevExpress.XtraEditors.Repository: the settings objects of the
// editors (one editor's Properties, or a grid column's in-place editor).
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Registrator;

namespace DevExpress.XtraEditors.Repository
{
    /// <summary>Editor settings; holds the editor events so an editor made from it raises them too.</summary>
    public partial class RepositoryItem : Component, ISupportInitialize
    {
        static readonly object editValueChanged = new object(), editValueChanging = new object(), parseEditValue = new object(),
            formatEditValue = new object(), customDisplayText = new object(), click = new object(), doubleClick = new object(),
            keyDown = new object(), keyPress = new object(), keyUp = new object(), validating = new object(),
            enter = new object(), leave = new object(), mouseUp = new object(), mouseDown = new object(), propertiesChanged = new object(),
            mouseEnter = new object(), mouseLeave = new object();
        bool readOnly;
        int lockUpdate;

        public RepositoryItem()
        {
            Appearance = new AppearanceObject(); AppearanceDisabled = new AppearanceObject();
            AppearanceFocused = new AppearanceObject(); AppearanceReadOnly = new AppearanceObject();
            LookAndFeel = new UserLookAndFeel(this); DisplayFormat = new FormatInfo(); EditFormat = new FormatInfo();
            AutoHeight = true; AllowFocused = true; NullText = string.Empty;
            Appearance.Changed += delegate { OnPropertiesChanged(); };
        }

        public BaseEdit OwnerEdit { get; private set; }
        internal void SetOwnerEdit(BaseEdit edit) { OwnerEdit = edit; }
        public bool IsLoading { get; private set; }
        public string Name { get; set; }
        public object Tag { get; set; }
        public bool ReadOnly { get { return readOnly; } set { readOnly = value; OnPropertiesChanged(); } }
        public AppearanceObject Appearance { get; private set; }
        public AppearanceObject AppearanceDisabled { get; private set; }
        public AppearanceObject AppearanceFocused { get; private set; }
        public AppearanceObject AppearanceReadOnly { get; private set; }
        public UserLookAndFeel LookAndFeel { get; private set; }
        public BorderStyles BorderStyle { get; set; }
        public bool AutoHeight { get; set; }
        public bool AllowFocused { get; set; }
        public string NullText { get; set; }
        public FormatInfo DisplayFormat { get; private set; }
        public FormatInfo EditFormat { get; private set; }
        public EditValueChangedFiringMode EditValueChangedFiringMode { get; set; }
        public bool AllowHtmlDraw { get; set; }
        public virtual string EditorTypeName { get { return string.Empty; } }

        public event EventHandler EditValueChanged { add { Events.AddHandler(editValueChanged, value); } remove { Events.RemoveHandler(editValueChanged, value); } }
        public event ChangingEventHandler EditValueChanging { add { Events.AddHandler(editValueChanging, value); } remove { Events.RemoveHandler(editValueChanging, value); } }
        public event ConvertEditValueEventHandler ParseEditValue { add { Events.AddHandler(parseEditValue, value); } remove { Events.RemoveHandler(parseEditValue, value); } }
        public event ConvertEditValueEventHandler FormatEditValue { add { Events.AddHandler(formatEditValue, value); } remove { Events.RemoveHandler(formatEditValue, value); } }
        public event CustomDisplayTextEventHandler CustomDisplayText { add { Events.AddHandler(customDisplayText, value); } remove { Events.RemoveHandler(customDisplayText, value); } }
        public event EventHandler Click { add { Events.AddHandler(click, value); } remove { Events.RemoveHandler(click, value); } }
        public event EventHandler DoubleClick { add { Events.AddHandler(doubleClick, value); } remove { Events.RemoveHandler(doubleClick, value); } }
        public event KeyEventHandler KeyDown { add { Events.AddHandler(keyDown, value); } remove { Events.RemoveHandler(keyDown, value); } }
        public event KeyEventHandler KeyUp { add { Events.AddHandler(keyUp, value); } remove { Events.RemoveHandler(keyUp, value); } }
        public event KeyPressEventHandler KeyPress { add { Events.AddHandler(keyPress, value); } remove { Events.RemoveHandler(keyPress, value); } }
        public event CancelEventHandler Validating { add { Events.AddHandler(validating, value); } remove { Events.RemoveHandler(validating, value); } }
        public event EventHandler Enter { add { Events.AddHandler(enter, value); } remove { Events.RemoveHandler(enter, value); } }
        public event EventHandler Leave { add { Events.AddHandler(leave, value); } remove { Events.RemoveHandler(leave, value); } }
        public event MouseEventHandler MouseUp { add { Events.AddHandler(mouseUp, value); } remove { Events.RemoveHandler(mouseUp, value); } }
        public event MouseEventHandler MouseDown { add { Events.AddHandler(mouseDown, value); } remove { Events.RemoveHandler(mouseDown, value); } }
        public event EventHandler MouseEnter { add { Events.AddHandler(mouseEnter, value); } remove { Events.RemoveHandler(mouseEnter, value); } }
        public event EventHandler MouseLeave { add { Events.AddHandler(mouseLeave, value); } remove { Events.RemoveHandler(mouseLeave, value); } }
        internal static object KeyMouseEnter { get { return mouseEnter; } }
        internal static object KeyMouseLeave { get { return mouseLeave; } }

        internal EventHandlerList EventList { get { return Events; } }
        internal void Raise(object key, object sender, EventArgs e)
        {
            Delegate d = Events[key];
            if (d != null) d.DynamicInvoke(sender, e);
        }
        internal static object KeyEditValueChanged { get { return editValueChanged; } }
        internal static object KeyEditValueChanging { get { return editValueChanging; } }
        internal static object KeyParse { get { return parseEditValue; } }
        internal static object KeyFormat { get { return formatEditValue; } }
        internal static object KeyClick { get { return click; } }
        internal static object KeyDoubleClick { get { return doubleClick; } }
        internal static object KeyKeyDown { get { return keyDown; } }
        internal static object KeyKeyUp { get { return keyUp; } }
        internal static object KeyKeyPress { get { return keyPress; } }
        internal static object KeyValidating { get { return validating; } }
        internal static object KeyEnter { get { return enter; } }
        internal static object KeyLeave { get { return leave; } }
        internal static object KeyMouseUp { get { return mouseUp; } }
        internal static object KeyMouseDown { get { return mouseDown; } }

        public virtual void BeginInit() { IsLoading = true; }
        public virtual void EndInit() { IsLoading = false; OnPropertiesChanged(); }
        public virtual void BeginUpdate() { lockUpdate++; }
        public virtual void EndUpdate() { if (--lockUpdate == 0) OnPropertiesChanged(); }
        public void CancelUpdate() { lockUpdate--; }

        /// <summary>Tells the owning editor to show the changed settings.</summary>
        protected internal virtual void OnPropertiesChanged()
        {
            if (IsLoading || lockUpdate > 0) return;
            if (OwnerEdit != null) OwnerEdit.OnPropertiesChanged();
            Raise(propertiesChanged, this, EventArgs.Empty);
        }

        /// <summary>Makes an editor of the registered type for these settings (a user item registers itself first).</summary>
        public virtual BaseEdit CreateEditor()
        {
            EditorClassInfo info = EditorRegistrationInfo.Default.Editors[EditorTypeName];
            if (info == null)
            {
                foreach (UserRepositoryItemAttribute a in GetType().GetCustomAttributes(typeof(UserRepositoryItemAttribute), true))
                {
                    System.Reflection.MethodInfo m = GetType().GetMethod(a.RegisterMethodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static);
                    if (m != null) m.Invoke(null, null);
                }
                info = EditorRegistrationInfo.Default.Editors[EditorTypeName];
            }
            if (info == null) return null;
            BaseEdit edit = (BaseEdit)Activator.CreateInstance(info.EditorType);
            edit.Properties.Assign(this);
            return edit;
        }

        /// <summary>Copies settings and event handlers of another item.</summary>
        public virtual void Assign(RepositoryItem item)
        {
            BeginUpdate();
            try
            {
                readOnly = item.readOnly; Name = item.Name; Tag = item.Tag; BorderStyle = item.BorderStyle;
                AutoHeight = item.AutoHeight; AllowFocused = item.AllowFocused; NullText = item.NullText;
                EditValueChangedFiringMode = item.EditValueChangedFiringMode;
                DisplayFormat.Assign(item.DisplayFormat); EditFormat.Assign(item.EditFormat);
                Appearance.Assign(item.Appearance); AppearanceReadOnly.Assign(item.AppearanceReadOnly);
                AppearanceDisabled.Assign(item.AppearanceDisabled); AppearanceFocused.Assign(item.AppearanceFocused);
                LookAndFeel.Assign(item.LookAndFeel);
                Events.AddHandlers(item.Events);
            }
            finally { EndUpdate(); }
        }

        public virtual RepositoryItem Clone()
        {
            RepositoryItem r = (RepositoryItem)Activator.CreateInstance(GetType());
            r.Assign(this);
            return r;
        }

        public virtual string GetDisplayText(object editValue) { return GetDisplayText(DisplayFormat, editValue); }

        /// <summary>Text shown for a value: the CustomDisplayText handlers have the last word.</summary>
        public virtual string GetDisplayText(FormatInfo format, object editValue)
        {
            string text = (editValue == null || editValue is DBNull) ? NullText : format.GetDisplayText(editValue);
            Delegate d = Events[customDisplayText];
            if (d != null)
            {
                CustomDisplayTextEventArgs e = new CustomDisplayTextEventArgs(editValue, text);
                d.DynamicInvoke(OwnerEdit ?? (object)this, e);
                text = e.DisplayText;
            }
            return text ?? string.Empty;
        }

        public virtual bool IsNeededKey(Keys keyData) { return false; }
    }

    public partial class RepositoryItemTextEdit : RepositoryItem
    {
        int maxLength;
        char passwordChar;
        public RepositoryItemTextEdit() { Mask = new MaskProperties(); HideSelection = true; }
        public override string EditorTypeName { get { return "TextEdit"; } }
        public int MaxLength { get { return maxLength; } set { maxLength = value; OnPropertiesChanged(); } }
        public char PasswordChar { get { return passwordChar; } set { passwordChar = value; OnPropertiesChanged(); } }
        public bool UseSystemPasswordChar { get; set; }
        public CharacterCasing CharacterCasing { get; set; }
        public MaskProperties Mask { get; private set; }
        public string NullValuePrompt { get; set; }
        public bool NullValuePromptShowForEmptyValue { get; set; }
        public bool HideSelection { get; set; }
        public DefaultBoolean AllowNullInput { get; set; }
        public string EditMask { get { return Mask.EditMask; } set { Mask.EditMask = value; } }
        public HorzAlignment TextAlignment { get; set; }
        public override void Assign(RepositoryItem item)
        {
            base.Assign(item);
            RepositoryItemTextEdit t = item as RepositoryItemTextEdit;
            if (t == null) return;
            maxLength = t.maxLength; passwordChar = t.passwordChar; CharacterCasing = t.CharacterCasing; Mask.Assign(t.Mask);
            NullValuePrompt = t.NullValuePrompt; NullValuePromptShowForEmptyValue = t.NullValuePromptShowForEmptyValue; HideSelection = t.HideSelection;
        }

        /// <summary>With a numeric or date mask and no display format, the mask formats the value.</summary>
        public override string GetDisplayText(FormatInfo format, object editValue)
        {
            if (string.IsNullOrEmpty(format.FormatString) && !string.IsNullOrEmpty(Mask.EditMask) && editValue is IFormattable
                && (Mask.MaskType == MaskType.Numeric || Mask.MaskType == MaskType.DateTime))
            {
                // A numeric mask "d" (integer digits) takes a decimal or floating value as its whole part.
                if (Mask.MaskType == MaskType.Numeric && char.ToUpperInvariant(Mask.EditMask[0]) == 'D' && (editValue is decimal || editValue is double || editValue is float))
                    return Convert.ToInt64(Math.Truncate(Convert.ToDecimal(editValue))).ToString(Mask.EditMask, Mask.Culture);
                return ((IFormattable)editValue).ToString(Mask.EditMask, Mask.Culture);
            }
            return base.GetDisplayText(format, editValue);
        }
    }

    public partial class RepositoryItemMemoEdit : RepositoryItemTextEdit
    {
        public RepositoryItemMemoEdit() { WordWrap = true; AcceptsReturn = true; }
        public override string EditorTypeName { get { return "MemoEdit"; } }
        public bool WordWrap { get; set; }
        public bool AcceptsReturn { get; set; }
        public bool AcceptsTab { get; set; }
        public ScrollBars ScrollBars { get; set; }
    }

    public partial class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        static readonly object buttonClick = new object(), buttonPressed = new object();
        TextEditStyles textEditStyle;
        public RepositoryItemButtonEdit()
        {
            Buttons = new EditorButtonCollection();
            Buttons.Add(new EditorButton { IsDefault = true });
            Buttons.CollectionChanged += delegate { OnPropertiesChanged(); };
        }
        public override string EditorTypeName { get { return "ButtonEdit"; } }
        public EditorButtonCollection Buttons { get; private set; }
        public TextEditStyles TextEditStyle { get { return textEditStyle; } set { textEditStyle = value; OnPropertiesChanged(); } }
        public event ButtonPressedEventHandler ButtonClick { add { Events.AddHandler(buttonClick, value); } remove { Events.RemoveHandler(buttonClick, value); } }
        public event ButtonPressedEventHandler ButtonPressed { add { Events.AddHandler(buttonPressed, value); } remove { Events.RemoveHandler(buttonPressed, value); } }
        internal static object KeyButtonClick { get { return buttonClick; } }
        internal static object KeyButtonPressed { get { return buttonPressed; } }
        public override void Assign(RepositoryItem item)
        {
            base.Assign(item);
            RepositoryItemButtonEdit b = item as RepositoryItemButtonEdit;
            if (b == null) return;
            Buttons.Clear();
            foreach (EditorButton eb in b.Buttons)
                Buttons.Add(new EditorButton(eb.Kind, eb.Caption, eb.Width, eb.Enabled, eb.Visible, eb.IsLeft, eb.ImageLocation, eb.Image,
                    eb.Shortcut, null, eb.ToolTip, eb.Tag, eb.SuperTip, false));
            textEditStyle = b.textEditStyle;
        }
    }

    public partial class RepositoryItemPopupBase : RepositoryItemButtonEdit
    {
        static readonly object queryPopUp = new object(), popup = new object(), closed = new object(), closeUp = new object(), queryCloseUp = new object();
        public RepositoryItemPopupBase() { Buttons.Clear(); Buttons.Add(new EditorButton(ButtonPredefines.Combo) { IsDefault = true }); ShowDropDown = ShowDropDown.SingleClick; }
        public ShowDropDown ShowDropDown { get; set; }
        public Size PopupFormSize { get; set; }
        public bool CloseOnOuterMouseClick { get; set; }
        public event CancelEventHandler QueryPopUp { add { Events.AddHandler(queryPopUp, value); } remove { Events.RemoveHandler(queryPopUp, value); } }
        public event CancelEventHandler QueryCloseUp { add { Events.AddHandler(queryCloseUp, value); } remove { Events.RemoveHandler(queryCloseUp, value); } }
        public event EventHandler Popup { add { Events.AddHandler(popup, value); } remove { Events.RemoveHandler(popup, value); } }
        public event ClosedEventHandler Closed { add { Events.AddHandler(closed, value); } remove { Events.RemoveHandler(closed, value); } }
        public event CloseUpEventHandler CloseUp { add { Events.AddHandler(closeUp, value); } remove { Events.RemoveHandler(closeUp, value); } }
        internal static object KeyQueryPopUp { get { return queryPopUp; } }
        internal static object KeyQueryCloseUp { get { return queryCloseUp; } }
        internal static object KeyPopup { get { return popup; } }
        internal static object KeyClosed { get { return closed; } }
        internal static object KeyCloseUp { get { return closeUp; } }
    }

    public partial class RepositoryItemComboBox : RepositoryItemPopupBase
    {
        public RepositoryItemComboBox() { Items = new ComboBoxItemCollection(); Items.CollectionChanged += delegate { OnPropertiesChanged(); }; }
        public override string EditorTypeName { get { return "ComboBoxEdit"; } }
        public ComboBoxItemCollection Items { get; private set; }
        public int DropDownRows { get; set; }
        public bool AutoComplete { get; set; }
        public override void Assign(RepositoryItem item)
        {
            base.Assign(item);
            RepositoryItemComboBox c = item as RepositoryItemComboBox;
            if (c != null && c.Items != Items) { Items.Clear(); foreach (object o in c.Items) Items.Add(o); }
        }
    }

    public partial class RepositoryItemImageComboBox : RepositoryItemComboBox
    {
        public RepositoryItemImageComboBox() { }
        public override string EditorTypeName { get { return "ImageComboBoxEdit"; } }
        public new ImageComboBoxItemCollection Items { get; } = new ImageComboBoxItemCollection();
        public object SmallImages { get; set; }
        public HorzAlignment GlyphAlignment { get; set; }
        public override string GetDisplayText(FormatInfo format, object editValue)
        {
            ImageComboBoxItem item = Items.GetItem(editValue);
            return item != null ? item.Description : base.GetDisplayText(format, editValue);
        }
    }

    public partial class RepositoryItemMRUEdit : RepositoryItemComboBox { }

    public partial class RepositoryItemCheckEdit : RepositoryItem
    {
        string caption;
        public RepositoryItemCheckEdit() { ValueChecked = true; ValueUnchecked = false; caption = "Check"; }
        public override string EditorTypeName { get { return "CheckEdit"; } }
        public string Caption { get { return caption; } set { caption = value; OnPropertiesChanged(); } }
        public CheckStyles CheckStyle { get; set; }
        public int RadioGroupIndex { get; set; }
        public object ValueChecked { get; set; }
        public object ValueUnchecked { get; set; }
        public object ValueGrayed { get; set; }
        public bool AllowGrayed { get; set; }
        public Image PictureChecked { get; set; }
        public HorzAlignment GlyphAlignment { get; set; }
        public bool AutoWidth { get; set; }
        public object Images { get; set; }
        public int ImageIndexChecked { get; set; } = -1;
        public int ImageIndexUnchecked { get; set; } = -1;
        public int ImageIndexGrayed { get; set; } = -1;
        public event EventHandler CheckedChanged;
        internal void RaiseCheckedChanged(object sender) { if (CheckedChanged != null) CheckedChanged(sender, EventArgs.Empty); }
        public override void Assign(RepositoryItem item)
        {
            base.Assign(item);
            RepositoryItemCheckEdit c = item as RepositoryItemCheckEdit;
            if (c == null) return;
            caption = c.caption; CheckStyle = c.CheckStyle; RadioGroupIndex = c.RadioGroupIndex; ValueChecked = c.ValueChecked;
            ValueUnchecked = c.ValueUnchecked; ValueGrayed = c.ValueGrayed; AllowGrayed = c.AllowGrayed; CheckedChanged = c.CheckedChanged;
        }

        /// <summary>Checked state of a value, compared with ValueChecked.</summary>
        public CheckState GetCheckState(object value)
        {
            if (Equals(value, ValueChecked) || (value is bool && (bool)value && ValueChecked is bool && (bool)ValueChecked)) return CheckState.Checked;
            if (AllowGrayed && (value == null || value is DBNull || Equals(value, ValueGrayed))) return CheckState.Indeterminate;
            return CheckState.Unchecked;
        }
        public object GetValueByState(CheckState state)
        {
            return state == CheckState.Checked ? ValueChecked : state == CheckState.Indeterminate ? ValueGrayed : ValueUnchecked;
        }
        public override string GetDisplayText(FormatInfo format, object editValue)
        {
            return GetCheckState(editValue) == CheckState.Checked ? "\u2611" : "\u2610";
        }
    }

    public partial class RepositoryItemSpinEdit : RepositoryItemButtonEdit
    {
        static readonly object spin = new object();
        public RepositoryItemSpinEdit()
        {
            Buttons.Clear(); Buttons.Add(new EditorButton(ButtonPredefines.SpinUp)); Buttons.Add(new EditorButton(ButtonPredefines.SpinDown));
            Increment = 1;
        }
        public override string EditorTypeName { get { return "SpinEdit"; } }
        public decimal MinValue { get; set; }
        public decimal MaxValue { get; set; }
        public decimal Increment { get; set; }
        public bool IsFloatValue { get; set; } = true;
        public event SpinEventHandler Spin { add { Events.AddHandler(spin, value); } remove { Events.RemoveHandler(spin, value); } }
        internal static object KeySpin { get { return spin; } }
        public override void Assign(RepositoryItem item)
        {
            base.Assign(item);
            RepositoryItemSpinEdit s = item as RepositoryItemSpinEdit;
            if (s == null) return;
            MinValue = s.MinValue; MaxValue = s.MaxValue; Increment = s.Increment; IsFloatValue = s.IsFloatValue;
        }
        /// <summary>Keeps a value within MinValue..MaxValue when a range is set.</summary>
        public decimal CheckValue(decimal value)
        {
            if (MinValue == MaxValue) return value;
            return Math.Max(MinValue, Math.Min(MaxValue, value));
        }
    }

    public partial class RepositoryItemTimeEdit : RepositoryItemButtonEdit
    {
        public override string EditorTypeName { get { return "TimeEdit"; } }
        public string EditMask { get { return Mask.EditMask; } set { Mask.EditMask = value; } }
    }

    public partial class RepositoryItemCalcEdit : RepositoryItemPopupBase
    {
        public override string EditorTypeName { get { return "CalcEdit"; } }
        public bool ShowCloseButton { get; set; }
    }

    public partial class RepositoryItemDateEdit : RepositoryItemPopupBase
    {
        public RepositoryItemDateEdit() { MinValue = DateTime.MinValue; MaxValue = DateTime.MaxValue; NullDate = DateTime.MinValue; }
        public override string EditorTypeName { get { return "DateEdit"; } }
        public DateTime MinValue { get; set; }
        public DateTime MaxValue { get; set; }
        public object NullDate { get; set; }
        public bool ShowToday { get; set; }
        public RepositoryItemTimeEdit CalendarTimeProperties { get; } = new RepositoryItemTimeEdit();
        public RepositoryItemTimeEdit VistaTimeProperties { get; } = new RepositoryItemTimeEdit();
        public DevExpress.XtraEditors.Repository.VistaCalendarViewStyle VistaCalendarViewStyle { get; set; }
        public DefaultBoolean VistaDisplayMode { get; set; }
        public DefaultBoolean VistaEditTime { get; set; }
        public override string GetDisplayText(FormatInfo format, object editValue)
        {
            if (editValue is DateTime && Equals(editValue, NullDate)) return NullText ?? string.Empty;
            if (editValue is DateTime && string.IsNullOrEmpty(format.FormatString))
                return ((DateTime)editValue).ToString(string.IsNullOrEmpty(Mask.EditMask) ? "d" : Mask.EditMask);
            return base.GetDisplayText(format, editValue);
        }
    }
    [Flags] public enum VistaCalendarViewStyle { Default = 0, MonthView = 1, YearView = 2, YearsGroupView = 4, CenturyView = 8 }

    public partial class RepositoryItemLookUpEditBase : RepositoryItemPopupBase
    {
        object dataSource;
        public object DataSource { get { return dataSource; } set { dataSource = value; OnPropertiesChanged(); } }
        public string DisplayMember { get; set; }
        public string ValueMember { get; set; }
        public BestFitMode BestFitMode { get; set; }
        public SearchMode SearchMode { get; set; }
        public int DropDownRows { get; set; } = 7;

        /// <summary>Row of the data source whose ValueMember equals the value.</summary>
        public object GetDataSourceRowByKeyValue(object keyValue)
        {
            foreach (object row in GetRows())
                if (Equals(GetRowValue(row, ValueMember), keyValue)) return row;
            return null;
        }
        public object GetDataSourceValue(string fieldName, int rowIndex)
        {
            int i = 0;
            foreach (object row in GetRows()) if (i++ == rowIndex) return GetRowValue(row, fieldName);
            return null;
        }
        public object GetKeyValueByDisplayText(string displayText)
        {
            foreach (object row in GetRows())
                if (Equals(Convert.ToString(GetRowValue(row, DisplayMember)), displayText)) return GetRowValue(row, ValueMember);
            return null;
        }
        internal IEnumerable GetRows()
        {
            IList list = ListBindingHelper.GetList(dataSource) as IList;
            return list ?? (IEnumerable)new object[0];
        }
        internal static object GetRowValue(object row, string member)
        {
            if (row == null) return null;
            if (string.IsNullOrEmpty(member)) return row;
            PropertyDescriptor pd = TypeDescriptor.GetProperties(row).Find(member, true);
            return pd == null ? null : pd.GetValue(row);
        }
        public override string GetDisplayText(FormatInfo format, object editValue)
        {
            object row = GetDataSourceRowByKeyValue(editValue);
            if (row != null) return Convert.ToString(GetRowValue(row, DisplayMember));
            return base.GetDisplayText(format, editValue);
        }
        public override void Assign(RepositoryItem item)
        {
            base.Assign(item);
            RepositoryItemLookUpEditBase l = item as RepositoryItemLookUpEditBase;
            if (l == null) return;
            dataSource = l.dataSource; DisplayMember = l.DisplayMember; ValueMember = l.ValueMember;
        }
    }

    public partial class RepositoryItemLookUpEdit : RepositoryItemLookUpEditBase
    {
        public override string EditorTypeName { get { return "LookUpEdit"; } }
        public LookUpColumnInfoCollection Columns { get; } = new LookUpColumnInfoCollection();
        public bool ShowHeader { get; set; } = true;
        public bool ShowFooter { get; set; }
        public bool ShowLines { get; set; }
        public void PopulateColumns()
        {
            Columns.Clear();
            object first = null;
            foreach (object r in GetRows()) { first = r; break; }
            PropertyDescriptorCollection pds = first != null ? TypeDescriptor.GetProperties(first) : ListBindingHelper.GetListItemProperties(DataSource);
            foreach (PropertyDescriptor pd in pds) Columns.Add(new LookUpColumnInfo(pd.Name, pd.DisplayName));
        }
    }

    public partial class RepositoryItemGridLookUpEdit : RepositoryItemLookUpEditBase
    {
        public override string EditorTypeName { get { return "GridLookUpEdit"; } }
    }

    public partial class RepositoryItemPopupContainerEdit : RepositoryItemPopupBase
    {
        PopupContainerControl popupControl;
        static readonly object queryResultValue = new object(), queryDisplayText = new object();
        public override string EditorTypeName { get { return "PopupContainerEdit"; } }
        public PopupContainerControl PopupControl { get { return popupControl; } set { popupControl = value; OnPropertiesChanged(); } }
        public bool PopupSizeable { get; set; } = true;
        public bool CloseOnLostFocus { get; set; } = true;
        /// <summary>Index of the button that opens the popup (the others only raise ButtonClick).</summary>
        public int ActionButtonIndex { get; set; }
        public bool ShowPopupCloseButton { get; set; } = true;
        public event QueryResultValueEventHandler QueryResultValue { add { Events.AddHandler(queryResultValue, value); } remove { Events.RemoveHandler(queryResultValue, value); } }
        internal static object KeyQueryResultValue { get { return queryResultValue; } }
        internal static object KeyQueryDisplayText { get { return queryDisplayText; } }
        public override void Assign(RepositoryItem item)
        {
            base.Assign(item);
            RepositoryItemPopupContainerEdit p = item as RepositoryItemPopupContainerEdit;
            if (p != null) popupControl = p.popupControl;
        }
    }

    public partial class QueryDisplayTextEventArgs : EventArgs
    {
        public QueryDisplayTextEventArgs(object editValue, string displayText) { EditValue = editValue; DisplayText = displayText; }
        public object EditValue { get; private set; }
        public string DisplayText { get; set; }
    }
    public delegate void QueryDisplayTextEventHandler(object sender, QueryDisplayTextEventArgs e);

    public partial class RepositoryItemMemoExEdit : RepositoryItemPopupBase
    {
        public override string EditorTypeName { get { return "MemoExEdit"; } }
        public bool ShowIcon { get; set; }
        public bool WordWrap { get; set; } = true;
        public ScrollBars ScrollBars { get; set; }
    }

    public partial class RepositoryItemColorEdit : RepositoryItemPopupBase
    {
        public override string EditorTypeName { get { return "ColorEdit"; } }
        public bool StoreColorAsInteger { get; set; }
        public HorzAlignment ColorAlignment { get; set; }
    }

    public partial class RepositoryItemPictureEdit : RepositoryItem
    {
        public override string EditorTypeName { get { return "PictureEdit"; } }
        public PictureSizeMode SizeMode { get; set; }
        public PictureStoreMode PictureStoreMode { get; set; }
        public bool ShowMenu { get; set; } = true;
        public int CustomHeight { get; set; }
        public System.Drawing.Drawing2D.InterpolationMode PictureInterpolationMode { get; set; }
        public event EventHandler ImageChanged;
        internal void RaiseImageChanged(object sender) { if (ImageChanged != null) ImageChanged(sender, EventArgs.Empty); }
        public override string GetDisplayText(FormatInfo format, object editValue) { return string.Empty; }
    }

    public partial class RepositoryItemProgressBar : RepositoryItem
    {
        public RepositoryItemProgressBar() { Maximum = 100; Step = 10; }
        public override string EditorTypeName { get { return "ProgressBarControl"; } }
        public int Minimum { get; set; }
        public int Maximum { get; set; }
        public int Step { get; set; }
        public Color StartColor { get; set; }
        public Color EndColor { get; set; }
        public bool ShowTitle { get; set; }
        public bool PercentView { get; set; } = true;
        public ProgressViewStyle ProgressViewStyle { get; set; }
        public override string GetDisplayText(FormatInfo format, object editValue)
        {
            if (editValue == null || editValue is DBNull) return string.Empty;
            decimal v = Convert.ToDecimal(editValue);
            return PercentView && Maximum > Minimum ? Math.Round((v - Minimum) * 100 / (Maximum - Minimum)) + "%" : v.ToString();
        }
    }

    public partial class RepositoryItemRadioGroup : RepositoryItem
    {
        public RepositoryItemRadioGroup() { Items = new RadioGroupItemCollection(); Items.CollectionChanged += delegate { OnPropertiesChanged(); }; }
        public override string EditorTypeName { get { return "RadioGroup"; } }
        public RadioGroupItemCollection Items { get; private set; }
        public int Columns { get; set; }
        public override string GetDisplayText(FormatInfo format, object editValue)
        {
            int i = Items.GetItemIndexByValue(editValue);
            return i >= 0 ? Items[i].Description : base.GetDisplayText(format, editValue);
        }
    }

    public partial class RepositoryItemRichTextEdit : RepositoryItem
    {
        public override string EditorTypeName { get { return "RichTextEdit"; } }
        public DevExpress.XtraRichEdit.DocumentFormat DocumentFormat { get; set; }
        public int MaxLength { get; set; }
        public int CustomHeight { get; set; }
        public int VerticalIndent { get; set; }
    }

    public partial class RepositoryItemHyperLinkEdit : RepositoryItemButtonEdit
    {
        public override string EditorTypeName { get { return "HyperLinkEdit"; } }
        public string Caption { get; set; }
        public bool SingleClick { get; set; }
    }

    /// <summary>The repository items a grid or tree list holds for its columns.</summary>
    public partial class RepositoryItemCollection : CollectionBase
    {
        public RepositoryItem this[int index] { get { return (RepositoryItem)List[index]; } }
        public RepositoryItem this[string name] { get { foreach (RepositoryItem r in List) if (r.Name == name) return r; return null; } }
        public int Add(RepositoryItem item) { return List.Contains(item) ? List.IndexOf(item) : List.Add(item); }
        public RepositoryItem Add(string editorTypeName)
        {
            EditorClassInfo info = EditorRegistrationInfo.Default.Editors[editorTypeName];
            RepositoryItem r = (RepositoryItem)Activator.CreateInstance(info.PropertiesType);
            Add(r);
            return r;
        }
        public void AddRange(RepositoryItem[] items) { foreach (RepositoryItem r in items) Add(r); }
        public void Remove(RepositoryItem item) { List.Remove(item); }
        public bool Contains(RepositoryItem item) { return List.Contains(item); }
        public int IndexOf(RepositoryItem item) { return List.IndexOf(item); }
    }

    public partial class PersistentRepository : Component
    {
        public PersistentRepository() { Items = new RepositoryItemCollection(); }
        public PersistentRepository(IContainer container) : this() { container.Add(this); }
        public RepositoryItemCollection Items { get; private set; }
    }
}
