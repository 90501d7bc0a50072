namespace SELTENIX.Core.Client.Lookups
{
    public partial class LookupQuery
    {
        /// <summary>A named parameter of the query (@name in its text), passed with the run's conditions.</summary>
        public LookupQuery AddParameter(string name, object value)
        {
            parameters["@" + name] = value;
            return this;
        }
    }
}
