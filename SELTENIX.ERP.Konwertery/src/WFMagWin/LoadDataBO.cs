/*
 * Builds one magRemanentSimple per selected warehouse from SQL Server on a thread-pool thread. For
 * each warehouse, ObliczStanMagazynu lists its articles and calls ObliczStanArtykulu for each,
 * turning the rows of dbo.AP_Func_RozchodyDostaw for one shared moment into positions. Each level
 * opens its own connection while the outer reader is still open, so a warehouse with N articles
 * costs N+1 queries. An exception at any level ends the load and reaches the handler as Error;
 * otherwise the handler gets the full list.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using SELTENIX.Core.Interfaces;
using System.Data.SqlClient;
using SELTENIX.ERP.Konwertery.Engine;
using SELTENIX.ERP.Mag.BO.Simple;

namespace SELTENIX.ERP.Konwertery.WFMagWin
{
    public class LoadDataBO : IDataLoader
    {
        private ConverterFromWFMagWin conv;

        #region IDataLoader Members
        public void BeginLoadData(IDataConverter converter, EventHandler<AsyncArgs> handler)
        {
            // The cast runs before queueing, so a wrong converter type throws to the caller; the
            // helper methods then read this field on the worker thread.
            conv = (ConverterFromWFMagWin)converter;
            ThreadPool.QueueUserWorkItem((o) =>
            {
                List<magRemanentSimple> listaBO = new List<magRemanentSimple>();

                try
                {
                    // MagazynyZaznaczoneWhereClause is spliced into the text, so it must already
                    // be a list valid inside IN (...).
                    String commandText = String.Format("SELECT ID_MAGAZYNU from dbo.MAGAZYN with (nolock) where ID_MAGAZYNU in ({0})", conv.ParametryKonwersjiWFMag.MagazynyZaznaczoneWhereClause);

                    using (SqlConnection conn = new SqlConnection(conv.SqlServerParameters.ConnectionString))
                    {
                        SqlCommand comm = new SqlCommand(commandText, conn);
                        conn.Open();
                        SqlDataReader reader = comm.ExecuteReader();
                        PropertyAccessor pa = reader.GetPropertyValueAccessor();
                        // Taken once, so every warehouse and article is computed for the same
                        // instant.
                        DateTime dt = DateTime.Now;

                        while (reader.Read())
                        {
                            magRemanentSimple bo = new magRemanentSimple();
                            // ID_MAGAZYNU is cast to Decimal; a column of another type throws and
                            // fails the load.
                            Decimal magazynId = (Decimal)pa["ID_MAGAZYNU"];
                            bo.IdMagazynuString = magazynId.ToString();

                            List<magPozycjaRemanentuSimple> pozycje = ObliczStanMagazynu(magazynId, dt);

                            bo.magPozycjaRemanentuList = pozycje;
                            listaBO.Add(bo);
                        }
                        reader.Close();
                    }
                }
                catch (Exception ex)
                {
                    Sync.Synchronize(() =>
                    {
                        handler(this, new AsyncArgs()
                        {
                            Error = ex
                        });
                    });
                    return;
                }

                Sync.Synchronize(() =>
                {
                    handler(this, new AsyncArgs()
                    {
                        Argument = listaBO
                    });
                });
            });
        }

        /// <summary>
        /// Each returned row becomes its own position, so one article can yield several positions
        /// with different prices. The quantity is bylo minus wydano, e.g. 10 and 3 give 7.
        /// </summary>
        private List<magPozycjaRemanentuSimple> ObliczStanArtykulu(Decimal artykulId, DateTime naDzien)
        {
            List<magPozycjaRemanentuSimple> ret = new List<magPozycjaRemanentuSimple>();

            // The function takes the date in the numeric form produced by
            // Helpers.ConvertDate2ClarionDate, not as a DateTime.
            Int64 naDzienClarion = Helpers.ConvertDate2ClarionDate(naDzien);

            String commandText = @"
select r.id_artykulu,r.bylo-r.wydano as stan, a.INDEKS_KATALOGOWY, r.cena_netto, r.cena_brutto
from dbo.AP_Func_RozchodyDostaw(@idArtykulu,@naDzien) r 
     left join dbo.ARTYKUL a with (nolock) on (r.id_artykulu=a.ID_ARTYKULU)
";

            using (SqlConnection conn = new SqlConnection(conv.SqlServerParameters.ConnectionString))
            {
                SqlCommand comm = new SqlCommand(commandText, conn);
                comm.Parameters.AddWithValue("@idArtykulu", artykulId);
                comm.Parameters.AddWithValue("@naDzien", naDzienClarion);
                // Allows up to 600 seconds per article query instead of the default timeout.
                comm.CommandTimeout = 600;
                conn.Open();
                SqlDataReader reader = comm.ExecuteReader();
                PropertyAccessor pa = reader.GetPropertyValueAccessor();
                while (reader.Read())
                {
                    Decimal x = (Decimal)pa["stan"];
                    magPozycjaRemanentuSimple bo = new magPozycjaRemanentuSimple();
                    bo.IdTowaruString = (String)pa["INDEKS_KATALOGOWY"];
                    bo.IloscStwierdzona = x;
                    bo.CenaNetto = (Decimal)pa["cena_netto"];
                    bo.CenaBrutto = (Decimal)pa["cena_brutto"];

                    ret.Add(bo);
                }
                reader.Close();
            }
            return ret;
        }

        /// <summary>
        /// Lists the warehouse's articles, excluding those whose RODZAJ equals the literal in the
        /// query, and appends each one's positions in reader order.
        /// </summary>
        private List<magPozycjaRemanentuSimple> ObliczStanMagazynu(Decimal magazynId, DateTime naDzien)
        {
            List<magPozycjaRemanentuSimple> ret = new List<magPozycjaRemanentuSimple>();
            String commandText = @"
SELECT a.ID_ARTYKULU,a.INDEKS_KATALOGOWY
from dbo.ARTYKUL a with (nolock)
where a.ID_MAGAZYNU=@idMagazynu and a.RODZAJ<>'Usługa'
";

            using (SqlConnection conn = new SqlConnection(conv.SqlServerParameters.ConnectionString))
            {
                SqlCommand comm = new SqlCommand(commandText, conn);
                comm.Parameters.AddWithValue("@idMagazynu", magazynId);
                comm.CommandTimeout = 600;
                conn.Open();
                SqlDataReader reader = comm.ExecuteReader();
                PropertyAccessor pa = reader.GetPropertyValueAccessor();
                while (reader.Read())
                {
                    Decimal artykulId = (Decimal)pa["ID_ARTYKULU"];
                    List<magPozycjaRemanentuSimple> pozycjelist = ObliczStanArtykulu(artykulId, naDzien);
                    ret.AddRange(pozycjelist);
                }
                reader.Close();
            }
            return ret;
        }


        public BusinessDataKind DataKind
        {
            get { return BusinessDataKind.BO; }
        }

        #endregion


    }

}
