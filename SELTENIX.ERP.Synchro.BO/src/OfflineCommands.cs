using System;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml.Serialization;
using Csla;
using SmartAssembly.Attributes;
using SELTENIX.Synchro.Interfaces;

namespace SELTENIX.ERP.Synchro.BO
{
    /// <summary>Ustawienia synchronizacji zapisane w bazie (konfWartoscKonfiguracji, dla wszystkich użytkowników).</summary>
    internal static class UstawieniaWBazie
    {
        internal static string Odczytaj(SqlConnection cn, string klucz)
        {
            var cmd = new SqlCommand("select Wartosc from dbo.konfWartoscKonfiguracji where Klucz = @Klucz and IdUzytkownika = 0", cn);
            cmd.Parameters.AddWithValue("@Klucz", klucz);
            return cmd.ExecuteScalar() as string;
        }

        internal static void Zapisz(SqlConnection cn, string klucz, string wartosc)
        {
            var cmd = new SqlCommand(@"
if exists (select * from dbo.konfWartoscKonfiguracji where Klucz = @Klucz and IdUzytkownika = 0)
    update dbo.konfWartoscKonfiguracji set Wartosc = @Wartosc where Klucz = @Klucz and IdUzytkownika = 0
else
    insert into dbo.konfWartoscKonfiguracji (Klucz, Wartosc, IdUzytkownika) values (@Klucz, @Wartosc, 0)", cn);
            cmd.Parameters.AddWithValue("@Klucz", klucz);
            cmd.Parameters.AddWithValue("@Wartosc", (object)wartosc ?? DBNull.Value);
            cmd.ExecuteNonQuery();
        }

        internal static string DoXml<T>(T value)
        {
            var sw = new StringWriter();
            new XmlSerializer(typeof(T)).Serialize(sw, value);
            return sw.ToString();
        }

        internal static T ZXml<T>(string xml) where T : class
        {
            if (String.IsNullOrEmpty(xml)) return null;
            return (T)new XmlSerializer(typeof(T)).Deserialize(new StringReader(xml));
        }
    }

    /// <summary>Czas UTC serwera bazy online i identyfikator tej bazy.</summary>
    [Serializable]
    public class PobierzCzasUtcBazy : CommandBase
    {
        public DateTime CzasUTC { get; private set; }
        public string IdBazy { get; private set; }

        [DoNotObfuscate]
        protected override void DataPortal_Execute()
        {
            using (var cn = new SqlConnection(ConstantsBusinessEntities.ConnectionString))
            {
                cn.Open();
                var cmd = new SqlCommand("select getutcdate(), convert(nvarchar(36), service_broker_guid) from sys.databases where name = db_name()", cn);
                using (var r = cmd.ExecuteReader())
                {
                    r.Read();
                    CzasUTC = r.GetDateTime(0);
                    IdBazy = r.GetString(1);
                }
            }
        }
    }

    /// <summary>
    /// Symbol nowej bazy offline: "OFF", do 8 liter i cyfr nazwy stanowiska i chwila utworzenia
    /// (UTC, rrMMddGGmmss), np. OFFKASA2-240305090702.
    /// </summary>
    [Serializable]
    public class GenerujSymbolBazyOffline : CommandBase
    {
        public string Symbol { get; private set; }

        [DoNotObfuscate]
        protected override void DataPortal_Execute()
        {
            Symbol = Generuj(Environment.MachineName, DateTime.UtcNow);
        }

        public static string Generuj(string stanowisko, DateTime utc)
        {
            var litery = new string((stanowisko ?? "").ToUpperInvariant().Where(char.IsLetterOrDigit).Take(8).ToArray());
            return "OFF" + litery + "-" + utc.ToString("yyMMddHHmmss");
        }
    }

    /// <summary>
    /// Konfiguracja bazy offline (wykonywana w bazie offline): nowa baza nie ma jej jeszcze; baza
    /// innej bazy online nie może być synchronizowana; baza starszej wersji modułów wymaga
    /// aktualizacji.
    /// </summary>
    [Serializable]
    public class PobierzParametrySynchronizacji : CommandBase
    {
        private readonly string idBazyOnline;
        private readonly string celPolaczenia;
        private readonly System.Collections.Generic.Dictionary<string, string> wersjeModulow;

