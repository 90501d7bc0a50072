namespace SELTENIX.Core.Interfaces
{
    /// <summary>
    /// Keys of the common command menus and categories (GinaCommand RootKey / CategoryKey), as the
    /// modules write them in place: "CRUD" and its "Add" category.
    /// </summary>
    public static partial class GinaCategoryPack
    {
        public const string kCrud = "CRUD";
        public const string kAdd = "Add";
    }
}
