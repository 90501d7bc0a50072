/*
 * A currency provider over a single object held in Current. SetCurrent replaces the object and
 * raises CurrentChanged even when the new value equals the old one. RemoveCurrent throws
 * NotSupportedException.
 */
using System;

namespace SELTENIX.Core.Controls.Helpers
{
    public partial class SingleObjectCurrencyProvider<T> : ICurrencyProvider<T> where T : class
    {
        #region ICurrencyProvider<T> Members

        public T Current { get; private set; }

        public event EventHandler CurrentChanged;

        public bool RemoveCurrent()
        {
            throw new NotSupportedException();
        }

        public void SetCurrent(T newCurrent)
        {
            Current = newCurrent;
            if (CurrentChanged != null)
                CurrentChanged(this, EventArgs.Empty);
        }

        public bool SetCurrent(Func<T, bool> shouldBeCurrent)
        {
            return true;
        }

        public void SetCurrent(T newCurrent, string fieldName)
        {
            Current = newCurrent;
            if (CurrentChanged != null)
                CurrentChanged(this, EventArgs.Empty);
        }

        #endregion
    }
}
