namespace SELTENIX.Core.Interfaces
{
    /// <summary>Nazwy akcji uprawnień do obiektów biznesowych (PermissionsAttribute.Action).</summary>
    public static partial class BusinessActions
    {
        public const string Create = "Create";
    }
}
