namespace SELTENIX.Core.Interfaces
{
    /// <summary>
    /// A report definition as the report engines read it.
    /// </summary>
    public partial interface IReport
    {
        object Definition { get; }
        string Description { get; }
        string EngineName { get; }
        string GroupNameKey { get; }
        string Name { get; }
        bool IsDocument { get; }
        IDataView DataView { get; }
        ExtendedDictionary<string, IParamOperator> ParamOperators { get; }
    }

    /// <summary>
    /// The data view a report reads, with its parameters.
    /// </summary>
    public partial interface IDataView
    {
        ExtendedDictionary<string, IParamOperator> ParamOperators { get; }
    }
}
