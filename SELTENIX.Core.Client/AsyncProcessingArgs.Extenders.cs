using System;

namespace SELTENIX.Core.Client.Interfaces
{
    public static partial class AsyncProcessingArgsExtenders
    {
        /// <summary>
        /// Kończy obsługę zdarzenia zgłoszonego z <see cref="AsyncProcessingArgs"/> (np. BeforeCloseApplication), gdy
        /// obsługa dostała je jako EventArgs.
        /// </summary>
        public static void Finished(this EventArgs e)
        {
            var args = e as AsyncProcessingArgs;
            if (args != null) args.Finished();
        }
    }
}
