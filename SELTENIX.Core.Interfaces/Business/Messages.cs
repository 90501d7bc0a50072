using System;

namespace SELTENIX.Core.Interfaces
{
    /// <summary>
    /// A message a business object gives its user.
    /// </summary>
    public interface IGinaMessage
    {
        string Message { get; }
    }

    /// <summary>
    /// A business object that keeps messages for its user.
    /// </summary>
    public interface IMessagesProvider
    {
    }

    /// <summary>
    /// Tells that a business object's messages changed.
    /// </summary>
    public class MessagesModifiedArgs : EventArgs
    {
    }

    /// <summary>
    /// A business object whose editing the user interface follows.
    /// </summary>
    public interface IBusinessUiController
    {
    }
}
