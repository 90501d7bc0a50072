namespace SELTENIX.WorkFramework
{
    /// <summary>
    /// Element kreatora: dostaje środowisko, a <see cref="Start"/> woła się przy każdym jego pokazaniu.
    /// </summary>
    public interface IWorkElement
    {
        WorkEnvironment Environment { get; set; }

        void Start(params object[] parameters);
    }

    /// <summary>
    /// Ekran kreatora; <see cref="InfoText"/> trafia do nagłówka okna.
    /// </summary>
    public interface IWorkControl : IWorkElement
    {
        string InfoText { get; }
    }

    /// <summary>
    /// Akcje standardowe przypisywane przyciskom ekranów.
    /// </summary>
    public enum WorkStandardAction
    {
        Close
    }
}
