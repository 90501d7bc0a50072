// Stand-in for CSLA .NET 3.8: the Csla.Core interfaces and event arguments the suite uses.
using System;
using System.ComponentModel;

namespace Csla.Core
{
    /// <summary>Marks every business object and collection.</summary>
    public partial interface IBusinessObject { }

    /// <summary>Status of an editable object or collection.</summary>
    public partial interface ITrackStatus
    {
        bool IsValid { get; }
        bool IsSelfValid { get; }
        bool IsDirty { get; }
        bool IsSelfDirty { get; }
        bool IsBusy { get; }
    }

    /// <summary>An object that holds child objects.</summary>
    public partial interface IParent
    {
        IParent Parent { get; }
    }

    /// <summary>An editable object that can live as a child of an IParent.</summary>
    public partial interface IEditableBusinessObject : IBusinessObject, ITrackStatus, IParent
    {
        bool IsChild { get; }
        void SetParent(IParent parent);
        void DeleteChild();
        void BeginEdit();
        void CancelEdit();
        void ApplyEdit();
    }

    /// <summary>An editable collection of child objects.</summary>
    public partial interface IEditableCollection : IBusinessObject, ITrackStatus, IParent
    {
        void SetParent(IParent parent);
    }

    /// <summary>An object that can save itself.</summary>
    public partial interface ISavable
    {
        object Save();
        event EventHandler<SavedEventArgs> Saved;
    }

    public enum StateMode { Serialization, Undo }

    /// <summary>Result of a save: the new object, or the error.</summary>
    public partial class SavedEventArgs : EventArgs
    {
        public SavedEventArgs(object newObject) : this(newObject, null, null) { }

        public SavedEventArgs(object newObject, Exception error, object userState)
        {
            NewObject = newObject;
            Error = error;
            UserState = userState;
        }

        public object NewObject { get; private set; }
        public Exception Error { get; private set; }
        public object UserState { get; private set; }
    }

    /// <summary>A child object or collection reported a change.</summary>
    public partial class ChildChangedEventArgs : EventArgs
    {
        public ChildChangedEventArgs(object childObject, PropertyChangedEventArgs propertyArgs, ListChangedEventArgs listArgs)
        {
            ChildObject = childObject;
            PropertyChangedArgs = propertyArgs;
            ListChangedArgs = listArgs;
        }

        public object ChildObject { get; private set; }
        public PropertyChangedEventArgs PropertyChangedArgs { get; private set; }
        public ListChangedEventArgs ListChangedArgs { get; private set; }
    }
}
