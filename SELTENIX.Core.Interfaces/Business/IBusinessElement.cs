namespace SELTENIX.Core.Interfaces
{
    /// <summary>
    /// A business object as the framework sees it: its key, the text shown when it is looked up,
    /// and its edit status.
    /// </summary>
    public partial interface IBusinessElement
    {
        object Uid { get; }
        string LookupText { get; }
        bool IsNew { get; }
        bool IsEntityDirty();
    }

    /// <summary>
    /// An object identified by a key.
    /// </summary>
    public partial interface IUid
    {
        object Uid { get; }
    }

    /// <summary>
    /// Gives the managed fields of a business object.
    /// </summary>
    public partial interface IFieldsProvider
    {
        Csla.Core.FieldManager.FieldDataManager GetFields();
    }

    /// <summary>
    /// A business object whose editing can be switched off.
    /// </summary>
    public partial interface IEditableStatus
    {
        bool IsEditable { get; set; }
    }

    /// <summary>
    /// A list that saves itself asynchronously (as a child of a parent object's save).
    /// </summary>
    public partial interface ISavableExtended
    {
        void BeginSave(System.EventHandler<Csla.Core.SavedEventArgs> saveCompleted);
    }

    /// <summary>
    /// A child list that belongs to a parent business object.
    /// </summary>
    public partial interface IChildParentMember
    {
    }

    /// <summary>
    /// A document that carries the identifier used when it is committed or cancelled.
    /// </summary>
    public partial interface ISupportsCommitInfo
    {
        System.Guid GUID { get; }
    }
}
