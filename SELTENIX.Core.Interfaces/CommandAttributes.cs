using System;

namespace SELTENIX.Core.Interfaces
{
    /// <summary>Działanie na obiekcie biznesowym sprawdzane przez uprawnienia.</summary>
    public enum PermissionBusinessActionEnum
    {
        ActionChoice1,
        Add,
        Administrator,
        Allowed,
        Browse,
        CanExecute,
        Create,
        CreateNew,
        CustomValue,
        DataAccess,
        DataModify,
        Delete,
        Edit,
        Exec,
        Execute,
        Get,
        GetItems,
        Ins,
        Insert,
        IsWritableExecute,
        Manage,
        Modify,
        ModifyData,
        New,
        Print,
        Read,
        SaveAction,
        SecurityAdministrator,
        Select,
        Upd,
        Update,
        Use,
        View,
        Write,
    }

    /// <summary>
    /// Polecenie (albo element) wymaga uprawnienia <see cref="Action"/> w kontekście <see cref="Context"/>,
    /// opcjonalnie tylko dla wartości <see cref="PropertyValue"/> właściwości <see cref="PropertyName"/>.
    /// </summary>
    [AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
    public partial class PermissionsAttribute : Attribute
    {
        public string ModuleName { get; set; }
        public string Context { get; set; }
        public string Action { get; set; }
        public string ContextPropertyName { get; set; }
        public string PropertyName { get; set; }
        public object PropertyValue { get; set; }
    }

    /// <summary>
    /// Polecenie wymaga uprawnienia <see cref="ActionEnum"/> (albo <see cref="Action"/>) do obiektów typu
    /// <see cref="BoType"/>, opcjonalnie tylko dla wartości <see cref="PropertyValue"/> właściwości <see cref="PropertyName"/>.
    /// </summary>
    [AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
    public partial class PermissionsBusinessAttribute : Attribute
    {
        public Type BoType { get; set; }
        public PermissionBusinessActionEnum ActionEnum { get; set; }
        public string Action { get; set; }
        public string ContextPropertyName { get; set; }
        public string PropertyName { get; set; }
        public object PropertyValue { get; set; }
    }

    /// <summary>Nazwa polecenia w języku <see cref="LanguageSymbol"/> (np. "Pl").</summary>
    [AttributeUsage(AttributeTargets.Method, AllowMultiple = true)]
    public partial class CommandLocalizationAttribute : Attribute
    {
        public string LanguageSymbol { get; set; }
        public string DisplayName { get; set; }
        public string ShortName { get; set; }
        public string Synonyms { get; set; }
        public string Tip { get; set; }
    }

    /// <summary>Polecenie diagnostyczne programisty (w menu RootKey / CategoryKey).</summary>
    [AttributeUsage(AttributeTargets.Method)]
    public partial class DebugTimeCommandAttribute : Attribute
    {
        public string RootKey { get; set; }
        public string CategoryKey { get; set; }
        public bool IsDeveloper { get; set; }
    }
}