        /// <summary>Z wersjami wczytanych modułów programu (tworzone u klienta).</summary>
        public PobierzParametrySynchronizacji(string idBazyOnline, string celPolaczenia)
        {
            this.idBazyOnline = idBazyOnline;
            this.celPolaczenia = celPolaczenia;
            wersjeModulow = DatabaseVerifier.WersjeProgramu();
        }

        public KonfiguracjeBazyOffline Konfiguracje { get; private set; }

        [DoNotObfuscate]
        protected override void DataPortal_Execute()
        {
            using (var cn = new SqlConnection(ConstantsBusinessEntities.ConnectionString))
            {
                cn.Open();
                Konfiguracje = UstawieniaWBazie.ZXml<KonfiguracjeBazyOffline>(UstawieniaWBazie.Odczytaj(cn, KonfiguracjeBazyOffline.KluczKonfiguracji));
                if (Konfiguracje == null)
                {
                    Konfiguracje = new KonfiguracjeBazyOffline { CzyJestNowaBaza = true, IdBazyOnline = idBazyOnline, CiagPolaczeniaDoSerwera = celPolaczenia };
                    return;
                }
                if (Konfiguracje.IdBazyOnline != idBazyOnline)
                {
                    Konfiguracje.CzyMoznaSynchronizowac = false;
                    Konfiguracje.Komunikat = "Baza offline należy do innej bazy online";
                    return;
                }
                Konfiguracje.CzyWymagaAktualizacji = DatabaseVerifier.Nieaktualne(wersjeModulow, DatabaseVerifier.WersjeModulow(cn)).Any();
                Konfiguracje.CzyMoznaSynchronizowac = true;
            }
        }
    }

    /// <summary>Zapisuje konfigurację w nowej bazie offline i oznacza ją jako bazę offline.</summary>
    [Serializable]
    public class SkonfigurujBazeOffline : CommandBase
    {
        private readonly KonfiguracjeBazyOffline konfiguracje;
        private readonly string idBazyOnline;

        public SkonfigurujBazeOffline(KonfiguracjeBazyOffline konfiguracje, string idBazyOnline)
        {
            this.konfiguracje = konfiguracje;
            this.idBazyOnline = idBazyOnline;
        }

        [DoNotObfuscate]
        protected override void DataPortal_Execute()
        {
            konfiguracje.IdBazyOnline = idBazyOnline;
            konfiguracje.CzyJestNowaBaza = false;
            konfiguracje.CzyMoznaSynchronizowac = true;
            using (var cn = new SqlConnection(ConstantsBusinessEntities.ConnectionString))
            {
                cn.Open();
                UstawieniaWBazie.Zapisz(cn, KonfiguracjeBazyOffline.KluczKonfiguracji, UstawieniaWBazie.DoXml(konfiguracje));
                UstawieniaWBazie.Zapisz(cn, KonfiguracjeBazyOffline.klCzyBazaOffline, "True");
            }
        }
    }

    /// <summary>Zapisuje w konfiguracji bazy offline datę ostatniej synchronizacji (i pod jej własnym kluczem, czytanym przez listy).</summary>
    [Serializable]
    public class ZapisDataOstatniejModyfikacji : CommandBase
    {
        public ZapisDataOstatniejModyfikacji(DateTime dataOstatniejSynchronizacji)
        {
            DataOstatniejSynchronizacji = dataOstatniejSynchronizacji;
        }

        public DateTime DataOstatniejSynchronizacji { get; private set; }

        [DoNotObfuscate]
        protected override void DataPortal_Execute()
        {
            using (var cn = new SqlConnection(ConstantsBusinessEntities.ConnectionString))
            {
                cn.Open();
                var konf = UstawieniaWBazie.ZXml<KonfiguracjeBazyOffline>(UstawieniaWBazie.Odczytaj(cn, KonfiguracjeBazyOffline.KluczKonfiguracji)) ?? new KonfiguracjeBazyOffline();
                konf.DataOstatnejSynchronizacji = DataOstatniejSynchronizacji;
                UstawieniaWBazie.Zapisz(cn, KonfiguracjeBazyOffline.KluczKonfiguracji, UstawieniaWBazie.DoXml(konf));
                UstawieniaWBazie.Zapisz(cn, KonfiguracjeBazyOffline.KluczDataOstatniejSynchronizacji,
                    DataOstatniejSynchronizacji.ToString("yyyy-MM-dd HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture));
            }
        }
    }
}
