using System;
using System.Collections.Generic;
using System.Linq;
using Csla;
using SELTENIX.ERP.Par.Interfaces;

namespace SELTENIX.ERP.Par.BO
{
    /// <summary>Wykluczenie (wiersz [dbo].[parInterParametrKategoriaWykluczenie]): kategoria IdKategorii i jej podkategorie pomijają odziedziczony parametr IdParametru.</summary>
    [Serializable]
    public partial class parInterParametrKategoriaWykluczenie : ReadOnlyBase<parInterParametrKategoriaWykluczenie>, IparInterParametrKategoriaWykluczenieDal
    {
        public static readonly PropertyInfo<long> IdKategoriiProperty = RegisterProperty(typeof(parInterParametrKategoriaWykluczenie), new PropertyInfo<long>("IdKategorii"));
        public long IdKategorii { get { return GetProperty(IdKategoriiProperty); } set { LoadProperty(IdKategoriiProperty, value); } }
        public static readonly PropertyInfo<long> IdParametruProperty = RegisterProperty(typeof(parInterParametrKategoriaWykluczenie), new PropertyInfo<long>("IdParametru"));
        public long IdParametru { get { return GetProperty(IdParametruProperty); } set { LoadProperty(IdParametruProperty, value); } }

        private parInterParametrKategoriaWykluczenie() { }

        internal static parInterParametrKategoriaWykluczenie Get(IparInterParametrKategoriaWykluczenieDal row)
        {
            return new parInterParametrKategoriaWykluczenie { IdKategorii = row.IdKategorii, IdParametru = row.IdParametru };
        }
    }

    /// <summary>Wykluczenia parametrów kategorii i kategorii z jej ścieżki.</summary>
    [Serializable]
    public partial class parInterParametrKategoriaWykluczenies : ReadOnlyListBase<parInterParametrKategoriaWykluczenies, parInterParametrKategoriaWykluczenie>
    {
        private parInterParametrKategoriaWykluczenies() { }

        internal static parInterParametrKategoriaWykluczenies Get(IEnumerable<IparInterParametrKategoriaWykluczenieDal> rows)
        {
            var list = new parInterParametrKategoriaWykluczenies();
            list.IsReadOnly = false;
            foreach (var row in rows)
                list.Add(parInterParametrKategoriaWykluczenie.Get(row));
            list.IsReadOnly = true;
            return list;
        }

        /// <summary>Czy parametr jest wykluczony.</summary>
        public bool Zawiera(long idParametru) { return this.Any(w => w.IdParametru == idParametru); }
    }
}
