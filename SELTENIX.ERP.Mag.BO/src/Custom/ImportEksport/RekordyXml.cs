using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using SELTENIX.ERP.Mag.Interfaces;

namespace SELTENIX.ERP.Mag.BO
{
    /// <summary>
    /// Rekordy kartotek w plikach wymiany (eksport/import z pliku, zadania XML API): lista (np.
    /// Towary) z rekordami (Towar), w rekordzie po elemencie na kolumnę tabeli (kolumny interfejsu
    /// I&lt;tabela&gt;Dal; puste - null - pominięte), wartości w kulturze niezmiennej (daty
    /// yyyy-MM-dd HH:mm:ss). Rekord z kluczem istniejącego obiektu zmienia ten obiekt, inny dodaje nowy.
    /// </summary>
    public static class RekordyXml
    {
        /// <summary>Rodzaj rekordu: nazwy w pliku, typ obiektu, kolumny i klucz.</summary>
        public class Rodzaj
        {
            public string Lista;
            public string Rekord;
            public Type Typ;
            public Type Dal;
            public string Klucz;
        }

        public static readonly Rodzaj Towar = new Rodzaj { Lista = "Towary", Rekord = "Towar", Typ = typeof(towTowar), Dal = typeof(ItowTowarDal), Klucz = "IdTowaru" };
        public static readonly Rodzaj Kontrahent = new Rodzaj { Lista = "Kontrahenci", Rekord = "Kontrahent", Typ = typeof(konKontrahent), Dal = typeof(IkonKontrahentDal), Klucz = "IdKontrahenta" };

        public static readonly Rodzaj[] Rodzaje = { Towar, Kontrahent };

        public static Rodzaj RodzajTypu(Type typ)
        {
            return Rodzaje.FirstOrDefault(r => r.Typ == typ);
        }

        public static Rodzaj RodzajRekordu(string rekord)
        {
            return Rodzaje.FirstOrDefault(r => r.Rekord == rekord);
        }

        private static IEnumerable<PropertyInfo> Kolumny(Rodzaj rodzaj)
        {
            return rodzaj.Dal.GetProperties().Where(p => p.CanRead);
        }

        /// <summary>Rekord z wiersza bazy albo obiektu (kolumny czytane po nazwie).</summary>
        public static XElement Zapisz(Rodzaj rodzaj, object wiersz)
        {
            var rekord = new XElement(rodzaj.Rekord);
            foreach (var kolumna in Kolumny(rodzaj))
            {
                var wlasnosc = wiersz.GetType().GetProperty(kolumna.Name);
                var wartosc = wlasnosc == null ? null : wlasnosc.GetValue(wiersz, null);
                if (wartosc != null)
                    rekord.Add(new XElement(kolumna.Name, Tekst(wartosc)));
            }
            return rekord;
        }

        public static string Tekst(object wartosc)
        {
            if (wartosc is DateTime)
                return ((DateTime)wartosc).ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
            return Convert.ToString(wartosc, CultureInfo.InvariantCulture);
        }

        /// <summary>Klucz rekordu (0, gdy go nie ma).</summary>
        public static long Klucz(Rodzaj rodzaj, IDictionary<string, string> pola)
        {
            string tekst;
            long klucz;
            return pola.TryGetValue(rodzaj.Klucz, out tekst) && long.TryParse(tekst, NumberStyles.Integer, CultureInfo.InvariantCulture, out klucz) ? klucz : 0;
        }

        /// <summary>
        /// Przepisuje pola rekordu do obiektu (poza kluczem); pola, których kolumn nie ma, zwraca
        /// jako ostrzeżenia. Wartość, której nie da się odczytać w typie kolumny, rzuca FormatException.
        /// </summary>
        public static List<string> Wypelnij(Rodzaj rodzaj, object obiekt, IDictionary<string, string> pola)
        {
            var ostrzezenia = new List<string>();
            var kolumny = Kolumny(rodzaj).Where(p => p.CanWrite).ToDictionary(p => p.Name);
            foreach (var pole in pola)
            {
                if (pole.Key == rodzaj.Klucz)
                    continue;
                PropertyInfo kolumna;
                if (!kolumny.TryGetValue(pole.Key, out kolumna))
                {
                    ostrzezenia.Add("Nieznane pole " + pole.Key + " pominięto");
                    continue;
                }
                kolumna.SetValue(obiekt, Wartosc(kolumna.PropertyType, pole.Value), null);
            }
            return ostrzezenia;
        }

