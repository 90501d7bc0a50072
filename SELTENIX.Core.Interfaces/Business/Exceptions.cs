using System;

namespace SELTENIX.Core.Interfaces
{
    /// <summary>
    /// A business rule refused the operation; the message is for the user.
    /// </summary>
    [Serializable]
    public partial class BussinesException : Exception
    {
        public BussinesException(string message) : base(message) { }
    }

    /// <summary>
    /// An error of the program with its message (or message key) and the values it is about.
    /// </summary>
    [Serializable]
    public partial class GinaException : Exception
    {
        public GinaException(string message, params object[] args)
            : base(args.Length == 0 ? message : message + ": " + string.Join(", ", args)) { }
    }
}
