namespace SELTENIX.Core.Interfaces
{
    /// <summary>
    /// The editor (operator) of one parameter value; a configuration entry keeps the one bound to it.
    /// </summary>
    public partial interface IParamOperator : IParamElement
    {
        /// <summary>The parameter's name (its key among a report's or view's parameters).</summary>
        string Name { get; }

        /// <summary>The type of <see cref="Value"/>.</summary>
        System.Type ValueType { get; set; }

        /// <summary>The value; with a <see cref="MetaValue"/> set, the value that meta name gives now.</summary>
        object Value { get; set; }

        /// <summary>The value as the user reads it.</summary>
        string ValueString { get; set; }

        /// <summary>The name of a computed value (e.g. "CurrentYearRange") the value follows, or null.</summary>
        string MetaValue { get; set; }

        /// <summary>Whether the value takes part (a filter that is switched off is not applied).</summary>
        bool UseValue { get; set; }

        bool IsRequired { get; }

        /// <summary>Name of the parameter's icon, or null.</summary>
        string ImageName { get; }

        /// <summary>Name shown instead of the localized parameter name, or null.</summary>
        string NameDisplayString { get; }

        /// <summary>Flags that switch editor features on (e.g. "SyncWithSystemCurrentDateRange").</summary>
        System.Collections.Generic.List<string> Flags { get; }

        /// <summary>The value in its stored text form.</summary>
        string SerializeValue();

        /// <summary>Reads the value from its stored text form.</summary>
        void DeserializeValue(string serializedValue);
    }

    /// <summary>
    /// An element of a parameters tree: an operator or a group of elements.
    /// </summary>
    public partial interface IParamElement
    {
        /// <summary>The applications and variants the element is meant for (AppVarsAttribute form).</summary>
        string AppVars { get; }
    }

    /// <summary>
    /// Header of a saved set of parameter values (a business object the parameter editors list).
    /// </summary>
    public partial interface IParamValueHeader
    {
    }

    /// <summary>
    /// A business object whose name the user may edit.
    /// </summary>
    public partial interface IEditableName
    {
    }

    /// <summary>
    /// A business object that belongs to a user.
    /// </summary>
    public partial interface IUserIdInfo
    {
    }
}
