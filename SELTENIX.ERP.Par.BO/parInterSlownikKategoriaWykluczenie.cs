using System;
using System.Collections.Generic;
using System.Linq;
using Csla;
using SELTENIX.ERP.Par.Interfaces;

namespace SELTENIX.ERP.Par.BO
{
    /// <summary>Wykluczenie (wiersz [dbo].[parInterSlownikKategoriaWykluczenie]): kategoria IdKategorii i jej podkategorie pomijają odziedziczoną wartość słownikową IdSlownika.</summary>
    [Serializable]
    public partial class parInterSlownikKategoriaWykluczenie : ReadOnlyBase<parInterSlownikKategoriaWykluczenie>, IparInterSlownikKategoriaWykluczenieDal
    {
        public static readonly PropertyInfo<long> IdKategoriiProperty = RegisterProperty(typeof(parInterSlownikKategoriaWykluczenie), new PropertyInfo<long>("IdKategorii"));
        public long IdKategorii { get { return GetProperty(IdKategoriiProperty); } set { LoadProperty(IdKategoriiProperty, value); } }
        public static readonly PropertyInfo<long> IdSlownikaProperty = RegisterProperty(typeof(parInterSlownikKategoriaWykluczenie), new PropertyInfo<long>("IdSlownika"));
        public long IdSlownika { get { return GetProperty(IdSlownikaProperty); } set { LoadProperty(IdSlownikaProperty, value); } }

        private parInterSlownikKategoriaWykluczenie() { }

        internal static parInterSlownikKategoriaWykluczenie Get(IparInterSlownikKategoriaWykluczenieDal row)
        {
            return new parInterSlownikKategoriaWykluczenie { IdKategorii = row.IdKategorii, IdSlownika = row.IdSlownika };
        }
    }

    /// <summary>Wykluczenia wartości słownikowych kategorii i kategorii z jej ścieżki.</summary>
    [Serializable]
    public partial class parInterSlownikKategoriaWykluczenies : ReadOnlyListBase<parInterSlownikKategoriaWykluczenies, parInterSlownikKategoriaWykluczenie>
    {
        private parInterSlownikKategoriaWykluczenies() { }

        internal static parInterSlownikKategoriaWykluczenies Get(IEnumerable<IparInterSlownikKategoriaWykluczenieDal> rows)
        {
            var list = new parInterSlownikKategoriaWykluczenies();
            list.IsReadOnly = false;
            foreach (var row in rows)
                list.Add(parInterSlownikKategoriaWykluczenie.Get(row));
            list.IsReadOnly = true;
            return list;
        }

        /// <summary>Czy wartość słownikowa jest wykluczona.</summary>
        public bool Zawiera(long idSlownika) { return this.Any(w => w.IdSlownika == idSlownika); }
    }
}
