namespace SELTENIX.Core.Interfaces
{
    public partial class FullTextQuerySettings
    {
        /// <summary>
        /// A fixed filter added to the query (without "where"; null: none): the query maker reads it
        /// as <see cref="AdditionalWhereFunc"/>.
        /// </summary>
        public string AdditionalWhere
        {
            get { return AdditionalWhereFunc == null ? null : AdditionalWhereFunc(); }
            set
            {
                AdditionalWhereFunc = value == null ? null : new System.Func<string>(() => value);
            }
        }
    }
}
