using System;

namespace SELTENIX.Core.Interfaces
{
    /// <summary>
    /// A message a business object gives its user.
    /// </summary>
    public partial interface IGinaMessage
    {
        string Message { get; }
    }

    /// <summary>
    /// A business object that keeps messages for its user.
    /// </summary>
    public partial interface IMessagesProvider
    {
    }

    /// <summary>
    /// Tells that a business object's messages changed.
    /// </summary>
    public partial class MessagesModifiedArgs : EventArgs
    {
    }

    /// <summary>
    /// A business object whose editing the user interface follows.
    /// </summary>
    public partial interface IBusinessUiController
    {
    }
}
