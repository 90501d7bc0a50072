using System.Drawing;

namespace SELTENIX.Core.Client.Interfaces
{
    /// <summary>
    /// Obiekt wiersza siatki, który sam podaje wygląd swoich komórek (np. obramowanie pola do edycji).
    /// </summary>
    public interface ICellPropsForGridProvider
    {
        /// <summary>Wygląd komórki pola albo null (wygląd zwykły).</summary>
        CellProps GetPropsForField(string fieldName);
    }

    /// <summary>Wygląd jednej komórki siatki.</summary>
    public class CellProps
    {
        /// <summary>Kolor obramowania komórki.</summary>
        public Color BorderColor { get; set; }
    }
}
