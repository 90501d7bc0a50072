// Stands in for DevExpress (v14.1) DevExpress.XtraEditors editors: BaseEdit hosts a native WinForms
// control and keeps EditValue (bindable), its Properties and the editor events.
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public enum ImageLocation { Default, TopCenter, TopLeft, TopRight, MiddleCenter, MiddleLeft, MiddleRight, BottomCenter, BottomLeft, BottomRight }
    public enum LabelAutoSizeMode { Default, None, Horizontal, Vertical }
    public enum HotTrackSelectMode { SelectItemOnHotTrack, SelectItemOnClick, SelectItemOnHotTrackEx }
    public enum NavigatorButtonsTextLocation { None, Begin, Center, End }
    public enum ImageAlignToText { None, LeftTop, LeftCenter, LeftBottom, RightTop, RightCenter, RightBottom, TopLeft, TopCenter, TopRight, BottomLeft, BottomCenter, BottomRight }

    /// <summary>Base of the DevExpress-style controls: tool tips and look and feel.</summary>
    public partial class BaseControl : Control
    {
        ToolTipController toolTipController;
        string toolTip;
        SuperToolTip superTip;
        public BaseControl() { LookAndFeel = new UserLookAndFeel(this); }
        public UserLookAndFeel LookAndFeel { get; private set; }
        public object StyleController { get; set; }
        public string ToolTip { get { return toolTip; } set { toolTip = value; UpdateToolTip(); } }
        public string ToolTipTitle { get; set; }
        public ToolTipIconType ToolTipIconType { get; set; }
        public SuperToolTip SuperTip { get { return superTip; } set { superTip = value; UpdateToolTip(); } }
        public ToolTipController ToolTipController { get { return toolTipController; } set { toolTipController = value; UpdateToolTip(); } }
        protected virtual void UpdateToolTip()
        {
            ToolTipController c = toolTipController ?? ToolTipController.DefaultController;
            string text = superTip != null ? superTip.ToString() : toolTip;
            c.SetToolTip(this, text);
            foreach (Control child in Controls) c.SetToolTip(child, text);
        }
    }

    /// <summary>
    /// An editor: a native control inside, EditValue outside. The native control's changes set
    /// EditValue through OnInnerValueChanged; EditValue changes refresh the native control.
    /// </summary>
    public partial class BaseEdit : BaseControl
    {
        static readonly object editValueChangedKey = new object(), editValueChangingKey = new object(), invalidValueKey = new object();
        RepositoryItem properties;
        object editValue;
        int updating;
        protected Control inner;

        public BaseEdit()
        {
            inner = CreateInnerControl();
            if (inner != null)
            {
                inner.Dock = DockStyle.Fill;
                Controls.Add(inner);
                inner.KeyDown += delegate(object s, KeyEventArgs e) { OnKeyDown(e); };
                inner.KeyUp += delegate(object s, KeyEventArgs e) { OnKeyUp(e); };
                inner.KeyPress += delegate(object s, KeyPressEventArgs e) { OnKeyPress(e); };
                inner.MouseDown += delegate(object s, MouseEventArgs e) { OnMouseDown(e); };
                inner.MouseUp += delegate(object s, MouseEventArgs e) { OnMouseUp(e); };
                inner.MouseMove += delegate(object s, MouseEventArgs e) { OnMouseMove(e); };
                inner.Click += delegate(object s, EventArgs e) { OnClick(e); };
                inner.DoubleClick += delegate(object s, EventArgs e) { OnDoubleClick(e); };
                inner.GotFocus += delegate(object s, EventArgs e) { OnGotFocus(e); };
                inner.LostFocus += delegate(object s, EventArgs e) { OnLostFocus(e); };
                inner.MouseEnter += delegate(object s, EventArgs e) { OnMouseEnter(e); };
                inner.MouseLeave += delegate(object s, EventArgs e) { OnMouseLeave(e); };
            }
            Size = DefaultSize;
            Properties.SetOwnerEdit(this);
            OnPropertiesChanged();
            DataBindings.CollectionChanged += delegate(object s, CollectionChangeEventArgs e)
            {
                Binding b = e.Element as Binding;
                if (e.Action == CollectionChangeAction.Add && b != null) b.Parse += ParseNullValue;
            };
        }

        /// <summary>
        /// An empty editor (null or DBNull) writes null to a property that takes null (a reference or Nullable type), as on
        /// .NET: Mono's Binding writes its DataSourceNullValue (DBNull), the property refuses it and the failed validation
        /// keeps the form open.
        /// </summary>
        static void ParseNullValue(object sender, ConvertEventArgs e)
        {
            if ((e.Value == null || e.Value is DBNull) && e.DesiredType != null && (!e.DesiredType.IsValueType || Nullable.GetUnderlyingType(e.DesiredType) != null)) e.Value = null;
        }

        protected override Size DefaultSize { get { return new Size(100, 20); } }
        protected virtual Control CreateInnerControl() { return null; }
        protected virtual RepositoryItem CreateRepositoryItem() { return new RepositoryItem(); }
        public virtual string EditorTypeName { get { return "BaseEdit"; } }

        /// <summary>The settings of this editor; the derived editors show it under their own type.</summary>
        public RepositoryItem Properties
        {
            get
            {
                if (properties == null) { properties = CreateRepositoryItem(); properties.SetOwnerEdit(this); }
                return properties;
            }
        }

        public bool IsModified { get; set; }
        public bool InplaceType { get; set; }
        public BorderStyles BorderStyle { get { return Properties.BorderStyle; } set { Properties.BorderStyle = value; } }
        public bool ReadOnly { get { return Properties.ReadOnly; } set { Properties.ReadOnly = value; } }
        public string ErrorText { get; set; }
        public ErrorIconAlignment ErrorIconAlignment { get; set; }
        public Image ErrorIcon { get; set; }
        public object OldEditValue { get; private set; }
        public virtual bool EnterMoveNextControl { get; set; }

        public event EventHandler EditValueChanged { add { Events.AddHandler(editValueChangedKey, value); } remove { Events.RemoveHandler(editValueChangedKey, value); } }
        public event ChangingEventHandler EditValueChanging { add { Events.AddHandler(editValueChangingKey, value); } remove { Events.RemoveHandler(editValueChangingKey, value); } }
        public event ConvertEditValueEventHandler ParseEditValue { add { Properties.ParseEditValue += value; } remove { Properties.ParseEditValue -= value; } }
        public event ConvertEditValueEventHandler FormatEditValue { add { Properties.FormatEditValue += value; } remove { Properties.FormatEditValue -= value; } }
        public event InvalidValueExceptionEventHandler InvalidValue { add { Events.AddHandler(invalidValueKey, value); } remove { Events.RemoveHandler(invalidValueKey, value); } }

        [Bindable(true)]
        public virtual object EditValue
        {
            get { return editValue; }
            set { SetEditValue(value, true); }
        }

        /// <summary>Sets the value after EditValueChanging agrees; refreshes the inner control.</summary>
        protected bool SetEditValue(object value, bool refreshInner)
        {
            value = ParseValue(value);
            if (Equals(editValue, value)) { if (refreshInner) RefreshInner(); return true; }
            ChangingEventArgs e = new ChangingEventArgs(editValue, value);
            OnEditValueChanging(e);
            if (e.Cancel) { RefreshInner(); return false; }
            OldEditValue = editValue;
            editValue = e.NewValue;
            IsModified = true;
            if (refreshInner) RefreshInner();
            OnEditValueChanged();
            return true;
        }

        object ParseValue(object value)
        {
            Delegate d = Properties.EventList[RepositoryItem.KeyParse];
            if (d == null) return value;
            ConvertEditValueEventArgs e = new ConvertEditValueEventArgs(value);
            d.DynamicInvoke(this, e);
            return e.Value;
        }

        protected virtual void OnEditValueChanging(ChangingEventArgs e)
        {
            Properties.Raise(RepositoryItem.KeyEditValueChanging, this, e);
            ChangingEventHandler h = (ChangingEventHandler)Events[editValueChangingKey];
            if (h != null) h(this, e);
        }

        protected virtual void OnEditValueChanged()
        {
            Properties.Raise(RepositoryItem.KeyEditValueChanged, this, EventArgs.Empty);
            EventHandler h = (EventHandler)Events[editValueChangedKey];
            if (h != null) h(this, EventArgs.Empty);
        }

        /// <summary>Called by the inner control's change events.</summary>
        protected void OnInnerValueChanged(object value)
        {
            if (updating > 0) return;
            SetEditValue(value, false);
        }

        /// <summary>Shows EditValue in the inner control.</summary>
        protected void RefreshInner()
        {
            updating++;
            try { UpdateInnerValue(); }
            finally { updating--; }
        }
        protected virtual void UpdateInnerValue() { }
        protected bool IsUpdatingInner { get { return updating > 0; } }

        /// <summary>Applies Properties (read-only, appearance) to the inner control.</summary>
        protected internal virtual void OnPropertiesChanged()
        {
            if (inner == null) return;
            AppearanceObject a = Properties.Appearance;
            if (a.Options.UseFont) inner.Font = a.Font;
            if (a.Options.UseForeColor) inner.ForeColor = a.ForeColor;
            // WinForms edit boxes take no transparent colour: a transparent appearance keeps their own background.
            if (a.Options.UseBackColor && a.BackColor.A == 255) { inner.BackColor = a.BackColor; BackColor = a.BackColor; }
            ApplyReadOnly(Properties.ReadOnly);
            if (Properties.AutoHeight && !(this is MemoEdit) && inner != null && Dock != DockStyle.Fill && Dock != DockStyle.Left && Dock != DockStyle.Right)
            {
                int h = inner.PreferredSize.Height;
                if (h > 0 && Height != h) Height = h;
            }
            RefreshInner();
        }
        protected virtual void ApplyReadOnly(bool readOnly) { }


        public string GetDisplayText(object value) { return Properties.GetDisplayText(value); }

        public override string Text
        {
            get { return inner != null ? inner.Text : base.Text; }
            set { EditValue = value; }
        }

        public virtual void SelectAll() { }
        public virtual void Reset() { EditValue = null; }
        public virtual bool DoValidate()
        {
            CancelEventArgs e = new CancelEventArgs();
            Properties.Raise(RepositoryItem.KeyValidating, this, e);
            if (!e.Cancel) OnValidating(e);
            return !e.Cancel;
        }
        public bool IsNeededKey(KeyEventArgs e) { return Properties.IsNeededKey(e.KeyData); }

        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            if (inner != null && !inner.Focused && inner.CanFocus) inner.Focus();
        }
        protected override void OnEnter(EventArgs e) { base.OnEnter(e); Properties.Raise(RepositoryItem.KeyEnter, this, e); }
        protected override void OnLeave(EventArgs e) { base.OnLeave(e); Properties.Raise(RepositoryItem.KeyLeave, this, e); }
        protected override void OnClick(EventArgs e) { base.OnClick(e); Properties.Raise(RepositoryItem.KeyClick, this, e); }
        protected override void OnDoubleClick(EventArgs e) { base.OnDoubleClick(e); Properties.Raise(RepositoryItem.KeyDoubleClick, this, e); }
        protected override void OnKeyDown(KeyEventArgs e)
        {
            Properties.Raise(RepositoryItem.KeyKeyDown, this, e);
            if (!e.Handled) base.OnKeyDown(e);
            if (!e.Handled && e.KeyCode == Keys.Enter && EnterMoveNextControl && Parent != null) Parent.SelectNextControl(this, true, true, true, true);
        }
        protected override void OnKeyUp(KeyEventArgs e) { Properties.Raise(RepositoryItem.KeyKeyUp, this, e); if (!e.Handled) base.OnKeyUp(e); }
        protected override void OnKeyPress(KeyPressEventArgs e) { Properties.Raise(RepositoryItem.KeyKeyPress, this, e); if (!e.Handled) base.OnKeyPress(e); }
        protected override void OnMouseUp(MouseEventArgs e) { Properties.Raise(RepositoryItem.KeyMouseUp, this, e); base.OnMouseUp(e); }
        protected override void OnMouseDown(MouseEventArgs e) { Properties.Raise(RepositoryItem.KeyMouseDown, this, e); base.OnMouseDown(e); }
        protected override void OnMouseEnter(EventArgs e) { Properties.Raise(RepositoryItem.KeyMouseEnter, this, e); base.OnMouseEnter(e); }
        protected override void OnMouseLeave(EventArgs e) { Properties.Raise(RepositoryItem.KeyMouseLeave, this, e); base.OnMouseLeave(e); }
        protected override void OnValidating(CancelEventArgs e)
        {
            Properties.Raise(RepositoryItem.KeyValidating, this, e);
            if (!e.Cancel) base.OnValidating(e);
        }
        protected override void OnEnabledChanged(EventArgs e) { base.OnEnabledChanged(e); if (inner != null) inner.Enabled = Enabled; }

        protected virtual void OnInvalidValue(InvalidValueExceptionEventArgs e)
        {
            InvalidValueExceptionEventHandler h = (InvalidValueExceptionEventHandler)Events[invalidValueKey];
            if (h != null) h(this, e);
        }
    }

    public partial class TextBoxMaskBox : TextBox
    {
        public object EditValue { get { return Text; } set { Text = Convert.ToString(value); } }
    }

    /// <summary>A text box editor; a numeric or date mask makes EditValue a number or a date.</summary>
    public partial class TextEdit : BaseEdit
    {
        TextBoxMaskBox box;
        public TextEdit() { }
        protected override Control CreateInnerControl()
        {
            box = new TextBoxMaskBox { BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D };
            box.TextChanged += delegate { if (!IsUpdatingInner) OnInnerValueChanged(ParseText(box.Text)); };
            box.Enter += delegate { if (!IsUpdatingInner) RefreshInner(); };
            box.LostFocus += delegate { if (!IsUpdatingInner) RefreshInner(); };
            return box;
        }
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemTextEdit(); }
        public new RepositoryItemTextEdit Properties { get { return (RepositoryItemTextEdit)base.Properties; } }
        public override string EditorTypeName { get { return "TextEdit"; } }
        public TextBoxMaskBox MaskBox { get { return box; } }
        protected TextBox TextBox { get { return box; } }

        /// <summary>Turns typed text into the value: a number or date under a mask, else the text.</summary>
        protected virtual object ParseText(string text)
        {
            MaskProperties m = Properties.Mask;
            if (text.Length == 0) return m.MaskType == MaskType.None || m.MaskType == MaskType.Regular || m.MaskType == MaskType.RegEx || m.MaskType == MaskType.Simple ? (object)text : null;
            if (m.MaskType == MaskType.Numeric)
            {
                decimal d;
                if (decimal.TryParse(text, NumberStyles.Any, m.Culture ?? CultureInfo.CurrentCulture, out d)) return d;
                return EditValue;
            }
            if (m.MaskType == MaskType.DateTime || m.MaskType == MaskType.DateTimeAdvancingCaret)
            {
                DateTime dt;
                if (DateTime.TryParse(text, m.Culture ?? CultureInfo.CurrentCulture, DateTimeStyles.None, out dt)) return dt;
                return EditValue;
            }
            return text;
        }

        protected virtual string GetEditText()
        {
            object v = EditValue;
            if (v == null || v is DBNull) return string.Empty;
            if (box != null && box.Focused && !string.IsNullOrEmpty(Properties.EditFormat.FormatString)) return Properties.EditFormat.GetDisplayText(v);
            if (box != null && box.Focused && !(v is string)) return Convert.ToString(v);
            return Properties.GetDisplayText(v);
        }

        protected override void UpdateInnerValue()
        {
            if (box == null) return;
            string t = GetEditText();
            if (box.Text != t) box.Text = t;
        }

        protected internal override void OnPropertiesChanged()
        {
            if (box != null)
            {
                box.MaxLength = Properties.MaxLength > 0 ? Properties.MaxLength : 32767;
                box.PasswordChar = Properties.PasswordChar;
                box.UseSystemPasswordChar = Properties.UseSystemPasswordChar;
                box.CharacterCasing = Properties.CharacterCasing;
                box.HideSelection = Properties.HideSelection;
                box.BorderStyle = Properties.BorderStyle == BorderStyles.NoBorder ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.Fixed3D;
                box.TextAlign = Properties.Appearance.TextOptions.HAlignment == HorzAlignment.Far ? HorizontalAlignment.Right
                    : Properties.Appearance.TextOptions.HAlignment == HorzAlignment.Center ? HorizontalAlignment.Center : HorizontalAlignment.Left;
            }
            base.OnPropertiesChanged();
        }
        protected override void ApplyReadOnly(bool readOnly) { if (box != null) box.ReadOnly = readOnly; }

        public override void SelectAll() { if (box != null) box.SelectAll(); }
        public void Select(int start, int length) { box.Select(start, length); }
        public void DeselectAll() { box.DeselectAll(); }
        public int SelectionStart { get { return box.SelectionStart; } set { box.SelectionStart = value; } }
        public int SelectionLength { get { return box.SelectionLength; } set { box.SelectionLength = value; } }
        public string SelectedText { get { return box.SelectedText; } set { box.SelectedText = value; } }
        public void ScrollToCaret() { box.ScrollToCaret(); }
        public void Copy() { box.Copy(); }
        public void Paste() { box.Paste(); }
        public void Cut() { box.Cut(); }
        public bool CanUndo { get { return box.CanUndo; } }
        public void Undo() { box.Undo(); }
    }

    /// <summary>A multi-line text editor.</summary>
    public partial class MemoEdit : TextEdit
    {
        public MemoEdit() { MaskBox.Multiline = true; MaskBox.AcceptsReturn = true; MaskBox.ScrollBars = ScrollBars.Vertical; }
        protected override Size DefaultSize { get { return new Size(100, 96); } }
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemMemoEdit(); }
        public new RepositoryItemMemoEdit Properties { get { return (RepositoryItemMemoEdit)base.Properties; } }
        public override string EditorTypeName { get { return "MemoEdit"; } }
        public string[] Lines { get { return MaskBox.Lines; } set { MaskBox.Lines = value; } }
        protected internal override void OnPropertiesChanged()
        {
            if (MaskBox != null)
            {
                MaskBox.Multiline = true;
                MaskBox.WordWrap = Properties.WordWrap;
                MaskBox.AcceptsReturn = Properties.AcceptsReturn;
                MaskBox.AcceptsTab = Properties.AcceptsTab;
                MaskBox.ScrollBars = Properties.ScrollBars != ScrollBars.None ? Properties.ScrollBars : ScrollBars.Vertical;
            }
            base.OnPropertiesChanged();
        }
    }

    /// <summary>A text editor with buttons at its side (Properties.Buttons).</summary>
    public partial class ButtonEdit : TextEdit
    {
        readonly FlowLayoutPanel buttonPanel;
        public ButtonEdit()
        {
            buttonPanel = new FlowLayoutPanel { Dock = DockStyle.Right, AutoSize = true, WrapContents = false, Margin = Padding.Empty, Padding = Padding.Empty };
            Controls.Add(buttonPanel);
            buttonPanel.SendToBack();
            Properties.Buttons.CollectionChanged += delegate { BuildButtons(); };
            BuildButtons();
        }
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemButtonEdit(); }
        public new RepositoryItemButtonEdit Properties { get { return (RepositoryItemButtonEdit)base.Properties; } }
        public override string EditorTypeName { get { return "ButtonEdit"; } }

        void BuildButtons()
        {
            if (buttonPanel == null) return;
            buttonPanel.Controls.Clear();
            foreach (EditorButton eb in Properties.Buttons)
            {
                if (!eb.Visible) continue;
                EditorButton captured = eb;
                EditorButtonControl b = new EditorButtonControl(eb) { Enabled = eb.Enabled, Margin = Padding.Empty, Width = eb.Width > 0 ? eb.Width + 6 : 18, Height = Math.Max(18, Height) };
                b.MouseDown += delegate(object s, MouseEventArgs e) { if (e.Button != MouseButtons.Left) return; if (!ContainsFocus) Focus(); PerformButtonPressed(captured); };
                b.Click += delegate { PerformButtonClick(captured); };
                buttonPanel.Controls.Add(b);
            }
        }

        protected internal override void OnPropertiesChanged()
        {
            if (buttonPanel != null && MaskBox != null)
            {
                TextEditStyles s = Properties.TextEditStyle;
                MaskBox.Visible = s != TextEditStyles.HideTextEditor;
                BuildButtons();
            }
            base.OnPropertiesChanged();
        }
        protected override void ApplyReadOnly(bool readOnly)
        {
            if (MaskBox != null) MaskBox.ReadOnly = readOnly || Properties.TextEditStyle == TextEditStyles.DisableTextEditor;
        }

        public void PerformClick(EditorButton button) { PerformButtonClick(button); }

        protected virtual void PerformButtonPressed(EditorButton button)
        {
            OnButtonPressed(new ButtonPressedEventArgs(button));
        }
        protected virtual void PerformButtonClick(EditorButton button)
        {
            OnClickButton(new ButtonPressedEventArgs(button));
        }
        protected void RaiseButtonPressed(ButtonPressedEventArgs e)
        {
            Properties.Raise(RepositoryItemButtonEdit.KeyButtonPressed, this, e);
            ButtonPressedEventHandler h = ButtonPressed;
            if (h != null) h(this, e);
        }
        protected virtual void OnButtonPressed(ButtonPressedEventArgs e)
        {
            Properties.Raise(RepositoryItemButtonEdit.KeyButtonPressed, this, e);
            ButtonPressedEventHandler h = ButtonPressed;
            if (h != null) h(this, e);
        }
        protected virtual void OnClickButton(ButtonPressedEventArgs e)
        {
            Properties.Raise(RepositoryItemButtonEdit.KeyButtonClick, this, e);
            ButtonPressedEventHandler h = ButtonClick;
            if (h != null) h(this, e);
        }
        public event ButtonPressedEventHandler ButtonClick;
        public event ButtonPressedEventHandler ButtonPressed;
    }

    /// <summary>One editor button, drawn with ControlPaint (combo arrow, spin arrows, or its text / glyph).</summary>
    partial class EditorButtonControl : Control
    {
        readonly EditorButton button;
        bool pressed;
        public EditorButtonControl(EditorButton button) { this.button = button; SetStyle(ControlStyles.Selectable, false); SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint, true); }
        protected override void OnMouseDown(MouseEventArgs e) { pressed = true; Invalidate(); base.OnMouseDown(e); }
        protected override void OnMouseUp(MouseEventArgs e) { pressed = false; Invalidate(); base.OnMouseUp(e); }
        protected override void OnPaint(PaintEventArgs e)
        {
            Rectangle r = ClientRectangle;
            ButtonState s = !Enabled ? ButtonState.Inactive : pressed ? ButtonState.Pushed : ButtonState.Normal;
            switch (button.Kind)
            {
                case ButtonPredefines.Combo: case ButtonPredefines.DropDown: ControlPaint.DrawComboButton(e.Graphics, r, s); return;
                case ButtonPredefines.SpinUp: case ButtonPredefines.Up: ControlPaint.DrawScrollButton(e.Graphics, r, ScrollButton.Up, s); return;
                case ButtonPredefines.SpinDown: case ButtonPredefines.Down: ControlPaint.DrawScrollButton(e.Graphics, r, ScrollButton.Down, s); return;
                case ButtonPredefines.SpinLeft: case ButtonPredefines.Left: ControlPaint.DrawScrollButton(e.Graphics, r, ScrollButton.Left, s); return;
                case ButtonPredefines.SpinRight: case ButtonPredefines.Right: ControlPaint.DrawScrollButton(e.Graphics, r, ScrollButton.Right, s); return;
            }
            ControlPaint.DrawButton(e.Graphics, r, s);
            if (button.Image != null) e.Graphics.DrawImage(button.Image, r.X + (r.Width - button.Image.Width) / 2, r.Y + (r.Height - button.Image.Height) / 2);
            else TextRenderer.DrawText(e.Graphics, button.GetText(), Font, r, Enabled ? SystemColors.ControlText : SystemColors.GrayText, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
        }
    }

    /// <summary>A button editor that opens a drop-down window under itself.</summary>
    public partial class PopupBaseEdit : ButtonEdit
    {
        ToolStripDropDown dropDown;
        public PopupBaseEdit() { }
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemPopupBase(); }
        public new RepositoryItemPopupBase Properties { get { return (RepositoryItemPopupBase)base.Properties; } }
        public bool IsPopupOpen { get { return dropDown != null && dropDown.Visible; } }
        public event CancelEventHandler QueryPopUp;
        public event CancelEventHandler QueryCloseUp;
        public event EventHandler Popup;
        public event ClosedEventHandler Closed;
        public event CloseUpEventHandler CloseUp;

        protected override void OnButtonPressed(ButtonPressedEventArgs e)
        {
            base.OnButtonPressed(e);
            if (e.Button.Kind == ButtonPredefines.Combo || e.Button.Kind == ButtonPredefines.DropDown)
            {
                if (IsPopupOpen) ClosePopup(); else ShowPopup();
            }
        }

        /// <summary>The control shown in the drop-down.</summary>
        protected virtual Control CreatePopupContent() { return null; }
        protected virtual object GetPopupResult() { return EditValue; }

        public virtual void ShowPopup()
        {
            if (Properties.ReadOnly) return;
            CancelEventArgs ce = new CancelEventArgs();
            Properties.Raise(RepositoryItemPopupBase.KeyQueryPopUp, this, ce);
            if (QueryPopUp != null) QueryPopUp(this, ce);
            if (ce.Cancel) return;
            Control content = CreatePopupContent();
            if (content == null) return;
            dropDown = new PopupDropDown { AutoClose = true, Padding = Padding.Empty, Font = Font };
            ToolStripControlHost host = new ToolStripControlHost(content) { AutoSize = false, Margin = Padding.Empty, Padding = Padding.Empty, Font = Font };
            Size size = content.Size;
            if (!Properties.PopupFormSize.IsEmpty) size = Properties.PopupFormSize;
            if (size.Width < Width) size.Width = Width;
            host.Size = size;
            dropDown.Items.Add(host);
            dropDown.Closed += delegate(object s, ToolStripDropDownClosedEventArgs e) { OnPopupClosed(e.CloseReason == ToolStripDropDownCloseReason.ItemClicked || e.CloseReason == ToolStripDropDownCloseReason.CloseCalled); };
            popupContent = content;
            dropDown.KeyDown += delegate(object s, KeyEventArgs e) { OnKeyDown(e); };
            dropDown.Show(this, new Point(0, Height));
            Properties.Raise(RepositoryItemPopupBase.KeyPopup, this, EventArgs.Empty);
            if (Popup != null) Popup(this, EventArgs.Empty);
        }

        Control popupContent;

        /// <summary>Alt+Down / F4 open the popup; while it is open Up/Down move in a list, Enter accepts, Esc cancels.</summary>
        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (!IsPopupOpen)
            {
                if ((e.KeyCode == Keys.Down && e.Alt) || e.KeyCode == Keys.F4) { ShowPopup(); e.Handled = true; return; }
                base.OnKeyDown(e);
                return;
            }
            ListBox list = popupContent as ListBox;
            if (e.KeyCode == Keys.Escape) { CancelPopup(); e.Handled = true; }
            else if (e.KeyCode == Keys.Enter) { ClosePopup(); e.Handled = true; }
            else if (list != null && (e.KeyCode == Keys.Down || e.KeyCode == Keys.Up) && list.Items.Count > 0)
            {
                list.SelectedIndex = Math.Max(0, Math.Min(list.Items.Count - 1, list.SelectedIndex + (e.KeyCode == Keys.Down ? 1 : -1)));
                e.Handled = true;
            }
            else base.OnKeyDown(e);
        }

        bool acceptOnClose;
        public virtual void ClosePopup() { acceptOnClose = true; if (dropDown != null) dropDown.Close(ToolStripDropDownCloseReason.CloseCalled); }
        public virtual void CancelPopup() { acceptOnClose = false; if (dropDown != null) dropDown.Close(ToolStripDropDownCloseReason.CloseCalled); }

        void OnPopupClosed(bool byCall)
        {
            bool accept = byCall && acceptOnClose;
            acceptOnClose = false;
            ToolStripDropDown dd = dropDown;
            dropDown = null;
            if (accept)
            {
                CloseUpEventArgs cu = new CloseUpEventArgs(GetPopupResult());
                Properties.Raise(RepositoryItemPopupBase.KeyCloseUp, this, cu);
                if (CloseUp != null) CloseUp(this, cu);
                if (cu.AcceptValue) EditValue = cu.Value;
            }
            ClosedEventArgs ce = new ClosedEventArgs(accept ? PopupCloseMode.Normal : PopupCloseMode.Cancel);
            Properties.Raise(RepositoryItemPopupBase.KeyClosed, this, ce);
            if (Closed != null) Closed(this, ce);
            if (dd != null)
            {
                foreach (ToolStripItem it in dd.Items) { ToolStripControlHost h = it as ToolStripControlHost; if (h != null) DetachPopupContent(h.Control); }
                // Disposed with its host and content after this event (and the content's own, e.g. the calendar's click) returns,
                // so Mono does not finalize their controls once the display is gone.
                dd.BeginInvoke((MethodInvoker)dd.Dispose);
            }
        }
        protected virtual void DetachPopupContent(Control content) { }

        /// <summary>Mono keeps a drop-down shut by Close as the message loop's keyboard capture, whose Handle the loop reads
        /// at the next click; it lets go as on Esc before it is disposed.</summary>
        partial class PopupDropDown : ToolStripDropDown
        {
            protected override void Dispose(bool disposing) { if (disposing) ProcessDialogKey(Keys.Escape); base.Dispose(disposing); }
        }
    }

    /// <summary>A drop-down list of Properties.Items; the chosen item is the EditValue.</summary>
    public partial class ComboBoxEdit : PopupBaseEdit
    {
        ListBox list;
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemComboBox(); }
        public new RepositoryItemComboBox Properties { get { return (RepositoryItemComboBox)base.Properties; } }
        public override string EditorTypeName { get { return "ComboBoxEdit"; } }
        public int SelectedIndex
        {
            get { return Properties.Items.IndexOf(EditValue); }
            set { EditValue = value >= 0 && value < Properties.Items.Count ? Properties.Items[value] : null; }
        }
        public object SelectedItem { get { return SelectedIndex >= 0 ? EditValue : null; } set { EditValue = value; } }
        public event EventHandler SelectedIndexChanged;
        public event EventHandler SelectedValueChanged;
        protected override void OnEditValueChanged()
        {
            base.OnEditValueChanged();
            if (SelectedIndexChanged != null) SelectedIndexChanged(this, EventArgs.Empty);
            if (SelectedValueChanged != null) SelectedValueChanged(this, EventArgs.Empty);
        }
        protected override Control CreatePopupContent()
        {
            list = new ListBox { IntegralHeight = false, BorderStyle = System.Windows.Forms.BorderStyle.None, Font = Font };
            foreach (object o in Properties.Items) list.Items.Add(o);
            list.Height = Math.Min(Math.Max(1, list.Items.Count), Properties.DropDownRows > 0 ? Properties.DropDownRows : 7) * list.ItemHeight + 4;
            list.SelectedIndex = SelectedIndex;
            list.MouseClick += delegate { if (list.SelectedIndex >= 0) ClosePopup(); };
            list.KeyDown += delegate(object s, KeyEventArgs e) { if (e.KeyCode == Keys.Enter) ClosePopup(); else if (e.KeyCode == Keys.Escape) CancelPopup(); };
            return list;
        }
        protected override object GetPopupResult() { return list != null && list.SelectedIndex >= 0 ? list.SelectedItem : EditValue; }
        protected override object ParseText(string text)
        {
            foreach (object o in Properties.Items) if (Convert.ToString(o) == text) return o;
            return text;
        }
    }

    public partial class ImageComboBoxEdit : ComboBoxEdit
    {
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemImageComboBox(); }
        public new RepositoryItemImageComboBox Properties { get { return (RepositoryItemImageComboBox)base.Properties; } }
        public override string EditorTypeName { get { return "ImageComboBoxEdit"; } }
        protected override object ParseText(string text)
        {
            foreach (ImageComboBoxItem i in Properties.Items) if (i.Description == text) return i.Value;
            return EditValue;
        }
    }

    /// <summary>Chooses a row of Properties.DataSource; EditValue is its ValueMember.</summary>
    public partial class LookUpEditBase : PopupBaseEdit
    {
        ListBox list;
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemLookUpEdit(); }
        public new RepositoryItemLookUpEditBase Properties { get { return (RepositoryItemLookUpEditBase)base.Properties; } }
        public object GetSelectedDataRow() { return Properties.GetDataSourceRowByKeyValue(EditValue); }
        public int ItemIndex
        {
            get { int i = 0; object row = GetSelectedDataRow(); foreach (object r in Properties.GetRows()) { if (Equals(r, row)) return row == null ? -1 : i; i++; } return -1; }
            set { int i = 0; foreach (object r in Properties.GetRows()) if (i++ == value) { EditValue = RepositoryItemLookUpEditBase.GetRowValue(r, Properties.ValueMember); return; } EditValue = null; }
        }
        protected override Control CreatePopupContent()
        {
            list = new ListBox { IntegralHeight = false, BorderStyle = System.Windows.Forms.BorderStyle.None, Font = Font };
            foreach (object r in Properties.GetRows()) list.Items.Add(new LookupRow(r, Convert.ToString(RepositoryItemLookUpEditBase.GetRowValue(r, Properties.DisplayMember))));
            list.Height = Math.Min(Math.Max(1, list.Items.Count), Properties.DropDownRows) * list.ItemHeight + 4;
            list.SelectedIndex = ItemIndex;
            list.MouseClick += delegate { if (list.SelectedIndex >= 0) ClosePopup(); };
            list.KeyDown += delegate(object s, KeyEventArgs e) { if (e.KeyCode == Keys.Enter) ClosePopup(); else if (e.KeyCode == Keys.Escape) CancelPopup(); };
            return list;
        }
        protected override object GetPopupResult()
        {
            if (list == null || list.SelectedIndex < 0) return EditValue;
            return RepositoryItemLookUpEditBase.GetRowValue(((LookupRow)list.SelectedItem).Row, Properties.ValueMember);
        }
        protected override object ParseText(string text)
        {
            object key = Properties.GetKeyValueByDisplayText(text);
            return key ?? (text.Length == 0 ? null : EditValue);
        }
        partial class LookupRow
        {
            public LookupRow(object row, string text) { Row = row; Text = text; }
            public object Row; public string Text;
            public override string ToString() { return Text; }
        }
    }

    public partial class LookUpEdit : LookUpEditBase
    {
        public new RepositoryItemLookUpEdit Properties { get { return (RepositoryItemLookUpEdit)base.Properties; } }
        public override string EditorTypeName { get { return "LookUpEdit"; } }
    }

    public partial class GridLookUpEdit : LookUpEditBase
    {
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemGridLookUpEdit(); }
        public new RepositoryItemGridLookUpEdit Properties { get { return (RepositoryItemGridLookUpEdit)base.Properties; } }
        public override string EditorTypeName { get { return "GridLookUpEdit"; } }
    }

    /// <summary>A date editor; the drop-down is a month calendar.</summary>
    public partial class DateEdit : PopupBaseEdit
    {
        MonthCalendar calendar;
        public DateEdit() { Properties.Mask.MaskType = MaskType.DateTime; }
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemDateEdit(); }
        public new RepositoryItemDateEdit Properties { get { return (RepositoryItemDateEdit)base.Properties; } }
        public override string EditorTypeName { get { return "DateEdit"; } }
        public DateTime DateTime
        {
            get { return EditValue is DateTime ? (DateTime)EditValue : DateTime.MinValue; }
            set { EditValue = value; }
        }
        public event EventHandler DateTimeChanged;
        public event SpinEventHandler Spin;
        protected override void OnMouseWheel(MouseEventArgs e)
        {
            base.OnMouseWheel(e);
            SpinEventArgs se = new SpinEventArgs(e.Delta > 0);
            if (Spin != null) Spin(this, se);
            if (!se.Handled && !Properties.ReadOnly && EditValue is DateTime) EditValue = DateTime.AddDays(se.IsSpinUp ? 1 : -1);
        }
        protected override void OnEditValueChanged() { base.OnEditValueChanged(); if (DateTimeChanged != null) DateTimeChanged(this, EventArgs.Empty); }
        protected override Control CreatePopupContent()
        {
            calendar = new Calendar { MaxSelectionCount = 1 };
            // A date outside the calendar's range (e.g. DateTime.MinValue) is not set: it opens on its own month.
            if (EditValue is DateTime && (DateTime)EditValue >= calendar.MinDate && (DateTime)EditValue <= calendar.MaxDate) calendar.SetDate((DateTime)EditValue);
            calendar.DateSelected += delegate { ClosePopup(); };
            return calendar;
        }
        /// <summary>Mono's MonthCalendar draws its day names and days only where a line of its font, measured as it draws
        /// it, fits the font's Height; it takes the nearest smaller size that does.</summary>
        class Calendar : MonthCalendar
        {
            public override Font Font
            {
                get { return base.Font; }
                set
                {
                    using (Bitmap b = new Bitmap(1, 1))
                    using (Graphics g = Graphics.FromImage(b))
                        while (value.Size > 6 && g.MeasureString("30", value, PointF.Empty, StringFormat.GenericTypographic).Height > value.Height)
                            value = new Font(value.FontFamily, value.Size - 0.25f, value.Style);
                    base.Font = value;
                }
            }
        }
        protected override object GetPopupResult()
        {
            if (calendar == null) return EditValue;
            DateTime d = calendar.SelectionStart.Date;
            if (EditValue is DateTime) d = d + ((DateTime)EditValue).TimeOfDay;
            return d;
        }
    }

    /// <summary>A numeric editor with spin buttons; EditValue is a decimal.</summary>
    public partial class BaseSpinEdit : ButtonEdit
    {
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemSpinEdit(); }
    }

    public partial class SpinEdit : BaseSpinEdit
    {
        public SpinEdit() { Properties.Mask.MaskType = MaskType.Numeric; base.EditValue = 0m; RefreshInner(); }
        public new RepositoryItemSpinEdit Properties { get { return (RepositoryItemSpinEdit)base.Properties; } }
        public override string EditorTypeName { get { return "SpinEdit"; } }
        public decimal Value
        {
            get { return EditValue == null || EditValue is DBNull ? 0m : Convert.ToDecimal(EditValue); }
            set { EditValue = value; }
        }
        public event EventHandler ValueChanged;
        public event SpinEventHandler Spin;
        protected override void OnEditValueChanged() { base.OnEditValueChanged(); if (ValueChanged != null) ValueChanged(this, EventArgs.Empty); }
        public override object EditValue
        {
            get { return base.EditValue; }
            set
            {
                if (value != null && !(value is DBNull) && !(value is string))
                {
                    decimal d = Properties.CheckValue(Convert.ToDecimal(value));
                    value = Properties.IsFloatValue ? d : Math.Truncate(d);
                }
                base.EditValue = value;
            }
        }
        protected override void OnButtonPressed(ButtonPressedEventArgs e)
        {
            base.OnButtonPressed(e);
            if (Properties.ReadOnly) return;
            bool up = e.Button.Kind == ButtonPredefines.SpinUp || e.Button.Kind == ButtonPredefines.Up || e.Button.Kind == ButtonPredefines.Plus;
            bool down = e.Button.Kind == ButtonPredefines.SpinDown || e.Button.Kind == ButtonPredefines.Down || e.Button.Kind == ButtonPredefines.Minus;
            if (!up && !down) return;
            SpinEventArgs se = new SpinEventArgs(up);
            Properties.Raise(RepositoryItemSpinEdit.KeySpin, this, se);
            if (Spin != null) Spin(this, se);
            if (!se.Handled) Value = Value + (se.IsSpinUp ? Properties.Increment : -Properties.Increment);
        }
        protected override object ParseText(string text)
        {
            decimal d;
            if (text.Length == 0) return Properties.AllowNullInput == DefaultBoolean.True ? null : (object)0m;
            return decimal.TryParse(text, NumberStyles.Any, CultureInfo.CurrentCulture, out d) ? d : EditValue;
        }
    }

    /// <summary>A time editor; EditValue is a DateTime whose time part is edited.</summary>
    public partial class TimeEdit : BaseSpinEdit
    {
        public TimeEdit() { Properties.Mask.MaskType = MaskType.DateTime; Properties.Mask.EditMask = "T"; }
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemTimeEdit(); }
        public new RepositoryItemTimeEdit Properties { get { return (RepositoryItemTimeEdit)base.Properties; } }
        public override string EditorTypeName { get { return "TimeEdit"; } }
        public DateTime Time { get { return EditValue is DateTime ? (DateTime)EditValue : DateTime.MinValue; } set { EditValue = value; } }
    }

    /// <summary>A numeric editor whose drop-down is a calculator line.</summary>
    public partial class CalcEdit : PopupBaseEdit
    {
        public event EventHandler ValueChanged;
        protected override void OnEditValueChanged() { base.OnEditValueChanged(); if (ValueChanged != null) ValueChanged(this, EventArgs.Empty); }
        public CalcEdit() { Properties.Mask.MaskType = MaskType.Numeric; }
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemCalcEdit(); }
        public new RepositoryItemCalcEdit Properties { get { return (RepositoryItemCalcEdit)base.Properties; } }
        public override string EditorTypeName { get { return "CalcEdit"; } }
        public decimal Value { get { return EditValue == null || EditValue is DBNull ? 0m : Convert.ToDecimal(EditValue); } set { EditValue = value; } }
    }

    /// <summary>A drop-down that shows Properties.PopupControl.</summary>
    public partial class PopupContainerEdit : PopupBaseEdit
    {
        protected override void OnButtonPressed(ButtonPressedEventArgs e)
        {
            if (e.Button.Index == Properties.ActionButtonIndex && e.Button.Kind != ButtonPredefines.Combo && e.Button.Kind != ButtonPredefines.DropDown)
            { RaiseButtonPressed(e); if (IsPopupOpen) ClosePopup(); else ShowPopup(); return; }
            if (e.Button.Index != Properties.ActionButtonIndex && (e.Button.Kind == ButtonPredefines.Combo || e.Button.Kind == ButtonPredefines.DropDown))
            { RaiseButtonPressed(e); return; }
            base.OnButtonPressed(e);
        }
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemPopupContainerEdit(); }
        public new RepositoryItemPopupContainerEdit Properties { get { return (RepositoryItemPopupContainerEdit)base.Properties; } }
        public override string EditorTypeName { get { return "PopupContainerEdit"; } }
        protected override Control CreatePopupContent()
        {
            PopupContainerControl pc = Properties.PopupControl;
            if (pc == null) return null;
            pc.OwnerEdit = this;
            if (pc.Parent != null) pc.Parent.Controls.Remove(pc);
            pc.Visible = true;
            // Mono's ToolStripControlHost disposes the control it holds: the reused PopupControl sits in a holder of this
            // opening and leaves it on closing.
            pc.Dock = DockStyle.Fill;
            Panel holder = new Panel { Size = pc.Size };
            holder.Controls.Add(pc);
            return holder;
        }
        protected override void DetachPopupContent(Control content) { content.Controls.Clear(); }
        protected override object GetPopupResult()
        {
            QueryResultValueEventArgs e = new QueryResultValueEventArgs { Value = EditValue };
            Properties.Raise(RepositoryItemPopupContainerEdit.KeyQueryResultValue, this, e);
            return e.Value;
        }
        protected override string GetEditText()
        {
            string t = base.GetEditText();
            QueryDisplayTextEventArgs e = new QueryDisplayTextEventArgs(EditValue, t);
            Properties.Raise(RepositoryItemPopupContainerEdit.KeyQueryDisplayText, this, e);
            return e.DisplayText ?? string.Empty;
        }
        protected override object ParseText(string text) { return EditValue; }
    }

    public partial class PopupContainerControl : PanelControl
    {
        public PopupContainerEdit OwnerEdit { get; internal set; }
        public PopupContainerControl() { Visible = false; }
    }

    public partial class MemoExEdit : PopupBaseEdit
    {
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemMemoExEdit(); }
        public override string EditorTypeName { get { return "MemoExEdit"; } }
    }

    /// <summary>A colour editor; the button opens the colour dialog.</summary>
    public partial class ColorEdit : PopupBaseEdit
    {
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemColorEdit(); }
        public new RepositoryItemColorEdit Properties { get { return (RepositoryItemColorEdit)base.Properties; } }
        public override string EditorTypeName { get { return "ColorEdit"; } }
        public Color Color
        {
            get { object v = EditValue; if (v is Color) return (Color)v; if (v is int) return Color.FromArgb((int)v); return Color.Empty; }
            set { EditValue = Properties.StoreColorAsInteger ? (object)value.ToArgb() : value; }
        }
        public override void ShowPopup()
        {
            using (ColorDialog d = new ColorDialog { Color = Color })
                if (d.ShowDialog(FindForm()) == DialogResult.OK) Color = d.Color;
        }
        protected override string GetEditText() { Color c = Color; return c.IsEmpty ? string.Empty : c.IsNamedColor ? c.Name : c.R + "; " + c.G + "; " + c.B; }
        protected override object ParseText(string text) { return EditValue; }
    }

    /// <summary>A check box editor; EditValue is ValueChecked or ValueUnchecked.</summary>
    public partial class CheckEdit : BaseEdit
    {
        CheckBox box;
        public CheckEdit() { base.EditValue = Properties.ValueUnchecked; RefreshInner(); }
        protected override Control CreateInnerControl()
        {
            box = new CheckBox { AutoSize = false, Text = "Check" };
            box.CheckStateChanged += delegate
            {
                if (IsUpdatingInner) return;
                OnInnerValueChanged(Properties.GetValueByState(box.CheckState));
            };
            return box;
        }
        protected override Size DefaultSize { get { return new Size(75, 19); } }
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemCheckEdit(); }
        public new RepositoryItemCheckEdit Properties { get { return (RepositoryItemCheckEdit)base.Properties; } }
        public override string EditorTypeName { get { return "CheckEdit"; } }
        public bool Checked { get { return CheckState == CheckState.Checked; } set { CheckState = value ? CheckState.Checked : CheckState.Unchecked; } }
        public CheckState CheckState { get { return Properties.GetCheckState(EditValue); } set { EditValue = Properties.GetValueByState(value); } }
        public event EventHandler CheckedChanged;
        public event EventHandler CheckStateChanged;
        public override string Text { get { return Properties.Caption; } set { Properties.Caption = value; } }

        protected override void OnEditValueChanging(ChangingEventArgs e)
        {
            base.OnEditValueChanging(e);
            if (!e.Cancel && Properties.RadioGroupIndex > 0 && Properties.GetCheckState(e.NewValue) != CheckState.Checked && Checked && !radioUnchecking) e.Cancel = true;
        }
        bool radioUnchecking;
        protected override void OnEditValueChanged()
        {
            base.OnEditValueChanged();
            if (Checked && Properties.RadioGroupIndex > 0 && Parent != null)
                foreach (Control c in Parent.Controls)
                {
                    CheckEdit other = c as CheckEdit;
                    if (other != null && other != this && other.Properties.RadioGroupIndex == Properties.RadioGroupIndex && other.Checked)
                    { other.radioUnchecking = true; other.Checked = false; other.radioUnchecking = false; }
                }
            Properties.RaiseCheckedChanged(this);
            if (CheckedChanged != null) CheckedChanged(this, EventArgs.Empty);
            if (CheckStateChanged != null) CheckStateChanged(this, EventArgs.Empty);
        }
        protected override void UpdateInnerValue()
        {
            if (box == null) return;
            box.ThreeState = Properties.AllowGrayed;
            box.CheckState = Properties.GetCheckState(EditValue);
        }
        protected internal override void OnPropertiesChanged()
        {
            if (box != null)
            {
                box.Text = Properties.Caption;
                if (Properties.CheckStyle == CheckStyles.Radio) box.Appearance = System.Windows.Forms.Appearance.Normal;
            }
            base.OnPropertiesChanged();
        }
        protected override void ApplyReadOnly(bool readOnly) { if (box != null) box.AutoCheck = !readOnly; }
    }

    /// <summary>Shows an image; EditValue is the Image or its bytes.</summary>
    public partial class PictureEdit : BaseEdit
    {
        PictureBox box;
        protected override Control CreateInnerControl() { box = new PictureBox { SizeMode = PictureBoxSizeMode.Zoom }; return box; }
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemPictureEdit(); }
        public new RepositoryItemPictureEdit Properties { get { return (RepositoryItemPictureEdit)base.Properties; } }
        public override string EditorTypeName { get { return "PictureEdit"; } }
        public Image Image
        {
            get { return box.Image; }
            set { EditValue = Properties.PictureStoreMode == PictureStoreMode.ByteArray && value != null ? (object)ToBytes(value) : value; }
        }
        static byte[] ToBytes(Image image)
        {
            using (System.IO.MemoryStream ms = new System.IO.MemoryStream()) { image.Save(ms, System.Drawing.Imaging.ImageFormat.Png); return ms.ToArray(); }
        }
        protected override void UpdateInnerValue()
        {
            object v = EditValue;
            byte[] bytes = v as byte[];
            if (bytes != null && bytes.Length > 0) { using (System.IO.MemoryStream ms = new System.IO.MemoryStream(bytes)) box.Image = new Bitmap(ms); }
            else box.Image = v as Image;
            Properties.RaiseImageChanged(this);
        }
        protected internal override void OnPropertiesChanged()
        {
            if (box != null)
                switch (Properties.SizeMode)
                {
                    case PictureSizeMode.Stretch: box.SizeMode = PictureBoxSizeMode.StretchImage; break;
                    case PictureSizeMode.Clip: box.SizeMode = PictureBoxSizeMode.Normal; break;
                    default: box.SizeMode = PictureBoxSizeMode.Zoom; break;
                }
            base.OnPropertiesChanged();
        }
    }

    /// <summary>Option buttons of Properties.Items; EditValue is the chosen item's Value.</summary>
    public partial class RadioGroup : BaseEdit
    {
        TableLayoutPanel panel;
        protected override Control CreateInnerControl() { panel = new TableLayoutPanel(); return panel; }
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemRadioGroup(); }
        public new RepositoryItemRadioGroup Properties { get { return (RepositoryItemRadioGroup)base.Properties; } }
        public override string EditorTypeName { get { return "RadioGroup"; } }
        public int SelectedIndex { get { return Properties.Items.GetItemIndexByValue(EditValue); } set { EditValue = value >= 0 && value < Properties.Items.Count ? Properties.Items[value].Value : null; } }
        public event EventHandler SelectedIndexChanged;
        protected override void OnEditValueChanged() { base.OnEditValueChanged(); if (SelectedIndexChanged != null) SelectedIndexChanged(this, EventArgs.Empty); }
        protected internal override void OnPropertiesChanged()
        {
            if (panel != null)
            {
                panel.Controls.Clear();
                int n = Properties.Items.Count;
                int cols = Properties.Columns > 0 ? Properties.Columns : Math.Max(1, n);
                panel.ColumnCount = cols;
                panel.RowCount = Math.Max(1, (n + cols - 1) / cols);
                panel.ColumnStyles.Clear();
                for (int i = 0; i < cols; i++) panel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f / cols));
                for (int i = 0; i < n; i++)
                {
                    RadioGroupItem item = Properties.Items[i];
                    RadioButton rb = new RadioButton { Text = item.Description, Enabled = item.Enabled, Tag = item, AutoSize = true };
                    rb.CheckedChanged += delegate(object s, EventArgs e) { RadioButton r = (RadioButton)s; if (r.Checked && !IsUpdatingInner) OnInnerValueChanged(((RadioGroupItem)r.Tag).Value); };
                    panel.Controls.Add(rb);
                }
            }
            base.OnPropertiesChanged();
        }
        protected override void UpdateInnerValue()
        {
            if (panel == null) return;
            foreach (Control c in panel.Controls) { RadioButton rb = (RadioButton)c; rb.Checked = Equals(((RadioGroupItem)rb.Tag).Value, EditValue); }
        }
        protected override void ApplyReadOnly(bool readOnly) { if (panel != null) foreach (Control c in panel.Controls) c.Enabled = !readOnly && ((RadioGroupItem)c.Tag).Enabled; }
    }

    /// <summary>A progress bar; EditValue / Position is the progress.</summary>
    public partial class ProgressBarControl : BaseEdit
    {
        ProgressBar bar;
        protected override Control CreateInnerControl() { bar = new ProgressBar(); return bar; }
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemProgressBar(); }
        public new RepositoryItemProgressBar Properties { get { return (RepositoryItemProgressBar)base.Properties; } }
        public override string EditorTypeName { get { return "ProgressBarControl"; } }
        public int Position { get { return EditValue == null ? 0 : Convert.ToInt32(EditValue); } set { EditValue = value; } }
        public void Increment(int value) { Position += value; }
        protected override void UpdateInnerValue()
        {
            if (bar == null) return;
            bar.Minimum = Properties.Minimum; bar.Maximum = Math.Max(Properties.Minimum, Properties.Maximum);
            bar.Value = Math.Max(bar.Minimum, Math.Min(bar.Maximum, Position));
        }
        protected override Size DefaultSize { get { return new Size(100, 18); } }
    }

    public partial class MarqueeProgressBarControl : ProgressBarControl { }

    /// <summary>A rich text editor (RTF kept, HTML shown as text).</summary>
    public partial class RichTextEdit : BaseEdit
    {
        RichTextBox box;
        protected override Control CreateInnerControl()
        {
            box = new RichTextBox();
            box.TextChanged += delegate { if (!IsUpdatingInner) OnInnerValueChanged(box.Rtf); };
            return box;
        }
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemRichTextEdit(); }
        public new RepositoryItemRichTextEdit Properties { get { return (RepositoryItemRichTextEdit)base.Properties; } }
        public override string EditorTypeName { get { return "RichTextEdit"; } }
        protected override void UpdateInnerValue()
        {
            string s = Convert.ToString(EditValue);
            if (s.StartsWith(@"{\rtf")) box.Rtf = s; else box.Text = s;
        }
        protected override void ApplyReadOnly(bool readOnly) { if (box != null) box.ReadOnly = readOnly; }
    }

    public partial class HyperLinkEdit : ButtonEdit
    {
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemHyperLinkEdit(); }
        public override string EditorTypeName { get { return "HyperLinkEdit"; } }
        public event OpenLinkEventHandler OpenLink;
    }
}
