using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using Csla;

namespace SELTENIX.ERP.Par.BO
{
    public partial class parKategoria
    {
        /// <summary>Kryteria, z którymi kategorię pobrano (<see cref="QuerCriteria"/> niesie ilości).</summary>
        public CriteriaBase criteria;

        /// <summary>
        /// Kategoria z ilościami rekordów listy (część zapytania listy od "from", z jej warunkami)
        /// w każdej podkategorii i przy każdej wartości słownikowej jej parametrów.
        /// IdMetody: 0 - suma ilości dostępnej, 1 - liczba rekordów, 2 - bez liczenia.
        /// </summary>
        [Serializable]
        public partial class QuerCriteria : CriteriaBase
        {
            public QuerCriteria(long idKategorii, string filterPart, string klucz, int idMetody) : base(typeof(parKategoria))
            {
                IdKategorii = idKategorii;
                FilterPart = filterPart;
                Klucz = klucz;
                IdMetody = idMetody;
            }

            public long IdKategorii { get; private set; }
            public string FilterPart { get; private set; }
            /// <summary>Alias typu listy w zapytaniu (krótka nazwa typu).</summary>
            public string Klucz { get; private set; }
            public int IdMetody { get; private set; }

            /// <summary>Ilości w podkategoriach (razem z ich podkategoriami).</summary>
            public List<IloscKategorii> PodKategorie { get; set; }
            /// <summary>Liczenie przerwał limit czasu zapytania.</summary>
            public bool TimeOutReached { get; set; }
        }

        [Serializable]
        public class IloscKategorii
        {
            public long IdKategorii { get; set; }
            public decimal Ilosc { get; set; }
        }

        /// <summary>Limit czasu (s) jednego zapytania liczącego.</summary>
        public static int LimitCzasuLiczenia = 30;

        public static void BeginGet(QuerCriteria criteria, EventHandler<DataPortalResult<parKategoria>> handler)
        {
            DataPortal.BeginFetch<parKategoria>(criteria, handler);
        }

        private void DataPortal_Fetch(QuerCriteria criteria)
        {
            using (var ctx = ConstantsBusinessEntities.NewLinqDataContext())
            {
                Load(ctx, ctx.parKategorias.Single(k => k.IdKategorii == criteria.IdKategorii));
                this.criteria = criteria;
                criteria.PodKategorie = new List<IloscKategorii>();
                if (criteria.IdMetody == 2)
                    return;
                string tabelaParametrow = "par" + ctx.parTabelas.Single(t => t.IdTabeli == IdTabeli).Nazwa;
                string miara = criteria.IdMetody == 0 ? "sum(isnull(" + criteria.Klucz + ".IloscDostepna, 0))" : "count(*)";
                using (var cnn = new SqlConnection(ConstantsBusinessEntities.ConnectionString))
                {
                    cnn.Open();
                    try
                    {
                        foreach (var pod in ctx.parKategorias.Where(k => k.IdNadKategorii == criteria.IdKategorii).ToList())
                        {
                            string sciezka = pod.Sciezka + "\\" + pod.IdKategorii;
                            criteria.PodKategorie.Add(new IloscKategorii
                            {
                                IdKategorii = pod.IdKategorii,
                                Ilosc = Policz(cnn, "select " + miara + " " + criteria.FilterPart + " and (parKategoria.IdKategorii = @Id or parKategoria.Sciezka like @Sciezka)",
                                    new SqlParameter("@Id", pod.IdKategorii), new SqlParameter("@Sciezka", sciezka.Replace("[", "[[]").Replace("%", "[%]").Replace("_", "[_]") + "%"))
                            });
                        }
                        foreach (parParametr p in parParametrs.Concat(ParametryDziedziczone))
                            foreach (parSlownik s in p.parSlowniks)
                                s.LoadIlosc(Policz(cnn, "select " + miara + " " + criteria.FilterPart +
                                    " and exists(select * from parInterRekordSlownik as irs with(nolock) where irs.IdTabeli = @IdTabeli and irs.IdRekordu = " + tabelaParametrow + ".IdRekordu and irs.IdSlownika = @IdSlownika)",
                                    new SqlParameter("@IdTabeli", IdTabeli), new SqlParameter("@IdSlownika", s.IdSlownika)));
                    }
                    catch (SqlException ex) when (ex.Number == -2)
                    {
                        criteria.TimeOutReached = true;
                    }
                }
            }
        }

        private static decimal Policz(SqlConnection cnn, string sql, params SqlParameter[] parametry)
        {
            using (var cmd = new SqlCommand(sql, cnn) { CommandTimeout = LimitCzasuLiczenia })
            {
                cmd.Parameters.AddRange(parametry);
                object wynik = cmd.ExecuteScalar();
                return wynik == null || wynik == DBNull.Value ? 0 : Convert.ToDecimal(wynik);
            }
        }
    }

    public partial class parSlownik
    {
        public static readonly PropertyInfo<decimal> IloscProperty = RegisterProperty(typeof(parSlownik), new PropertyInfo<decimal>("Ilosc"));
        /// <summary>Ilość rekordów listy z tą wartością (<see cref="parKategoria.QuerCriteria"/>).</summary>
        public decimal Ilosc { get { return GetProperty(IloscProperty); } }

        internal void LoadIlosc(decimal ilosc) { LoadProperty(IloscProperty, ilosc); }
    }
}
