namespace SELTENIX.Core.Interfaces
{
    /// <summary>
    /// The editor (operator) of one parameter value; a configuration entry keeps the one bound to it.
    /// </summary>
    public interface IParamOperator
    {
        /// <summary>The parameter's name (its key among a report's or view's parameters).</summary>
        string Name { get; }

        /// <summary>The applications and variants the parameter is meant for (AppVarsAttribute form).</summary>
        string AppVars { get; }
    }

    /// <summary>
    /// Header of a saved set of parameter values (a business object the parameter editors list).
    /// </summary>
    public interface IParamValueHeader
    {
    }

    /// <summary>
    /// A business object whose name the user may edit.
    /// </summary>
    public interface IEditableName
    {
    }

    /// <summary>
    /// A business object that belongs to a user.
    /// </summary>
    public interface IUserIdInfo
    {
    }
}
