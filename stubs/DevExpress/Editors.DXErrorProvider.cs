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

    public class ErrorInfo
    {
        public ErrorInfo() { ErrorText = string.Empty; }
        public ErrorInfo(string errorText, ErrorType errorType) { ErrorText = errorText ?? string.Empty; ErrorType = errorType; }
        public string ErrorText { get; set; }
        public ErrorType ErrorType { get; set; }
    }

    public interface IDXDataErrorInfo
    {
        void GetPropertyError(string propertyName, ErrorInfo info);
        void GetError(ErrorInfo info);
    }

    public class GetErrorIconEventArgs : EventArgs
    {
        public GetErrorIconEventArgs(ErrorType errorType) { ErrorType = errorType; }
        public ErrorType ErrorType { get; private set; }
        public Image ErrorIcon { get; set; }
    }
    public delegate void GetErrorIconEventHandler(GetErrorIconEventArgs e);

    public class ControlErrorInfo
    {
        public ControlErrorInfo(Control control, string errorText, ErrorType errorType) { Control = control; ErrorText = errorText; ErrorType = errorType; }
        public Control Control { get; private set; }
        public string ErrorText { get; private set; }
        public ErrorType ErrorType { get; private set; }
    }

    /// <summary>Checks the bound objects of the container's controls and marks the erroneous ones.</summary>
    public class DXErrorProvider : Component
    {
        readonly ErrorProvider provider = new ErrorProvider { BlinkStyle = ErrorBlinkStyle.NeverBlink };
        readonly Dictionary<Control, ErrorInfo> errors = new Dictionary<Control, ErrorInfo>();
        readonly Dictionary<ErrorType, Icon> icons = new Dictionary<ErrorType, Icon>();
        ContainerControl containerControl;
        object dataSource;

        public static event GetErrorIconEventHandler GetErrorIcon;

        public DXErrorProvider() { }
        public DXErrorProvider(IContainer container) { container.Add(this); }
        public DXErrorProvider(ContainerControl parentControl) { ContainerControl = parentControl; }

        public ContainerControl ContainerControl
        {
            get { return containerControl; }
            set { containerControl = value; provider.ContainerControl = value; }
        }
        public object DataSource { get { return dataSource; } set { dataSource = value; RefreshControls(); } }
        public string DataMember { get; set; }
        public bool HasErrors { get { foreach (ErrorInfo e in errors.Values) if (!string.IsNullOrEmpty(e.ErrorText)) return true; return false; } }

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
                    object obj = b.BindingManagerBase == null ? null : b.BindingManagerBase.Current;
                    if (obj == null) continue;
                    ErrorInfo info = GetErrorInfo(obj, b);
                    SetErrorInfo(c, info.ErrorText, info.ErrorType);
                    break;
                }
                if (!(c is BaseEdit)) RefreshControls(c);
            }
        }
        public void UpdateBinding() { RefreshControls(); }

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

        protected virtual void SetErrorInfo(Control control, string errorText, ErrorType errorType)
        {
            errors[control] = new ErrorInfo(errorText, errorType);
            provider.SetIconAlignment(control, ErrorIconAlignment.MiddleRight);
            Icon icon = GetIcon(errorType);
            if (icon != null) provider.Icon = icon;
            provider.SetError(control, errorText ?? string.Empty);
        }

        Icon GetIcon(ErrorType type)
        {
            Icon icon;
            if (icons.TryGetValue(type, out icon)) return icon;
            icon = null;
            if (GetErrorIcon != null)
            {
                GetErrorIconEventArgs e = new GetErrorIconEventArgs(type);
                GetErrorIcon(e);
                Bitmap bmp = e.ErrorIcon as Bitmap ?? (e.ErrorIcon != null ? new Bitmap(e.ErrorIcon) : null);
                if (bmp != null) icon = Icon.FromHandle(bmp.GetHicon());
            }
            icons[type] = icon;
            return icon;
        }

        public void SetError(Control control, string errorText) { SetError(control, errorText, ErrorType.Default); }
        public void SetError(Control control, string errorText, ErrorType errorType) { SetErrorInfo(control, errorText, errorType); }
        public string GetError(Control control) { ErrorInfo e; return errors.TryGetValue(control, out e) ? e.ErrorText : string.Empty; }
        public ErrorType GetErrorType(Control control) { ErrorInfo e; return errors.TryGetValue(control, out e) ? e.ErrorType : ErrorType.None; }
        public void ClearErrors() { foreach (Control c in new List<Control>(errors.Keys)) SetErrorInfo(c, string.Empty, ErrorType.None); }
        public Control[] GetControlsWithError()
        {
            List<Control> res = new List<Control>();
            foreach (KeyValuePair<Control, ErrorInfo> kv in errors) if (!string.IsNullOrEmpty(kv.Value.ErrorText)) res.Add(kv.Key);
            return res.ToArray();
        }
        public void SetIconAlignment(Control control, ErrorIconAlignment alignment) { provider.SetIconAlignment(control, alignment); }

        protected override void Dispose(bool disposing) { if (disposing) provider.Dispose(); base.Dispose(disposing); }
    }
}
