using System;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.Core.Controls.Helpers
{
    /// <summary>
    /// Asynchronous counterpart of SetCurrent with a predicate; finished receives whether a
    /// matching value became current.
    /// </summary>
    public interface IAsyncCurrencyProvider<T>
    {
        void BeginSetCurrent(Func<T, bool> shouldBeCurrent, AsyncHandler<bool> finished);
    }

    /// <summary>
    /// Provider of currency within the editor
    /// </summary>
    public partial interface ICurrencyProvider<T> where T : class
    {
        /// <summary>
        /// Currently set limit value 
        /// </summary>
        T Current { get; }

        /// <summary>
        /// Fires when current value is changed in the current provider context
        /// </summary>
        event EventHandler CurrentChanged;

        /// <summary>
        /// Clears current limit value
        /// </summary>
        bool RemoveCurrent();

        /// <summary>
        /// Sets up limit to a specified value
        /// </summary>
        void SetCurrent(T newCurrent);

        /// <summary>
        /// Sets up the current value to the first available that reflects the predicate.
        /// May set the current value to null if not found any.
        /// </summary>
        bool SetCurrent(Func<T, bool> shouldBeCurrent);

        /// <summary>
        /// Sets up current limit and assigns the field name at which way limited is set.
        /// Sets null for the field name when explicit values is null.
        /// </summary>
        void SetCurrent(T newCurrent, String fieldName);
    }
}
