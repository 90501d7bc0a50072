using System.Collections.Generic;
using System.Windows.Forms;

namespace SELTENIX.Core.Client.Interfaces
{
    /// <summary>Tworzy podstawowe kontrolki w wyglądzie interfejsu (panel, rozdzielacz, pole tekstowe).</summary>
    public partial interface IControlsMaker
    {
        Control MakePanel();
        Control MakeSplitter();
        Control MakeTextEditControl();
    }

    /// <summary>Źródło ustawień kolumn listy wyników.</summary>
    public partial interface IColumnInfoProvider
    {
        IList<SELTENIX.Core.Interfaces.ColumnSettings> ColumnSettings { get; set; }
    }
}
