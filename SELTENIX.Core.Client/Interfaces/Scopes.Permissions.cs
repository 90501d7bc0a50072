using SELTENIX.Core.Client.Business.Scopes;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.Core.Client.Interfaces
{
    public partial class Scope
    {
        public static LocalizationPattern2 lkCantAccess = new LocalizationPattern2("SELTENIX.Core.Client")
        {
            PurposeEnum = LocalizationPurposeEnum.Message,
            Pattern = "CantAccessContextAction.{0}.{1}",
            PL = "Nie masz uprawnień do wykonania tej operacji ({0}: {1})"
        };

        public static LocalizationPattern1 lkCantAccessFunctionality = new LocalizationPattern1("SELTENIX.Core.Client")
        {
            PurposeEnum = LocalizationPurposeEnum.Message,
            Pattern = "CantAccessFunctionality.{0}",
            PL = "Nie masz uprawnień do funkcjonalności: {0}"
        };

        private string permissionActionName;

        /// <summary>
        /// Akcja uprawnień zakresu: ustawiona, a bez tego według rodzaju zakresu - dodawanie "Create",
        /// edycja "Update", pozostałe "Read".
        /// </summary>
        public string PermissionActionName
        {
            get
            {
                if (permissionActionName != null) return permissionActionName;
                if (this is InsertScope) return "Create";
                if (this is UpdateScope) return "Update";
                return "Read";
            }
            set { permissionActionName = value; }
        }

        /// <summary>Opis zakresu w dzienniku uprawnień: rodzaj zakresu i jego kontekst uprawnień.</summary>
        public string PermissionText
        {
            get { return GetType().Name + " " + PermissionContextName; }
        }
    }
}
