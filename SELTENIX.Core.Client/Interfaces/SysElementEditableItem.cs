using System.ComponentModel;

namespace SELTENIX.Core.Client.Interfaces
{
    /// <summary>Element systemu do edycji w konfiguratorze: rodzaj, grupa, nazwa, stan po wyłączeniu, reguły.</summary>
    public partial class SysElementEditableItem
    {
        public SysElementEditableItem()
        {
            Functionalities = new BindingList<FunctionalityAssociation>();
            Permissions = new BindingList<PermissionAssociation>();
        }

        /// <summary>Rodzaj elementu ("Ed" - kontrolka, "Col" - kolumna, "Cmd" - polecenie).</summary>
        public string Type { get; set; }
        public string Group { get; set; }
        public string Name { get; set; }
        public SysElementStatusEnum StatusWhenOff { get; set; }
        public string BoundFields { get; set; }
        public string DefaultPermissionContext { get; set; }
        public BindingList<FunctionalityAssociation> Functionalities { get; private set; }
        public BindingList<PermissionAssociation> Permissions { get; private set; }

        public bool HasFunctionalities
        {
            get { return Functionalities.Count > 0; }
        }

        public bool HasPermissions
        {
            get { return Permissions.Count > 0; }
        }
    }

    /// <summary>Reguła uprawnień elementu: kontekst i akcja, warunek na właściwości, stan elementu bez prawa.</summary>
    public partial class PermissionAssociation
    {
        public string ContextName { get; set; }
        public string ContextPropertyName { get; set; }
        public string ActionName { get; set; }
        public string PropertyName { get; set; }
        public string PropertyValue { get; set; }
        public SysElementStatusEnum ElementStatusWhenOff { get; set; }
        public bool ReplacesEmbedded { get; set; }
    }

    /// <summary>Reguła funkcjonalności elementu: wymagany stan funkcjonalności, warunek, stan elementu bez niej.</summary>
    public partial class FunctionalityAssociation
    {
        public string Name { get; set; }
        public FunctionalityStatus RequiredStatus { get; set; }
        public string PropertyName { get; set; }
        public string PropertyValue { get; set; }
        public SysElementStatusEnum ElementStatusWhenOff { get; set; }
    }

    public partial interface ISysElementsService
    {
        /// <summary>Skonfigurowane elementy systemu jako elementy do edycji.</summary>
        System.Collections.Generic.IEnumerable<SysElementEditableItem> GetEditableItems();
    }
}
