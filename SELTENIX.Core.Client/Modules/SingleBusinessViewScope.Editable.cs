namespace SELTENIX.Core.Client.Business.Scopes
{
    public partial class SingleBusinessViewScope
    {
        /// <summary>
        /// Czy dane zakresu pozwalają edytować obiekt: zakres edytora (IEditorDataSet) z bieżącym obiektem.
        /// </summary>
        public bool IsDataSetEditable()
        {
            return DataSet is SELTENIX.Core.Client.Business.Interfaces.IEditorDataSet && DataSet.Current != null;
        }
    }
}
