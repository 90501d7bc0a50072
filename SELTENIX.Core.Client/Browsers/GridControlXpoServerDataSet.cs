using System.Windows.Forms;
using SELTENIX.Core.Client.Business;
using SELTENIX.Core.Client.Interfaces;

namespace SELTENIX.Core.Client.Dx.DataSets
{
    /// <summary>
    /// Dane listy czytanej stronami po stronie serwera (tryb serwerowy siatki): lista nie zapamiętuje
    /// stanu swoich wierszy. Rama czyta listy w całości (<see cref="BrowserDataSet"/>), więc lista tego
    /// rodzaju powstaje tylko tam, gdzie ktoś ją tak założy.
    /// </summary>
    public partial class GridControlXpoServerDataSet : BrowserDataSet
    {
        public GridControlXpoServerDataSet(Scope scope, BindingSource bindingSource, string uidColumnName)
            : base(scope, bindingSource, uidColumnName)
        {
        }
    }
}
