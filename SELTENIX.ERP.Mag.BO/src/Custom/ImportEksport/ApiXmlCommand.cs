using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.Xml.Linq;
using Csla;

namespace SELTENIX.ERP.Mag.BO
{
    /// <summary>
    /// Zadanie XML API wykonane przez portal danych. Nagłówek (Request: RequestId, TaskName,
    /// Version, SqlCriteria) mówi, co zrobić: "get" - GetProducts/GetCustomers czyta rekordy
    /// spełniające SqlCriteria do <see cref="OutputData"/> (Towary/Towar, Kontrahenci/Kontrahent,
    /// zob. RekordyXml); "add" - AddProducts/AddCustomers zapisuje rekordy z <see cref="InputData"/>,
    /// a wynik rekordów (Status added, modified, notice, error) podaje w <see cref="ResultLogString"/>
    /// (ILUOXML/Results/Row).
    /// </summary>
    [Serializable]
    public class ApiXmlCommand : CommandBase
    {
        private readonly string _naglowek;
        private readonly string _operacja;

        public ApiXmlCommand(XmlDocument naglowek, string operacja)
        {
            _naglowek = naglowek.OuterXml;
            _operacja = operacja;
        }

        public string InputData { get; set; }
        public string OutputData { get; private set; }
        public string ResultLogString { get; private set; }

        private static readonly Dictionary<string, RekordyXml.Rodzaj> zadania = new Dictionary<string, RekordyXml.Rodzaj>
        {
            { "GetProducts", RekordyXml.Towar },
            { "AddProducts", RekordyXml.Towar },
            { "GetCustomers", RekordyXml.Kontrahent },
            { "AddCustomers", RekordyXml.Kontrahent },
        };

        protected override void DataPortal_Execute()
        {
            var naglowek = XElement.Parse(_naglowek);
            string zadanie = (string)naglowek.Element("TaskName");
            RekordyXml.Rodzaj rodzaj;
            if (zadanie == null || !zadania.TryGetValue(zadanie, out rodzaj) || zadanie.StartsWith("Get") != (_operacja == "get"))
                throw new InvalidOperationException("Nieznane zadanie " + zadanie + " (" + _operacja + ")");
            if (_operacja == "get")
                OutputData = Pobierz(rodzaj, (string)naglowek.Element("SqlCriteria")).ToString();
            else
                ResultLogString = Dodaj(naglowek, rodzaj).ToString();
        }

        private static XElement Pobierz(RekordyXml.Rodzaj rodzaj, string kryteria)
        {
            var lista = new XElement(rodzaj.Lista);
            using (var ctx = ConstantsBusinessEntities.NewLinqDataContext())
            {
                string sql = "select * from dbo." + rodzaj.Typ.Name + (string.IsNullOrEmpty(kryteria) ? "" : " where " + kryteria);
                var tabela = ctx.GetType().GetMethods().First(m => m.Name == "ExecuteQuery" && m.IsGenericMethod)
                    .MakeGenericMethod(typeof(DAL.DaLinqDataContext).Assembly.GetType(typeof(DAL.DaLinqDataContext).Namespace + "." + rodzaj.Typ.Name));
                foreach (var wiersz in (System.Collections.IEnumerable)tabela.Invoke(ctx, new object[] { sql, new object[0] }))
                    lista.Add(RekordyXml.Zapisz(rodzaj, wiersz));
            }
            return lista;
        }

        private XElement Dodaj(XElement naglowek, RekordyXml.Rodzaj rodzaj)
        {
            var wyniki = new XElement("Results");
            var rekordy = XElement.Parse(InputData).DescendantsAndSelf(rodzaj.Rekord).Select(RekordyXml.Pola).ToList();
            RekordyXml.Importuj(rodzaj, rekordy, w =>
            {
                foreach (var o in w.Ostrzezenia)
                    wyniki.Add(Wiersz("notice", w.Numer, o));
                wyniki.Add(w.Blad != null ? Wiersz("error", w.Numer, w.Blad) : Wiersz(w.Dodany ? "added" : "modified", w.Numer, null));
            }, null);
            return new XElement("ILUOXML", naglowek.Element("RequestId"), naglowek.Element("TaskName"), wyniki);
        }

        private static XElement Wiersz(string status, int numer, string opis)
        {
            return new XElement("Row", new XAttribute("Status", status), new XAttribute("Record", numer), new XAttribute("StatusDesc", opis ?? ""));
        }
    }
}
