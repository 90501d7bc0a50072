// Stands in for the mshtml COM interop's IHTMLControlElement (the element a control range takes),
// which mshtml.cs names and no file declares. Under Mono there is no MSHTML: a cast to it fails.
namespace mshtml
{
    using System.Runtime.InteropServices;

    [ComImport, TypeIdentifier, Guid("3050F4E9-98B5-11CF-BB82-00AA00BDCE0B")]
    public interface IHTMLControlElement
    {
    }
}
