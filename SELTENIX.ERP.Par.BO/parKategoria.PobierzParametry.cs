using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace SELTENIX.ERP.Par.BO
{
    public partial class parKategoria
    {
        /// <summary>
        /// Wartości parametrów rekordu jako tekst, np. "Kolor: czerwony; Rozmiar: M": parametry z wartością
        /// (słownikowe - zaznaczone wartości), własne i dziedziczone, rozdzielone "; ".
        /// </summary>
        public string PobierzParametry()
        {
            var opisy = new List<string>();
            foreach (parParametr p in parParametrs.Concat(ParametryDziedziczone))
            {
                string wartosc = p.IdTypu == (int)TypParametruEnum.Wyliczeniowy
                    ? string.Join(", ", p.parSlowniks.Where(s => s.Zaznacz).Select(s => s.Nazwa))
                    : Convert.ToString(p.WartoscRekordu, CultureInfo.CurrentCulture);
                if (!string.IsNullOrEmpty(wartosc))
                    opisy.Add(p.Nazwa + ": " + wartosc);
            }
            return string.Join("; ", opisy);
        }
    }
}
