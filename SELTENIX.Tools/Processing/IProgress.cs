// The progress interface of SELTENIX.Processing (missing from the parts; written from its implementer, Progress).
namespace SELTENIX.Processing
{
    /// <summary>
    /// Pasek postępu operacji (nie mylić z System.IProgress&lt;T&gt;); implementuje go <see cref="Progress"/>.
    /// Nikt nie woła jego członków przez interfejs, więc ich tu nie ma.
    /// </summary>
    public interface IProgress
    {
    }
}
