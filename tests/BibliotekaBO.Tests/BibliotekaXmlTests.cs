using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml;
using System.Xml.Linq;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using SELTENIX.ERP.Biblioteka.BO.Simple;
using Dal = SELTENIX.ERP.Biblioteka.BO.DAL;

namespace BibliotekaBO.Tests
{
    /// <summary>
    /// Library rows as the simple copies write them to XML and read them back, and as the data
    /// classes report their changes.
    /// </summary>
    [TestClass]
    public class BibliotekaXmlTests
    {
        private static XmlNode ToNode(XElement element)
        {
            var doc = new XmlDocument();
            doc.LoadXml(element.ToString());
            return doc.DocumentElement;
        }

        [TestMethod]
        public void ElementTypeWithAThumbnail_ReadsBackTheSameThumbnail()
        {
            var typ = new bibTypElementuSimple { Nazwa = "Zdjęcie", IdTypu = 2, Miniatura = new byte[] { 1, 200, 30 } };

            var read = new bibTypElementuSimple(ToNode(typ.CreateXElementForColumns()));

            CollectionAssert.AreEqual(new byte[] { 1, 200, 30 }, read.Miniatura);
        }

        [TestMethod]
        public void FileWithContentsAndNoDates_ReadsBackItsContentsAndNoDates()
        {
            var plik = new bibPlikSimple { IdPliku = 7, NazwaPliku = "skan.jpg", Plik = new byte[] { 255, 0, 17 }, RozmiarPliku = 3 };

            var read = new bibPlikSimple(ToNode(plik.CreateXElementForColumns()));

            CollectionAssert.AreEqual(new byte[] { 255, 0, 17 }, read.Plik);
            Assert.IsNull(read.DataUtworzeniaPliku);
            Assert.IsNull(read.DataOstatniejModyfikacji);
        }

        [TestMethod]
        public void ElementWithoutGroupOrThumbnail_ReadsBackWithoutThem()
        {
            var element = new bibElementSimple { IdElementu = 5, IdTypuElementu = 1, DataUtworzenia = new DateTime(2024, 3, 1), Nazwa = "Umowa" };

            var read = new bibElementSimple(ToNode(element.CreateXElementForColumns()));

            Assert.AreEqual("Umowa", read.Nazwa);
            Assert.IsNull(read.IdGrupy);
            Assert.IsNull(read.Miniatura);
        }

        [TestMethod]
        public void ElementWithAGroupAndThumbnail_ReadsBackBoth()
        {
            var element = new bibElementSimple { IdElementu = 5, IdTypuElementu = 1, DataUtworzenia = new DateTime(2024, 3, 1), Nazwa = "Umowa", IdGrupy = 4, Miniatura = new byte[] { 9, 8, 7 } };

            var read = new bibElementSimple(ToNode(element.CreateXElementForColumns()));

            Assert.AreEqual(4, read.IdGrupy);
            CollectionAssert.AreEqual(new byte[] { 9, 8, 7 }, read.Miniatura);
        }

        private static List<string> Changes(INotifyPropertyChanged row)
        {
            var names = new List<string>();
            row.PropertyChanged += (o, e) => names.Add(e.PropertyName);
            return names;
        }

        [TestMethod]
        public void SettingAColumnOfALibraryRow_ReportsThatProperty()
        {
            var element = new Dal.bibElement();
            var elementChanges = Changes(element);
            element.Nazwa = "Umowa";
            var plik = new Dal.bibPlik();
            var plikChanges = Changes(plik);
            plik.NazwaPliku = "skan.jpg";
            var notatka = new Dal.bibNotatka();
            var notatkaChanges = Changes(notatka);
            notatka.Notatka = "Zadzwonić";
            var typ = new Dal.bibTypElementu();
            var typChanges = Changes(typ);
            typ.Nazwa = "Zdjęcie";

            CollectionAssert.AreEqual(new[] { "Nazwa" }, elementChanges);
            CollectionAssert.AreEqual(new[] { "NazwaPliku" }, plikChanges);
            CollectionAssert.AreEqual(new[] { "Notatka" }, notatkaChanges);
            CollectionAssert.AreEqual(new[] { "Nazwa" }, typChanges);
        }
    }
}
