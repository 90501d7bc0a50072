// Stands in for DevExpress (v14.1) DevExpress.XtraEditors.Controls and .Mask: editor buttons, item
// collections, enums and event arguments of the editors.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraEditors.Controls
{
    public enum ButtonPredefines { Glyph = 0, Close, Right, Left, Up, Down, Ok, Plus, Minus, Undo, Redo, Delete, Search, Clear, Separator, SpinUp, SpinDown, SpinRight, SpinLeft, Ellipsis, Combo, DropDown }
    public enum BorderStyles { Default, Simple, Flat, HotFlat, UltraFlat, Style3D, Office2003, NoBorder }
    public enum CheckStyles { UnSpecified = -1, Default = -2, Standard, Radio, UserDefined, Style1, Style2, Style3, Style4, Style5, Style6, Style7, Style8, Style9, Style10, Style11, Style12, Style13, Style14, Style15, Style16 }
    public enum TextEditStyles { Standard, DisableTextEditor, HideTextEditor }
    public enum EditValueChangedFiringMode { Default, Buffered }
    public enum ExceptionMode { Default, DisplayError, ThrowException, NoAction, Ignore }
    public enum PictureSizeMode { Clip, Stretch, Zoom, Squeeze, StretchHorizontal, StretchVertical }
    public enum PictureStoreMode { Default, Image, ByteArray }
    public enum ProgressViewStyle { Broken, Solid }
    public enum ShowDropDown { Never, SingleClick, DoubleClick }
    public enum PopupBorderStyles { Default, Simple, Flat, Style3D, NoBorder }
    public enum BestFitMode { None, BestFit, BestFitResizePopup }
    public enum SearchMode { OnlyInPopup, AutoComplete, AutoFilter, ExactName, FullSearch }

    /// <summary>A button shown at the right side of a ButtonEdit.</summary>
    public partial class EditorButton
    {
        public EditorButton() : this(ButtonPredefines.Ellipsis) { }
        public EditorButton(ButtonPredefines kind) { Kind = kind; Enabled = true; Visible = true; Width = -1; }
        public EditorButton(ButtonPredefines kind, string caption, int width, bool enabled, bool visible, bool isLeft, ImageLocation imageLocation, Image image)
            : this(kind) { Caption = caption; Width = width; Enabled = enabled; Visible = visible; IsLeft = isLeft; ImageLocation = imageLocation; Image = image; }
        public EditorButton(ButtonPredefines kind, string caption, int width, bool enabled, bool visible, bool isLeft, ImageLocation imageLocation, Image image,
            KeyShortcut shortcut, SerializableAppearanceObject appearance, string toolTip, object tag, SuperToolTip superTip, bool enableImageTransparency)
            : this(kind, caption, width, enabled, visible, isLeft, imageLocation, image) { Shortcut = shortcut; ToolTip = toolTip; Tag = tag; SuperTip = superTip; }
        public ButtonPredefines Kind { get; set; }
        public string Caption { get; set; }
        public int Width { get; set; }
        public bool Enabled { get; set; }
        public bool Visible { get; set; }
        public bool IsLeft { get; set; }
        public Image Image { get; set; }
        public ImageLocation ImageLocation { get; set; }
        public KeyShortcut Shortcut { get; set; }
        public string ToolTip { get; set; }
        public SuperToolTip SuperTip { get; set; }
        public object Tag { get; set; }
        public bool EnableImageTransparency { get; set; }
        public SerializableAppearanceObject Appearance { get; } = new SerializableAppearanceObject();
        public int Index { get { return Collection == null ? -1 : Collection.IndexOf(this); } }
        internal EditorButtonCollection Collection { get; set; }
        /// <summary>A button the repository item made itself; the buttons a designer adds (AddRange) replace it.</summary>
        internal bool IsDefault { get; set; }

        /// <summary>Text drawn on the button for its kind.</summary>
        internal protected string GetText()
        {
            if (!string.IsNullOrEmpty(Caption) || Kind == ButtonPredefines.Glyph) return Caption ?? string.Empty;
            switch (Kind)
            {
                case ButtonPredefines.Combo: case ButtonPredefines.DropDown: case ButtonPredefines.Down: case ButtonPredefines.SpinDown: return "\u25BE";
                case ButtonPredefines.Up: case ButtonPredefines.SpinUp: return "\u25B4";
                case ButtonPredefines.Close: case ButtonPredefines.Delete: case ButtonPredefines.Clear: return "\u00D7";
                case ButtonPredefines.Plus: return "+";
                case ButtonPredefines.Minus: return "-";
                case ButtonPredefines.Right: case ButtonPredefines.SpinRight: return "\u25B8";
                case ButtonPredefines.Left: case ButtonPredefines.SpinLeft: return "\u25C2";
                case ButtonPredefines.Search: return "?";
                case ButtonPredefines.Ok: return "OK";
                default: return "...";
            }
        }
    }

    public partial class EditorButtonCollection : CollectionBase
    {
        public event CollectionChangeEventHandler CollectionChanged;
        public EditorButton this[int index] { get { return (EditorButton)List[index]; } }
        public int Add(EditorButton button) { return List.Add(button); }
        public void AddRange(EditorButton[] buttons)
        {
            for (int i = Count - 1; i >= 0; i--) if (this[i].IsDefault) RemoveAt(i);
            foreach (EditorButton b in buttons) Add(b);
        }
        public void Insert(int index, EditorButton button) { List.Insert(index, button); }
        public void Remove(EditorButton button) { List.Remove(button); }
        public int IndexOf(EditorButton button) { return List.IndexOf(button); }
        public bool Contains(EditorButton button) { return List.Contains(button); }
        public int VisibleCount { get { int n = 0; foreach (EditorButton b in List) if (b.Visible) n++; return n; } }
        public void Assign(EditorButtonCollection source) { Clear(); foreach (EditorButton b in source) Add(b); }
        protected override void OnInsertComplete(int index, object value) { ((EditorButton)value).Collection = this; Changed(); }
        protected override void OnRemoveComplete(int index, object value) { ((EditorButton)value).Collection = null; Changed(); }
        protected override void OnClearComplete() { Changed(); }
        void Changed() { if (CollectionChanged != null) CollectionChanged(this, new CollectionChangeEventArgs(CollectionChangeAction.Refresh, null)); }
    }

    public partial class ChangingEventArgs : CancelEventArgs
    {
        public ChangingEventArgs(object oldValue, object newValue) { OldValue = oldValue; NewValue = newValue; }
        public ChangingEventArgs(object oldValue, object newValue, bool cancel) : this(oldValue, newValue) { Cancel = cancel; }
        public object OldValue { get; private set; }
        public object NewValue { get; set; }
    }
    public delegate void ChangingEventHandler(object sender, ChangingEventArgs e);

    public partial class ButtonPressedEventArgs : EventArgs
    {
        public ButtonPressedEventArgs(EditorButton button) { Button = button; }
        public EditorButton Button { get; private set; }
    }
    public delegate void ButtonPressedEventHandler(object sender, ButtonPressedEventArgs e);

    public partial class ConvertEditValueEventArgs : EventArgs
    {
        public ConvertEditValueEventArgs(object value) { Value = value; }
        public object Value { get; set; }
        public bool Handled { get; set; }
    }
    public delegate void ConvertEditValueEventHandler(object sender, ConvertEditValueEventArgs e);

    public partial class CustomDisplayTextEventArgs : EventArgs
    {
        public CustomDisplayTextEventArgs(object value, string displayText) { Value = value; DisplayText = displayText; }
        public object Value { get; private set; }
        public string DisplayText { get; set; }
    }
    public delegate void CustomDisplayTextEventHandler(object sender, CustomDisplayTextEventArgs e);

    public partial class InvalidValueExceptionEventArgs : EventArgs
    {
        public InvalidValueExceptionEventArgs(string errorText, Exception exception, object value) { ErrorText = errorText; Exception = exception; Value = value; ExceptionMode = ExceptionMode.DisplayError; }
        public string ErrorText { get; set; }
        public Exception Exception { get; private set; }
        public object Value { get; private set; }
        public ExceptionMode ExceptionMode { get; set; }
        public string WindowCaption { get; set; }
        public string WindowText { get; set; }
    }
    public delegate void InvalidValueExceptionEventHandler(object sender, InvalidValueExceptionEventArgs e);

    public partial class SpinEventArgs : HandledEventArgs
    {
        public SpinEventArgs(bool isSpinUp) { IsSpinUp = isSpinUp; }
        public bool IsSpinUp { get; set; }
    }
    public delegate void SpinEventHandler(object sender, SpinEventArgs e);

    public partial class OpenLinkEventArgs : EventArgs
    {
        public OpenLinkEventArgs(object editValue) { EditValue = editValue; }
        public object EditValue { get; set; }
        public bool Handled { get; set; }
    }
    public delegate void OpenLinkEventHandler(object sender, OpenLinkEventArgs e);

    public partial class ItemCheckEventArgs : EventArgs
    {
        public ItemCheckEventArgs(int index, CheckState state) { Index = index; State = state; }
        public int Index { get; private set; }
        public CheckState State { get; private set; }
    }
    public delegate void ItemCheckEventHandler(object sender, ItemCheckEventArgs e);

    public partial class GetItemEnabledEventArgs : EventArgs
    {
        public GetItemEnabledEventArgs(int index) { Index = index; Enabled = true; }
        public int Index { get; private set; }
        public bool Enabled { get; set; }
    }
    public delegate void GetItemEnabledEventHandler(object sender, GetItemEnabledEventArgs e);

    public partial class ClosedEventArgs : EventArgs
    {
        public ClosedEventArgs(PopupCloseMode closeMode) { CloseMode = closeMode; }
        public PopupCloseMode CloseMode { get; private set; }
    }
    public delegate void ClosedEventHandler(object sender, ClosedEventArgs e);
    public enum PopupCloseMode { Normal, Cancel, Immediate, ButtonClick, CloseUpKey }

    public partial class CloseUpEventArgs : EventArgs
    {
        public CloseUpEventArgs(object value) { Value = value; AcceptValue = true; }
        public object Value { get; set; }
        public bool AcceptValue { get; set; }
    }
    public delegate void CloseUpEventHandler(object sender, CloseUpEventArgs e);

    public partial class QueryResultValueEventArgs : EventArgs
    {
        public object Value { get; set; }
    }
    public delegate void QueryResultValueEventHandler(object sender, QueryResultValueEventArgs e);

    /// <summary>An entry of a RadioGroup.</summary>
    public partial class RadioGroupItem
    {
        public RadioGroupItem() { Enabled = true; }
        public RadioGroupItem(object value, string description) : this() { Value = value; Description = description; }
        public object Value { get; set; }
        public string Description { get; set; }
        public bool Enabled { get; set; }
        public object Tag { get; set; }
        public override string ToString() { return Description; }
    }

    public partial class RadioGroupItemCollection : System.Collections.ObjectModel.Collection<RadioGroupItem>
    {
        public event EventHandler CollectionChanged;
        public void AddRange(RadioGroupItem[] items) { foreach (RadioGroupItem i in items) Add(i); }
        public int GetItemIndexByValue(object value) { for (int i = 0; i < Count; i++) if (Equals(this[i].Value, value)) return i; return -1; }
        protected override void InsertItem(int index, RadioGroupItem item) { base.InsertItem(index, item); Changed(); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); Changed(); }
        protected override void ClearItems() { base.ClearItems(); Changed(); }
        void Changed() { if (CollectionChanged != null) CollectionChanged(this, EventArgs.Empty); }
    }

    public partial class ImageComboBoxItem
    {
        public ImageComboBoxItem() { ImageIndex = -1; }
        public ImageComboBoxItem(string description, object value) : this() { Description = description; Value = value; }
        public ImageComboBoxItem(string description, object value, int imageIndex) : this(description, value) { ImageIndex = imageIndex; }
        public string Description { get; set; }
        public object Value { get; set; }
        public int ImageIndex { get; set; }
        public override string ToString() { return Description; }
    }

    /// <summary>Items of a combo box editor; changes reach the editor's list.</summary>
    public partial class ComboBoxItemCollection : CollectionBase
    {
        public event CollectionChangeEventHandler CollectionChanged;
        public object this[int index] { get { return List[index]; } set { List[index] = value; } }
        public int Add(object item) { return List.Add(item); }
        public void AddRange(object[] items) { foreach (object i in items) List.Add(i); }
        public void AddRange(ICollection items) { foreach (object i in items) List.Add(i); }
        public void Insert(int index, object item) { List.Insert(index, item); }
        public void Remove(object item) { List.Remove(item); }
        public int IndexOf(object item) { return List.IndexOf(item); }
        public bool Contains(object item) { return List.Contains(item); }
        public void BeginUpdate() { }
        public void EndUpdate() { Changed(); }
        protected override void OnInsertComplete(int index, object value) { Changed(); }
        protected override void OnRemoveComplete(int index, object value) { Changed(); }
        protected override void OnSetComplete(int index, object oldValue, object newValue) { Changed(); }
        protected override void OnClearComplete() { Changed(); }
        void Changed() { if (CollectionChanged != null) CollectionChanged(this, new CollectionChangeEventArgs(CollectionChangeAction.Refresh, null)); }
    }

    public partial class ImageComboBoxItemCollection : ComboBoxItemCollection
    {
        public new ImageComboBoxItem this[int index] { get { return (ImageComboBoxItem)base[index]; } }
        public ImageComboBoxItem GetItem(object value) { foreach (ImageComboBoxItem i in List) if (Equals(i.Value, value)) return i; return null; }
    }

    /// <summary>A column shown in the drop-down of a LookUpEdit.</summary>
    public partial class LookUpColumnInfo
    {
        public LookUpColumnInfo() { Visible = true; }
        public LookUpColumnInfo(string fieldName) : this() { FieldName = fieldName; }
        public LookUpColumnInfo(string fieldName, string caption) : this(fieldName) { Caption = caption; }
        public LookUpColumnInfo(string fieldName, int width) : this(fieldName) { Width = width; }
        public LookUpColumnInfo(string fieldName, string caption, int width) : this(fieldName, caption) { Width = width; }
        public LookUpColumnInfo(string fieldName, string caption, int width, FormatType formatType, string formatString, bool visible, HorzAlignment alignment)
            : this(fieldName, caption, width) { FormatType = formatType; FormatString = formatString; Visible = visible; Alignment = alignment; }
        public HorzAlignment Alignment { get; set; }
        public string FieldName { get; set; }
        public string Caption { get; set; }
        public int Width { get; set; }
        public bool Visible { get; set; }
        public FormatType FormatType { get; set; }
        public string FormatString { get; set; }
    }

    public partial class LookUpColumnInfoCollection : System.Collections.ObjectModel.Collection<LookUpColumnInfo>
    {
        public void AddRange(LookUpColumnInfo[] columns) { foreach (LookUpColumnInfo c in columns) Add(c); }
        public LookUpColumnInfo this[string fieldName] { get { foreach (LookUpColumnInfo c in this) if (c.FieldName == fieldName) return c; return null; } }
        public int VisibleCount { get { int n = 0; foreach (LookUpColumnInfo c in this) if (c.Visible) n++; return n; } }
    }

    /// <summary>Localizer of the editors' texts; a subclass replaces the strings.</summary>
    public partial class Localizer
    {
        static Localizer active = new Localizer();
        public static Localizer Active { get { return active; } set { active = value ?? new Localizer(); } }
        public virtual string Language { get { return "English"; } }
        public virtual string GetLocalizedString(StringId id) { return id.ToString(); }
    }

    public enum StringId
    {
        None, CaptionError, InvalidValueText, CheckChecked, CheckUnchecked, CheckIndeterminate, DateEditToday, DateEditClear,
        OK, Cancel, NavigatorFirstButtonHint, NavigatorPreviousButtonHint, NavigatorNextButtonHint, NavigatorLastButtonHint,
        NavigatorAppendButtonHint, NavigatorRemoveButtonHint, NavigatorEditButtonHint, NavigatorEndEditButtonHint,
        NavigatorCancelEditButtonHint, NavigatorTextStringFormat, XtraMessageBoxOkButtonText, XtraMessageBoxCancelButtonText,
        XtraMessageBoxYesButtonText, XtraMessageBoxNoButtonText, XtraMessageBoxAbortButtonText, XtraMessageBoxRetryButtonText,
        XtraMessageBoxIgnoreButtonText, TextEditMenuCopy, TextEditMenuCut, TextEditMenuPaste, TextEditMenuDelete, TextEditMenuSelectAll,
        TextEditMenuUndo, CalcButtonMC, CalcButtonMR, CalcButtonMS, CalcButtonMx, CalcButtonSqrt, CalcButtonBack, CalcButtonCE,
        CalcButtonC, CalcError, LookUpEditValueIsNull, LookUpInvalidEditValueType, PictureEditMenuCut, PictureEditMenuCopy,
        PictureEditMenuPaste, PictureEditMenuDelete, PictureEditMenuLoad, PictureEditMenuSave, PictureEditOpenFileFilter,
        PictureEditSaveFileFilter, PictureEditOpenFileTitle, PictureEditSaveFileTitle, FilterGroupAnd, FilterGroupOr,
        FilterClauseEquals, FilterClauseDoesNotEqual, FilterClauseLike, FilterClauseNotLike, FilterEmptyEnter, FilterEmptyValue
    }
}

namespace DevExpress.XtraEditors.Mask
{
    public enum MaskType { None, DateTime, DateTimeAdvancingCaret, Numeric, RegEx, Regular, Simple, Custom }
    public enum AutoCompleteType { Default, None, Strong, Optimistic }

    public partial class MaskProperties
    {
        public MaskType MaskType { get; set; }
        public string EditMask { get; set; }
        public bool UseMaskAsDisplayFormat { get; set; }
        public bool IgnoreMaskBlank { get; set; }
        public AutoCompleteType AutoComplete { get; set; }
        public System.Globalization.CultureInfo Culture { get; set; }
        public void Assign(MaskProperties source)
        {
            MaskType = source.MaskType; EditMask = source.EditMask; UseMaskAsDisplayFormat = source.UseMaskAsDisplayFormat;
            IgnoreMaskBlank = source.IgnoreMaskBlank; Culture = source.Culture;
        }
    }
}
