using System;

namespace SELTENIX.Core.Interfaces
{
    /// <summary>
    /// Błąd opisany dla użytkownika (<see cref="Exception.Message"/>); błąd, który go spowodował, w <see cref="Exception.InnerException"/>.
    /// </summary>
    [Serializable]
    public partial class ExceptionForUser : Exception
    {
        public ExceptionForUser(string message, Exception innerException) : base(message, innerException) { }
    }
}
