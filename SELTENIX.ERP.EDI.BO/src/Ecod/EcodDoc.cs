using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.Xml.Linq;
using SELTENIX.ERP.EDI.BO.DAL;

namespace SELTENIX.ERP.EDI.BO
{
    /// <summary>
    /// Wspólna część dokumentów ECOD. Dokument ECOD to zapis rekordu EDI (ediZamowienie,
    /// ediDokumentHandlowy) tak, jak serializują go jego obiekty Simple: element nagłówka z
    /// elementami kolumn (CreateXElementForColumns), a w nim elementy pozycji. Kolumny bez wartości
    /// są pomijane (odczyt elementu pustego kończy się błędem, brak elementu zostawia wartość
    /// domyślną). Ten sam zapis czyta WczytajDokumentyECOD.
    /// </summary>
    public abstract class EcodDoc : IEcodDoc
    {
        public ediWariant Wariant { get; set; }
        public EdiParamOperatorsDefinition ParamsOperators { get; set; }
        public XmlDocument XmlDoc { get; protected set; }
        public string FileName { get; protected set; }

        /// <summary>Nazwa pliku: rodzaj dokumentu, kontrahent i numer (PrepareEdiFileName, tryb 1).</summary>
        protected const int SposobTworzeniaNazwyPliku = 1;

        public abstract void GenerateXmlDoc(DaLinqDataContext ctx, long id);

        /// <summary>Dokument XML z elementu nagłówka i elementów pozycji.</summary>
        public static XmlDocument CreateXmlDoc(XElement naglowek, IEnumerable<XElement> pozycje)
        {
            var root = BezPustych(naglowek);
            foreach (var poz in pozycje)
                root.Add(BezPustych(poz));
            var doc = new XmlDocument();
            doc.LoadXml(new XDocument(new XDeclaration("1.0", "utf-8", null), root).ToString());
            return doc;
        }

        private static XElement BezPustych(XElement element)
        {
            element.Elements().Where(e => e.IsEmpty || e.Value.Length == 0 && !e.HasElements).ToList().ForEach(e => e.Remove());
            return element;
        }

        /// <summary>Pierwsza wartość zapytania (parametry jako {0}, {1}...); default(T), gdy brak wiersza.</summary>
        protected static T Pobierz<T>(DaLinqDataContext ctx, string sql, params object[] parametry)
        {
            return ctx.ExecuteQuery<T>(sql, parametry).FirstOrDefault();
        }

        /// <summary>Numer GLN kontrahenta.</summary>
        protected static string PobierzGLN(DaLinqDataContext ctx, long? idKontrahenta)
        {
            if (idKontrahenta == null) return null;
            return Pobierz<string>(ctx, "select NumerGLN from dbo.konKontrahent where IdKontrahenta = {0}", idKontrahenta.Value);
        }

        /// <summary>Symbol waluty dokumentu; bez waluty PLN.</summary>
        protected static string PobierzWalute(DaLinqDataContext ctx, int? idWaluty)
        {
            if (idWaluty == null) return "PLN";
            return Pobierz<string>(ctx, "select Symbol from dbo.finWaluta where IdWaluty = {0}", idWaluty.Value) ?? "PLN";
        }

        /// <summary>Jednostka miary wg kodu ECOD (KodWgEcod), a bez niego jej nazwa.</summary>
        protected static string PobierzJednostke(DaLinqDataContext ctx, int? idJednostki)
        {
            if (idJednostki == null) return null;
            return Pobierz<string>(ctx, "select isnull(KodWgEcod, Nazwa) from dbo.sloJednostkaMiary where IdJednostki = {0}", idJednostki.Value);
        }

        protected static decimal? PobierzStawkeVat(DaLinqDataContext ctx, int? idStawkiVat)
        {
            if (idStawkiVat == null) return null;
            return Pobierz<decimal?>(ctx, "select Wartosc from dbo.sloStawkaVat where IdStawkiVat = {0}", idStawkiVat.Value);
        }

        protected class TowarInfo
        {
            public string Indeks { get; set; }
            public string KodKreskowy { get; set; }
        }

        /// <summary>Indeks towaru i jego podstawowy kod kreskowy.</summary>
        protected static TowarInfo PobierzTowar(DaLinqDataContext ctx, long? idTowaru)
        {
            if (idTowaru == null) return new TowarInfo();
            return Pobierz<TowarInfo>(ctx, @"select t.Indeks, k.KodKreskowy
from dbo.towTowar t left join dbo.towKodKreskowy k on k.IdKodu = t.IdKoduKreskowego
where t.IdTowaru = {0}", idTowaru.Value) ?? new TowarInfo();
        }
    }
}
