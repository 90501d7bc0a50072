using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Reflection;
using Csla;

namespace SELTENIX.ERP.Mag.BO
{
    /// <summary>
    /// Import nowych towarów z tabeli pliku CSV Strass (kolumny: zob. ImportTowarowStrassCSVCommands).
    /// Z wiersza: indeks Reference-Color-Size, nazwa Text, Color text i Size, indeks producenta
    /// Reference, opis Line text, cena bazowa Price, kod kreskowy EAN13. Wiersz, którego indeks jest
    /// już w kartotece, pominięto (import tylko nowych towarów); wynik każdego wiersza w dzienniku
    /// <see cref="Log"/>, postęp w zadaniu GuidZadania.
    /// </summary>
    [Serializable]
    public class ImportujDataTableStrass : CommandBase
    {
        public DataTable InputDataTable { get; set; }
        public Guid GuidZadania { get; set; }
        public LogImport Log { get; private set; }

        /// <summary>Pola towaru (kolumny towTowar) z wiersza pliku.</summary>
        public static IDictionary<string, string> PolaTowaru(DataRow wiersz)
        {
            var pola = new Dictionary<string, string>();
            Dodaj(pola, "Indeks", Polacz(wiersz, "-", "Reference", "Color", "Size"));
            Dodaj(pola, "Nazwa", Polacz(wiersz, " ", "Text", "Color text", "Size"));
            Dodaj(pola, "IndeksProducenta", Polacz(wiersz, "", "Reference"));
            Dodaj(pola, "Opis", Polacz(wiersz, "", "Line text"));
            Dodaj(pola, "CenaBazowa", Polacz(wiersz, "", "Price"));
            return pola;
        }

        static void Dodaj(IDictionary<string, string> pola, string nazwa, string wartosc)
        {
            if (!string.IsNullOrEmpty(wartosc))
                pola[nazwa] = wartosc;
        }

        static string Polacz(DataRow wiersz, string separator, params string[] kolumny)
        {
            return string.Join(separator, kolumny
                .Where(k => wiersz.Table.Columns.Contains(k) && !wiersz.IsNull(k))
                .Select(k => Convert.ToString(wiersz[k], CultureInfo.InvariantCulture).Trim())
                .Where(s => s.Length > 0));
        }

        protected override void DataPortal_Execute()
        {
            Log = new LogImport();
            if (InputDataTable == null)
                return;
            int numer = 0;
            using (var ctx = ConstantsBusinessEntities.NewLinqDataContext())
            {
                foreach (DataRow wiersz in InputDataTable.Rows)
                {
                    numer++;
                    try
                    {
                        var pola = PolaTowaru(wiersz);
                        string indeks;
                        if (pola.TryGetValue("Indeks", out indeks)
                            && ctx.ExecuteQuery<int>("select count(*) from dbo.towTowar where Indeks = {0}", indeks).First() > 0)
                        {
                            Log.Dodaj(LogLevelEnum.Warn, numer, "Towar o indeksie " + indeks + " już istnieje, pominięto");
                            continue;
                        }
                        var towar = towTowar.New();
                        foreach (var o in RekordyXml.Wypelnij(RekordyXml.Towar, towar, pola))
                            Log.Dodaj(LogLevelEnum.Warn, numer, o);
                        string ean = Polacz(wiersz, "", "EAN13");
                        if (ean.Length > 0)
                        {
                            var kod = (towKodKreskowy)((System.ComponentModel.IBindingList)towar.towKodKreskowys).AddNew();
                            kod.KodKreskowy = ean;
                            kod.Ilosc = 1;
                        }
                        towar.Save(ctx);
                        Log.Dodaj(LogLevelEnum.Info, numer, "Dodano");
                    }
                    catch (Exception ex)
                    {
                        var blad = ex is TargetInvocationException && ex.InnerException != null ? ex.InnerException : ex;
                        Log.Dodaj(LogLevelEnum.Err, numer, blad.Message);
                    }
                    if (GuidZadania != Guid.Empty)
                        SELTENIX.ERP.Sys.BO.sysZadanie.DataPortal_UaktualnijPodstepZadania(GuidZadania, numer, InputDataTable.Rows.Count, "Import");
                }
            }
        }
    }
}
