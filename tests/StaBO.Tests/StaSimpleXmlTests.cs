using System;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Linq;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using SELTENIX.ERP.Sta.BO.Simple;
using SELTENIX.ERP.Sta.Interfaces;

namespace StaBO.Tests
{
    /// <summary>
    /// The status module's simple objects (065) read back the XML that they write themselves.
    /// </summary>
    [TestClass]
    public class StaSimpleXmlTests
    {
        static XmlNode AsNode(XElement element)
        {
            var doc = new XmlDocument();
            doc.LoadXml(element.ToString());
            return doc.DocumentElement;
        }

        [TestMethod]
        public void StatusSimple_ReadsBackItsOwnXml_KeepingTheSystemAndProposalFlagsAndNullColumns()
        {
            var status = new staStatusSimple(AsNode(new staStatusSimple { IdStatusu = 4, Nazwa = "Nowy", CzySystemowy = true, CzyPropozycja = true }.CreateXElementForColumns()));

            Assert.AreEqual(4L, status.IdStatusu);
            Assert.IsTrue(status.CzySystemowy);
            Assert.IsTrue(status.CzyPropozycja);
            Assert.IsNull(status.IdTabeli);
            Assert.IsNull(status.Kolor);
            Assert.IsNull(status.KolorTla);
        }

        [TestMethod]
        public void SimpleObjects_ReadBackTheirOwnXml_WithNullIdsAndDates()
        {
            var rekord = new staStatusRekorduSimple(AsNode(new staStatusRekorduSimple { IdTabeli = 1, IdRekordu = 2, Opis = "x" }.CreateXElementForColumns()));
            Assert.AreEqual(2L, rekord.IdRekordu);
            Assert.IsNull(rekord.IdStatusu);
            Assert.IsNull(rekord.Data);
            Assert.IsNull(rekord.IdUzytkownika);

            var komentarz = new staKomentarzSimple(AsNode(new staKomentarzSimple { IdKomentarza = 5, Komentarz = "uwaga" }.CreateXElementForColumns()));
            Assert.AreEqual(5L, komentarz.IdKomentarza);
            Assert.IsNull(komentarz.Id);
            Assert.IsNull(komentarz.IdHistorii);
            Assert.IsNull(komentarz.Data);
            Assert.IsNull(komentarz.IdUzytkownika);

            var zalacznik = new staZalacznikDanegoStatusuSimple(AsNode(new staZalacznikDanegoStatusuSimple { IdZalaczniku = 6, IdPliku = 7 }.CreateXElementForColumns()));
            Assert.AreEqual(7L, zalacznik.IdPliku);
            Assert.IsNull(zalacznik.IdHistorii);

            var historia = new staStatusHistoriaSimple(AsNode(new staStatusHistoriaSimple { IdHistorii = 8, Opis = "y" }.CreateXElementForColumns()));
            Assert.AreEqual(8L, historia.IdHistorii);
            Assert.IsNull(historia.Data);
            Assert.IsNull(historia.IdStatusu);
            Assert.IsNull(historia.IdUzytkownika);
        }

        // A copy that copies the linked records again for each of their children reads the lists
        // endlessly; it fails here, not in a stack overflow that ends the test host.
        static int odczyty;
        static IEnumerable<T> Czytaj<T>(IEnumerable<T> lista)
        {
            if (++odczyty > 1000) throw new AssertFailedException("the linked records are copied again and again");
            return lista;
        }

        class Status : IstaStatus
        {
            IEnumerable<IstaStatusHistoria> h; IEnumerable<IstaStatusRekordu> r; IEnumerable<IstaStatusSortowanie> s;
            public IEnumerable<IstaStatusHistoria> staStatusHistorias { get { return Czytaj(h); } set { h = value; } }
            public IEnumerable<IstaStatusRekordu> staStatusRekordus { get { return Czytaj(r); } set { r = value; } }
            public IEnumerable<IstaStatusSortowanie> staStatusSortowanies { get { return Czytaj(s); } set { s = value; } }
            public long IdStatusu { get; set; }
            public long? IdTabeli { get; set; }
            public string KodStatusu { get; set; }
            public bool CzySystemowy { get; set; }
            public string Nazwa { get; set; }
            public string Opis { get; set; }
            public bool CzyPropozycja { get; set; }
            public int? Kolor { get; set; }
            public int? KolorTla { get; set; }
        }

