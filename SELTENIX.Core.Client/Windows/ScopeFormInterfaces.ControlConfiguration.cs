using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace SELTENIX.Core.Client.Interfaces
{
    public partial interface IViewForm
    {
        /// <summary>Nazwa wyróżniająca kontrolki (do jej osobnej konfiguracji); null - brak.</summary>
        void SetControlDistinctName(Control ctrl, string distinctName);

        string GetControlDistinctName(Control ctrl);
    }

    /// <summary>
    /// Przechwytuje konfigurację kontrolki zapisywaną przez jej operacje (grupa, nazwa, obiekt), by
    /// zapisać ją gdzie indziej (np. do pliku).
    /// </summary>
    public partial class StoreControlConfigurationParameters : ISimpleControlConfigurationProvider
    {
        public bool Saved { get; private set; }

        public string ConfGroup { get; private set; }

        public string ConfName { get; private set; }

        public object ConfObject { get; private set; }

        public object GetConfigurationObject(string configurationGroup, string configurationKey)
        {
            return Saved && ConfGroup == configurationGroup && ConfName == configurationKey ? ConfObject : null;
        }

        public void SetConfigurationObject(string configurationGroup, string configurationKey, object ob)
        {
            ConfGroup = configurationGroup;
            ConfName = configurationKey;
            ConfObject = ob;
            Saved = true;
        }
    }
}

namespace SELTENIX.Core.Client.Helpers
{
    public static partial class FormExtensions
    {
        /// <summary>Aktywne (z fokusem, z rodzicami) kontrolki okna: <see cref="UiHelper.GetActiveControls"/>.</summary>
        public static List<Control> GetActiveControls(this Form form)
        {
            return UiHelper.GetActiveControls(form);
        }
    }
}

namespace SELTENIX.Core.Client.Services
{
    public partial class ScopeForm
    {
        private readonly Dictionary<Control, string> controlDistinctNames = new Dictionary<Control, string>();

        public void SetControlDistinctName(Control ctrl, string distinctName)
        {
            if (distinctName == null) controlDistinctNames.Remove(ctrl);
            else controlDistinctNames[ctrl] = distinctName;
        }

        public string GetControlDistinctName(Control ctrl)
        {
            string name;
            return controlDistinctNames.TryGetValue(ctrl, out name) ? name : null;
        }
    }
}
