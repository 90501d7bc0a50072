// Stands in for the mshtml COM interop's HTMLDocument and HTMLImg (the page and an image of the NIP check's
// web page), which WeryfikacjaNIPControl names and no file declares: only the members it calls. Under Mono there
// is no MSHTML: a cast of a page's DOM object to them fails.
namespace mshtml
{
    using System.Runtime.InteropServices;

    [ComImport, TypeIdentifier, Guid("3050F55F-98B5-11CF-BB82-00AA00BDCE0B"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface HTMLDocument
    {
        [DispId(1004)]
        object body { [return: MarshalAs(UnmanagedType.Interface)] get; }
    }

    [ComImport, TypeIdentifier, Guid("3050F51C-98B5-11CF-BB82-00AA00BDCE0B"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface HTMLImg
    {
        [DispId(-2147418112)]
        string name { get; }
        [DispId(1018)]
        string nameProp { get; }
    }
}