        class Rekord : IstaStatusRekordu
        {
            IEnumerable<IstaKomentarz> k; IEnumerable<IstaStatusHistoria> h; IEnumerable<IstaZalacznikDanegoStatusu> z;
            public IstaStatus staStatus { get; set; }
            public IEnumerable<IstaKomentarz> staKomentarzs { get { return Czytaj(k); } set { k = value; } }
            public IEnumerable<IstaStatusHistoria> staStatusHistorias { get { return Czytaj(h); } set { h = value; } }
            public IEnumerable<IstaZalacznikDanegoStatusu> staZalacznikDanegoStatusus { get { return Czytaj(z); } set { z = value; } }
            public long IdTabeli { get; set; }
            public long IdRekordu { get; set; }
            public long? IdStatusu { get; set; }
            public string Opis { get; set; }
            public DateTime? Data { get; set; }
            public int? IdUzytkownika { get; set; }
            public long Id { get; set; }
        }

        class Historia : IstaStatusHistoria
        {
            IEnumerable<IstaKomentarz> k; IEnumerable<IstaZalacznikDanegoStatusu> z;
            public IstaStatus staStatus { get; set; }
            public IstaStatusRekordu staStatusRekordu { get; set; }
            public IEnumerable<IstaKomentarz> staKomentarzs { get { return Czytaj(k); } set { k = value; } }
            public IEnumerable<IstaZalacznikDanegoStatusu> staZalacznikDanegoStatusus { get { return Czytaj(z); } set { z = value; } }
            public long IdHistorii { get; set; }
            public long Id { get; set; }
            public DateTime? Data { get; set; }
            public long? IdStatusu { get; set; }
            public string Opis { get; set; }
            public int? IdUzytkownika { get; set; }
        }

        class KomentarzStatusu : IstaKomentarz
        {
            public IstaStatusHistoria staStatusHistoria { get; set; }
            public IstaStatusRekordu staStatusRekordu { get; set; }
            public long IdKomentarza { get; set; }
            public long? Id { get; set; }
            public long? IdHistorii { get; set; }
            public DateTime? Data { get; set; }
            public string Komentarz { get; set; }
            public int? IdUzytkownika { get; set; }
        }

        class Zalacznik : IstaZalacznikDanegoStatusu
        {
            public IstaStatusHistoria staStatusHistoria { get; set; }
            public IstaStatusRekordu staStatusRekordu { get; set; }
            public long IdZalaczniku { get; set; }
            public long Id { get; set; }
            public long? IdHistorii { get; set; }
            public long IdPliku { get; set; }
        }

        class SortowanieStatusu : IstaStatusSortowanie
        {
            public IstaStatus staStatus { get; set; }
            public long IdTabeli { get; set; }
            public long IdStatusu { get; set; }
            public decimal Sortowanie { get; set; }
        }

        [TestMethod]
        public void CommentCopy_OfAHistoryListingTheComment_EndsWithTheCommentOnTheHistoryCopy()
        {
            odczyty = 0;
            var historia = new Historia { IdHistorii = 8 };
            var komentarz = new KomentarzStatusu { IdKomentarza = 5, IdHistorii = 8, staStatusHistoria = historia };
            historia.staKomentarzs = new[] { komentarz };

            var kopia = new staKomentarzSimple(komentarz);

            Assert.AreEqual(8L, kopia.staStatusHistoria.IdHistorii);
            Assert.AreEqual(5L, kopia.staStatusHistoria.staKomentarzList[0].IdKomentarza);
            Assert.AreSame(kopia.staStatusHistoria, kopia.staStatusHistoria.staKomentarzList[0].staStatusHistoria);
        }

        [TestMethod]
        public void CommentCopy_InAStatusGraphLinkedBothWays_Ends()
        {
            odczyty = 0;
            var status = new Status { IdStatusu = 4 };
            var rekord = new Rekord { Id = 3, staStatus = status };
            var historia = new Historia { IdHistorii = 8, staStatus = status, staStatusRekordu = rekord };
            var komentarz = new KomentarzStatusu { IdKomentarza = 5, staStatusHistoria = historia, staStatusRekordu = rekord };
            var zalacznik = new Zalacznik { IdZalaczniku = 6, staStatusHistoria = historia, staStatusRekordu = rekord };
            status.staStatusHistorias = new[] { historia };
            status.staStatusRekordus = new[] { rekord };
            status.staStatusSortowanies = new[] { new SortowanieStatusu { IdStatusu = 4, staStatus = status } };
            rekord.staKomentarzs = historia.staKomentarzs = new[] { komentarz };
            rekord.staZalacznikDanegoStatusus = historia.staZalacznikDanegoStatusus = new[] { zalacznik };
            rekord.staStatusHistorias = new[] { historia };

            var kopia = new staKomentarzSimple(komentarz);

            Assert.AreEqual(4L, kopia.staStatusHistoria.staStatus.IdStatusu);
            Assert.AreEqual(3L, kopia.staStatusRekordu.Id);
        }
    }
}
