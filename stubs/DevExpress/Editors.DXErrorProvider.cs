// Stands in for DevExpress (v14.1) DevExpress.XtraEditors.DXErrorProvider: error icons next to bound
// editors, shown by a System.Windows.Forms.ErrorProvider.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraEditors.DXErrorProvider
{
    public enum ErrorType { None, Default, Information, Warning, Critical, User1, User2, User3, User4, User5, User6, User7, User8, User9 }

    public partial class ErrorInfo
    {
        public ErrorInfo() { ErrorText = string.Empty; }
        public ErrorInfo(string errorText, ErrorType errorType) { ErrorText = errorText ?? string.Empty; ErrorType = errorType; }
        public string ErrorText { get; set; }
        public ErrorType ErrorType { get; set; }
    }

    public partial interface IDXDataErrorInfo
    {
        void GetPropertyError(string propertyName, ErrorInfo info);
        void GetError(ErrorInfo info);
    }

    public partial class GetErrorIconEventArgs : EventArgs
    {
        public GetErrorIconEventArgs(ErrorType errorType) { ErrorType = errorType; }
        public ErrorType ErrorType { get; private set; }
        public Image ErrorIcon { get; set; }
    }
    public delegate void GetErrorIconEventHandler(GetErrorIconEventArgs e);

    public partial class ControlErrorInfo
    {
        public ControlErrorInfo(Control control, string errorText, ErrorType errorType) { Control = control; ErrorText = errorText; ErrorType = errorType; }
        public Control Control { get; private set; }
        public string ErrorText { get; private set; }
        public ErrorType ErrorType { get; private set; }
    }

    /// <summary>Checks the bound objects of the container's controls and marks the erroneous ones.</summary>
    public partial class DXErrorProvider : Component
    {
        readonly Dictionary<ErrorType, ErrorProvider> providers = new Dictionary<ErrorType, ErrorProvider>();
        readonly Dictionary<Control, ErrorInfo> errors = new Dictionary<Control, ErrorInfo>();
        ContainerControl containerControl;
        object dataSource;

        public static event GetErrorIconEventHandler GetErrorIcon;

        public DXErrorProvider() { }
        public DXErrorProvider(IContainer container) { container.Add(this); }
        public DXErrorProvider(ContainerControl parentControl) { ContainerControl = parentControl; }

        public ContainerControl ContainerControl
        {
            get { return containerControl; }
            set { containerControl = value; foreach (ErrorProvider p in providers.Values) p.ContainerControl = value; }
        }

        /// <summary>The bound data; its changes re-check the controls.</summary>
        public object DataSource
        {
            get { return dataSource; }
            set
            {
                IBindingList old = dataSource as IBindingList;
                if (old != null) old.ListChanged -= DataSource_ListChanged;
                BindingSource oldBs = dataSource as BindingSource;
                if (oldBs != null) oldBs.CurrentItemChanged -= DataSource_Changed;
                dataSource = value;
                IBindingList bl = value as IBindingList;
                if (bl != null) bl.ListChanged += DataSource_ListChanged;
                BindingSource bs = value as BindingSource;
                if (bs != null) bs.CurrentItemChanged += DataSource_Changed;
                RefreshControls();
            }
        }
        void DataSource_ListChanged(object sender, ListChangedEventArgs e) { RefreshControls(); }
        void DataSource_Changed(object sender, EventArgs e) { RefreshControls(); }
        public string DataMember { get; set; }

        /// <summary>Asks every bound control's object for its error.</summary>
        public void RefreshControls()
        {
            if (containerControl == null) return;
            RefreshControls(containerControl);
        }
        void RefreshControls(Control parent)
        {
            foreach (Control c in parent.Controls)
            {
                foreach (Binding b in c.DataBindings)
                {
                    var bm = b.BindingManagerBase;
                    object obj = bm == null || bm.Position < 0 || bm.Position >= bm.Count ? null : bm.Current;
                    if (obj == null) continue;
                    ErrorInfo info = GetErrorInfo(obj, b);
                    SetErrorInfo(c, info.ErrorText, info.ErrorType);
                    break;
                }
                if (!(c is BaseEdit)) RefreshControls(c);
            }
        }

        /// <summary>The error of the bound property: IDXDataErrorInfo first, then IDataErrorInfo.</summary>
        protected virtual ErrorInfo GetErrorInfo(object obj, Binding bindToObject)
        {
            ErrorInfo info = new ErrorInfo();
            string field = bindToObject.BindingMemberInfo.BindingField;
            IDXDataErrorInfo dx = obj as IDXDataErrorInfo;
            if (dx != null) { dx.GetPropertyError(field, info); return info; }
            IDataErrorInfo de = obj as IDataErrorInfo;
            if (de != null)
            {
                string text = de[field];
                if (!string.IsNullOrEmpty(text)) { info.ErrorText = text; info.ErrorType = ErrorType.Critical; }
            }
            return info;
        }

        /// <summary>Shows the error with the icon of its type (one WinForms ErrorProvider per type).</summary>
        protected virtual void SetErrorInfo(Control control, string errorText, ErrorType errorType)
        {
            errors[control] = new ErrorInfo(errorText, errorType);
            foreach (ErrorProvider p in providers.Values) p.SetError(control, string.Empty);
            if (string.IsNullOrEmpty(errorText)) return;
            ErrorProvider provider = GetProvider(errorType);
            provider.SetIconAlignment(control, ErrorIconAlignment.MiddleRight);
            provider.SetError(control, errorText);
        }

        ErrorProvider GetProvider(ErrorType type)
        {
            ErrorProvider p;
            if (providers.TryGetValue(type, out p)) return p;
            p = new ErrorProvider { BlinkStyle = ErrorBlinkStyle.NeverBlink, ContainerControl = containerControl };
            if (GetErrorIcon != null)
            {
                GetErrorIconEventArgs e = new GetErrorIconEventArgs(type);
                GetErrorIcon(e);
                Bitmap bmp = e.ErrorIcon as Bitmap ?? (e.ErrorIcon != null ? new Bitmap(e.ErrorIcon) : null);
                if (bmp != null) p.Icon = Icon.FromHandle(bmp.GetHicon());
            }
            providers[type] = p;
            return p;
        }

        public void SetError(Control control, string errorText) { SetError(control, errorText, ErrorType.Default); }
        public void SetError(Control control, string errorText, ErrorType errorType) { SetErrorInfo(control, errorText, errorType); }
        public string GetError(Control control) { ErrorInfo e; return errors.TryGetValue(control, out e) ? e.ErrorText : string.Empty; }
        public ErrorType GetErrorType(Control control) { ErrorInfo e; return errors.TryGetValue(control, out e) ? e.ErrorType : ErrorType.None; }
        public Control[] GetControlsWithError()
        {
            List<Control> res = new List<Control>();
            foreach (KeyValuePair<Control, ErrorInfo> kv in errors) if (!string.IsNullOrEmpty(kv.Value.ErrorText)) res.Add(kv.Key);
            return res.ToArray();
        }
        public void SetIconAlignment(Control control, ErrorIconAlignment alignment) { foreach (ErrorProvider p in providers.Values) p.SetIconAlignment(control, alignment); }

        protected override void Dispose(bool disposing)
        {
            if (disposing) { DataSource = null; foreach (ErrorProvider p in providers.Values) p.Dispose(); }
            base.Dispose(disposing);
        }
    }
}
