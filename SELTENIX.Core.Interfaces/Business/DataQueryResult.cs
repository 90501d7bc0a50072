namespace SELTENIX.Core.Interfaces
{
    /// <summary>
    /// What a factory answers when asked before a delete or a save: go on, cancel, or what it has already done.
    /// </summary>
    public partial class DataQueryResult
    {
        /// <summary>True: the operation must not go on.</summary>
        public bool Cancel { get; set; }
        /// <summary>Text to show the user (with MessageType Confirmation: the question to confirm).</summary>
        public string Message { get; set; }
        public DataQueryMessageTypeEnum MessageType { get; set; }
    }

    public enum DataQueryMessageTypeEnum
    {
        None,
        /// <summary>The user is asked to confirm Message before the operation goes on.</summary>
        Confirmation,
        /// <summary>The factory has already deleted the object itself.</summary>
        Deleted
    }

    /// <summary>
    /// A factory that is asked before its objects are deleted or saved.
    /// </summary>
    public partial interface IDataQueryProvider
    {
        void BeginQueryDelete(object uid, AsyncHandler<DataQueryResult> finished);
        void BeginQuerySave(object obj, string operationName, AsyncHandler<DataQueryResult> finished);
    }
}
