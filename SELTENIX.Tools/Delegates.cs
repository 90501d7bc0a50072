// The delegate types of SELTENIX.Tools (missing from the parts; written from their callers).
namespace SELTENIX.Tools
{
    /// <summary>Akcja bez parametrów (Sync, ProcessTools, serwisy).</summary>
    public delegate void MyDel();

    public delegate void MyDel1Bool(bool a);

    public delegate void MyDel1String(string a);

    /// <summary>Zakończenie operacji asynchronicznej; wynik i błąd w <see cref="AsyncArgs"/>.</summary>
    public delegate void AsyncHandler(object sender, AsyncArgs args);
}
