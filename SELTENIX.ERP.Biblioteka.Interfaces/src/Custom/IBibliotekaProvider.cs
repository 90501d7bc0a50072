/*
 * Declares the five read-only strings a record type exposes; TypeName doubles as
 * BibliotekaRegistry's dictionary key.
 */
namespace SELTENIX.ERP.Biblioteka.Interfaces.Custom
{
    public interface IBibliotekaProvider
    {
        string TypeName { get; }
        string ModuleName { get; }
        string IdFieldName { get; }
        string LookupFieldName { get; }
        string DisplayTypeName { get; }
    }
}
