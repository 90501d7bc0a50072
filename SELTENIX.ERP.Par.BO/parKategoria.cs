using System;
using System.Linq;
using Csla;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Par.BO.DAL;
using SELTENIX.ERP.Par.Interfaces;

namespace SELTENIX.ERP.Par.BO
{
    /// <summary>
    /// Kategoria parametrów (wiersz [dbo].[parKategoria]), czytana w drzewie kategorii swojej tabeli.
    /// </summary>
    [Serializable]
    public class parKategoria : ReadOnlyBase<parKategoria>, IparKategoriaDal
    {
        public static readonly PropertyInfo<long> IdKategoriiProperty = RegisterProperty(typeof(parKategoria), new PropertyInfo<long>("IdKategorii"));
        public static readonly PropertyInfo<int> IdTabeliProperty = RegisterProperty(typeof(parKategoria), new PropertyInfo<int>("IdTabeli"));
        public static readonly PropertyInfo<string> NazwaProperty = RegisterProperty(typeof(parKategoria), new PropertyInfo<string>("Nazwa"));
        public static readonly PropertyInfo<long?> IdNadKategoriiProperty = RegisterProperty(typeof(parKategoria), new PropertyInfo<long?>("IdNadKategorii"));
        public static readonly PropertyInfo<string> SciezkaProperty = RegisterProperty(typeof(parKategoria), new PropertyInfo<string>("Sciezka"));
        public static readonly PropertyInfo<int> PoziomProperty = RegisterProperty(typeof(parKategoria), new PropertyInfo<int>("Poziom"));
        public static readonly PropertyInfo<decimal> KolejnoscProperty = RegisterProperty(typeof(parKategoria), new PropertyInfo<decimal>("Kolejnosc"));

        private parKategoria() { }

        internal static parKategoria Get(IparKategoriaDal row)
        {
            var result = new parKategoria();
            result.LoadProperty(IdKategoriiProperty, row.IdKategorii);
            result.LoadProperty(IdTabeliProperty, row.IdTabeli);
            result.LoadProperty(NazwaProperty, row.Nazwa);
            result.LoadProperty(IdNadKategoriiProperty, row.IdNadKategorii);
            result.LoadProperty(SciezkaProperty, row.Sciezka);
            result.LoadProperty(PoziomProperty, row.Poziom);
            result.LoadProperty(KolejnoscProperty, row.Kolejnosc);
            return result;
        }

        public long IdKategorii { get { return GetProperty(IdKategoriiProperty); } }
        public int IdTabeli { get { return GetProperty(IdTabeliProperty); } set { LoadProperty(IdTabeliProperty, value); } }
        public string Nazwa { get { return GetProperty(NazwaProperty); } set { LoadProperty(NazwaProperty, value); } }
        public long? IdNadKategorii { get { return GetProperty(IdNadKategoriiProperty); } set { LoadProperty(IdNadKategoriiProperty, value); } }
        public string Sciezka { get { return GetProperty(SciezkaProperty); } set { LoadProperty(SciezkaProperty, value); } }
        public int Poziom { get { return GetProperty(PoziomProperty); } set { LoadProperty(PoziomProperty, value); } }
        public decimal Kolejnosc { get { return GetProperty(KolejnoscProperty); } set { LoadProperty(KolejnoscProperty, value); } }

        protected override object GetIdValue() { return IdKategorii; }
    }

    /// <summary>
    /// Kategorie parametrów jednej tabeli w porządku drzewa (ścieżka, potem kolejność).
    /// </summary>
    [Serializable]
    public class parKategorias : ReadOnlyListBase<parKategorias, parKategoria>
    {
        /// <summary>Kategorie tabeli o danym identyfikatorze (sysTabela).</summary>
        [Serializable]
        public class StructuredCriteria : CriteriaBase
        {
            public StructuredCriteria(long idTabeli) : base(typeof(parKategorias))
            {
                IdTabeli = idTabeli;
            }

            public long IdTabeli { get; private set; }
        }

        private parKategorias() { }

        public static void BeginGet(StructuredCriteria criteria, EventHandler<DataPortalResult<parKategorias>> handler)
        {
            DataPortal.BeginFetch<parKategorias>(criteria, handler);
        }

        protected override void DataPortal_Fetch(object criteria)
        {
            long idTabeli = ((StructuredCriteria)criteria).IdTabeli;
            using (var ctx = new DaLinqDataContext(Ops.ConnectionsProvider.GetConnectionString("SELTENIX.ERP.Par.DAL.ConnectionString")))
            {
                IsReadOnly = false;
                AddRange(ctx.parKategorias.Where(k => k.IdTabeli == idTabeli).OrderBy(k => k.Sciezka).ThenBy(k => k.Kolejnosc)
                    .ToList().Select(k => parKategoria.Get(k)));
                IsReadOnly = true;
            }
        }
    }
}