        private static object Wartosc(Type typ, string tekst)
        {
            var podstawowy = Nullable.GetUnderlyingType(typ);
            if (tekst == null || (tekst.Length == 0 && (podstawowy != null || typ != typeof(string))))
            {
                if (podstawowy != null || !typ.IsValueType) return null;
                throw new FormatException("Brak wartości");
            }
            var t = podstawowy ?? typ;
            if (t == typeof(string)) return tekst;
            if (t == typeof(Guid)) return new Guid(tekst);
            if (t == typeof(bool) && (tekst == "0" || tekst == "1")) return tekst == "1";
            if (t.IsEnum) return Enum.Parse(t, tekst);
            return Convert.ChangeType(tekst, t, CultureInfo.InvariantCulture);
        }

        /// <summary>Pola rekordu XML (jego proste elementy).</summary>
        public static IDictionary<string, string> Pola(XElement rekord)
        {
            var pola = new Dictionary<string, string>();
            foreach (var e in rekord.Elements().Where(e => !e.HasElements))
                pola[e.Name.LocalName] = e.Value;
            return pola;
        }

        /// <summary>
        /// Zapisuje rekordy w bazie: zmienia obiekt o kluczu rekordu albo dodaje nowy; wynik każdego
        /// rekordu trafia do <paramref name="wynik"/> (numer od 1, dodany, błąd, ostrzeżenia);
        /// <paramref name="postep"/> dostaje liczbę przetworzonych.
        /// </summary>
        public static void Importuj(Rodzaj rodzaj, IList<IDictionary<string, string>> rekordy, Action<WynikRekordu> wynik, Action<int, int> postep)
        {
            using (var ctx = ConstantsBusinessEntities.NewLinqDataContext())
            {
                for (int i = 0; i < rekordy.Count; i++)
                {
                    var w = new WynikRekordu { Numer = i + 1 };
                    try
                    {
                        long klucz = Klucz(rodzaj, rekordy[i]);
                        object obiekt = null;
                        if (klucz != 0 && ctx.ExecuteQuery<int>("select count(*) from dbo." + rodzaj.Typ.Name + " where " + rodzaj.Klucz + " = {0}", klucz).First() > 0)
                            obiekt = rodzaj.Typ.GetMethod("Get", new[] { typeof(long), typeof(DAL.DaLinqDataContext) }).Invoke(null, new object[] { klucz, ctx });
                        w.Dodany = obiekt == null;
                        if (obiekt == null)
                            obiekt = rodzaj.Typ.GetMethod("New", Type.EmptyTypes).Invoke(null, null);
                        w.Ostrzezenia = Wypelnij(rodzaj, obiekt, rekordy[i]);
                        rodzaj.Typ.GetMethod("Save", new[] { typeof(DAL.DaLinqDataContext) }).Invoke(obiekt, new object[] { ctx });
                    }
                    catch (Exception ex)
                    {
                        var blad = ex is TargetInvocationException && ex.InnerException != null ? ex.InnerException : ex;
                        w.Blad = blad.Message;
                    }
                    wynik(w);
                    if (postep != null) postep(i + 1, rekordy.Count);
                }
            }
        }

        /// <summary>Wynik zapisu jednego rekordu.</summary>
        public class WynikRekordu
        {
            public int Numer;
            public bool Dodany;
            public string Blad;
            public List<string> Ostrzezenia = new List<string>();
        }

        /// <summary>Wynik rekordu w dzienniku importu.</summary>
        public static void DoDziennika(LogImport log, WynikRekordu w)
        {
            if (w.Blad != null)
                log.Dodaj(LogLevelEnum.Err, w.Numer, w.Blad);
            else
            {
                foreach (var o in w.Ostrzezenia)
                    log.Dodaj(LogLevelEnum.Warn, w.Numer, o);
                log.Dodaj(LogLevelEnum.Info, w.Numer, w.Dodany ? "Dodano" : "Zaktualizowano");
            }
        }
    }
}
