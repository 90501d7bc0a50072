using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Xml;
using System.Xml.Linq;

namespace SELTENIX.ERP.Mag.BO
{
    /// <summary>
    /// Plik XML dokumentów programu: element główny (nazwa eksportu) z atrybutami Nazwa i Opis,
    /// w nim po elemencie na dokument w układzie kopii prostych (SELTENIX.ERP.Mag.BO.Simple,
    /// CreateXElementForColumns: kolumna = element; pozycje w elemencie FK_&lt;pozycja&gt;_&lt;dokument&gt;),
    /// bez kolumn pustych (null), których konstruktor XmlNode kopii nie odczyta.
    /// </summary>
    internal static class DokumentXml
    {
        /// <summary>Dokument pliku z elementami dokumentów.</summary>
        internal static XmlDocument Utworz(string elementGlowny, string nazwa, string opis, IEnumerable<XElement> dokumenty)
        {
            var root = new XElement(elementGlowny, new XAttribute("Nazwa", nazwa ?? ""), new XAttribute("Opis", opis ?? ""), dokumenty);
            var doc = new XmlDocument();
            doc.LoadXml(new XDocument(new XDeclaration("1.0", "utf-8", null), root).ToString());
            return doc;
        }

        /// <summary>Element dokumentu: jego kolumny i (pod elementem FK) pozycje.</summary>
        internal static XElement Element(XElement kolumny, string elementPozycji, IEnumerable<XElement> pozycje)
        {
            BezPustych(kolumny);
            kolumny.Add(new XElement(elementPozycji, pozycje.Select(BezPustych)));
            return kolumny;
        }

        private static XElement BezPustych(XElement kolumny)
        {
            kolumny.Elements().Where(e => e.IsEmpty).ToList().ForEach(e => e.Remove());
            return kolumny;
        }

        /// <summary>
        /// Przepisuje kolumny interfejsu <typeparamref name="TDal"/> (I&lt;tabela&gt;Dal) z wiersza do
        /// obiektu, poza podanymi (klucze).
        /// </summary>
        internal static T Kopiuj<TDal, T>(TDal z, T doObiektu, params string[] bez) where T : TDal
        {
            foreach (PropertyInfo kolumna in typeof(TDal).GetProperties().Where(p => p.CanRead && p.CanWrite && !bez.Contains(p.Name)))
                kolumna.SetValue(doObiektu, kolumna.GetValue(z, null), null);
            return doObiektu;
        }

        /// <summary>Elementy dokumentów pliku o podanej nazwie (pod elementem głównym).</summary>
        internal static IEnumerable<XmlNode> Dokumenty(XmlDocument plik, string elementDokumentu)
        {
            if (plik.DocumentElement == null)
                return Enumerable.Empty<XmlNode>();
            return plik.DocumentElement.ChildNodes.Cast<XmlNode>().Where(n => n.NodeType == XmlNodeType.Element && n.Name == elementDokumentu);
        }
    }
}
