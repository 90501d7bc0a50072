// The processing-notifier interface of SELTENIX.Processing (missing from the parts; written from its implementer, ProcessingControl).
namespace SELTENIX.Processing
{
    /// <summary>
    /// Kontrolka informująca o trwającym przetwarzaniu; implementuje go <see cref="ProcessingControl"/>.
    /// Nikt nie woła jego członków przez interfejs, więc ich tu nie ma.
    /// </summary>
    public interface IProcessingNotifier
    {
    }
}
