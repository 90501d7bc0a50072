namespace SELTENIX.Core.Interfaces.Params
{
    /// <summary>An operator that writes its value into SQL text.</summary>
    public partial interface ISqlFilterStringMaker
    {
        /// <summary>
        /// With a field name, the condition on that column; without one (""), the value itself as SQL
        /// (a report's "{Name}" placeholder); modifier picks a part of the value (e.g. "From", "To").
        /// Null when there is no value.
        /// </summary>
        string MakeFilterString(string fieldName, string modifier);
    }

    /// <summary>An operator whose condition is made on a column.</summary>
    public partial interface ISqlFilterMaker
    {
        string FieldName { get; set; }
    }

    /// <summary>An operator whose condition is a query element of its own (e.g. a subquery on the column).</summary>
    public partial interface IComplexSqlFilterMaker : ISqlFilterMaker
    {
        IQueryItem MakeQueryElement(string fieldName);
    }
}
