using System.Collections.Generic;
using System.Windows.Forms;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.Core.Client.Interfaces
{
    /// <summary>Stan elementu systemu (kontrolki, kolumny) po uprawnieniach i funkcjonalnościach.</summary>
    public enum SysElementStatusEnum
    {
        NotTouched,
        NonApplicable,
        Off,
        Invisible,
        Blocked
    }

    /// <summary>Źródło wyłączenia elementu.</summary>
    public enum FunctionalityOffSourceEnum
    {
        Action,
        PermissionDerived
    }

    /// <summary>Adapter elementu interfejsu dla uprawnień i funkcjonalności.</summary>
    public partial interface ISystemElementAdapter
    {
        bool HasSpecificPermissionsEvaluation { get; }
        void Tag(bool isPermissions, bool isFunctionality);
        bool EvalSpecificPermissions(object dataObject, object permissionInfo);
        Scope Scope { get; set; }
        string Group { get; }
        object RealElement { get; }
        SysElementStatusEnum SetStatus(SysElementItem item, SysElementStatusEnum status, FunctionalityOffSourceEnum offSource, string cause, string offActionName, string offPropertyName, object dataObject);
    }

    /// <summary>Konfiguracja elementu systemu: uprawnienia i stan, gdy wyłączony.</summary>
    public partial class SysElementItem
    {
        public SysElementItem()
        {
            Permissions = new List<SysElementPermission>();
        }

        public List<SysElementPermission> Permissions { get; private set; }
        public SysElementStatusEnum StatusWhenOff { get; set; }
    }

    /// <summary>Uprawnienie elementu systemu.</summary>
    public partial class SysElementPermission
    {
        public SysElementStatusEnum ElementStatusWhenOff { get; set; }
    }

    /// <summary>
    /// Stan kontrolki sprzed wyłączenia (Enabled, tylko do odczytu, widoczność), by go przywrócić.
    /// </summary>
    public partial class SavedBindingsStatuses
    {
        private readonly Control control;
        private readonly bool enabled;
        private readonly bool visible;
        private readonly bool readOnly;

        public SavedBindingsStatuses(Control control)
        {
            this.control = control;
            enabled = control.Enabled;
            visible = control.Visible;
            var ro = control.GetType().GetProperty("ReadOnly");
            readOnly = ro != null && ro.PropertyType == typeof(bool) && (bool)ro.GetValue(control, null);
        }

        private void SetReadOnly(bool value)
        {
            var ro = control.GetType().GetProperty("ReadOnly");
            if (ro != null && ro.PropertyType == typeof(bool) && ro.CanWrite) ro.SetValue(control, value, null);
        }

        /// <summary>Przywraca stan zapamiętany.</summary>
        public void FullEnable()
        {
            control.Visible = visible;
            control.Enabled = enabled;
            SetReadOnly(readOnly);
        }

        /// <summary>Ukrywa kontrolkę.</summary>
        public void FullDisable()
        {
            control.Visible = false;
        }

        /// <summary>Zostawia kontrolkę widoczną, bez edycji.</summary>
        public void DisableEdit()
        {
            SetReadOnly(true);
        }
    }

    /// <summary>Stan funkcjonalności programu.</summary>
    public enum FunctionalityStatus
    {
        Undefined,
        No,
        Switched,
        ForbiddenExplicite,
        ForbiddenImplicite,
        Off,
        /// <summary>Funkcjonalność niedostępna w tej instalacji.</summary>
        Unavailable,
        /// <summary>Funkcjonalność wyłączona (jak Off).</summary>
        Disabled = Off,
        /// <summary>Funkcjonalność zabroniona (jak ForbiddenExplicite).</summary>
        Denied = ForbiddenExplicite,
        /// <summary>Funkcjonalność nieaktywna (jak Off).</summary>
        Inactive = Off,
        /// <summary>Funkcjonalność włączona (jak Switched).</summary>
        Activated = Switched,
        /// <summary>Funkcjonalność aktywna (jak Switched).</summary>
        Active = Switched,
        /// <summary>Funkcjonalność zabroniona wprost (jak ForbiddenExplicite).</summary>
        Forbidden = ForbiddenExplicite,
        /// <summary>Funkcjonalność zablokowana przez zabronioną funkcjonalność, od której zależy (jak ForbiddenImplicite).</summary>
        Blocked = ForbiddenImplicite
    }

    /// <summary>Funkcjonalność programu (nazwa).</summary>
    public partial class FunctionalityDefinition
    {
        public string Name { get; set; }
    }

    /// <summary>Stan funkcjonalności: wynikowy.</summary>
    public partial class FunctionalityState
    {
        public FunctionalityStatus Effective { get; set; }
    }

    /// <summary>Funkcjonalności programu i ich stany.</summary>
    public partial interface IFunctionalityService
    {
        IEnumerable<FunctionalityDefinition> GetFunctionalities();
        FunctionalityState GetFunctionalityState(string name);
    }
}
