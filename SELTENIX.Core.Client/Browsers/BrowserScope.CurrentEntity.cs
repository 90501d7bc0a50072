namespace SELTENIX.Core.Client.Business.Scopes
{
    public partial class BrowserScope
    {
        /// <summary>Bieżący obiekt listy (obiekt albo wiersz jej zbioru danych); bez bieżącego: null.</summary>
        public object CurrentEntity
        {
            get { return DataSet == null ? null : DataSet.Current; }
        }
    }
}
