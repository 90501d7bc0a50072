using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using Csla;
using SELTENIX.ERP.Mag.BO.Simple;
using SELTENIX.ERP.Mag.Interfaces;

namespace SELTENIX.ERP.Mag.BO
{
    /// <summary>
    /// Eksport dokumentów handlowych (po identyfikatorach) do pliku XML programu
    /// (<see cref="DocumentXML"/>, element główny DokumentyHandlowe; zob. DokumentXml): dokument
    /// z pozycjami w układzie hanDokumentHandlowySimple.
    /// </summary>
    [Serializable]
    public class ExportDokumentHandlowyDoXmlCommand : CommandBase
    {
        internal const string ElementGlowny = "DokumentyHandlowe";
        internal const string ElementPozycji = "FK_hanPozycjaDokumentuHandlowego_hanDokumentHandlowy";

        private readonly string _name;
        private readonly string _description;
        private readonly List<long> _idDokumentow;
        private readonly Guid _idZadania;
        private string _documentXMLText;
        [NonSerialized]
        private XmlDocument _documentXML;

        public ExportDokumentHandlowyDoXmlCommand(string name, string description, List<long> idDokumentow, Guid idZadania)
        {
            _name = name;
            _description = description;
            _idDokumentow = idDokumentow;
            _idZadania = idZadania;
        }

        /// <summary>Plik wyniku (odtwarzany z tekstu, który wraca przez portal danych).</summary>
        public XmlDocument DocumentXML
        {
            get
            {
                if (_documentXML == null && !string.IsNullOrEmpty(_documentXMLText))
                {
                    _documentXML = new XmlDocument();
                    _documentXML.LoadXml(_documentXMLText);
                }
                return _documentXML;
            }
        }

        protected override void DataPortal_Execute()
        {
            var dokumenty = new List<XmlElementDokumentu>();
            using (var ctx = ConstantsBusinessEntities.NewLinqDataContext())
            {
                foreach (long id in _idDokumentow)
                {
                    var dok = DokumentXml.Kopiuj<IhanDokumentHandlowyDal, hanDokumentHandlowySimple>(
                        ctx.hanDokumentHandlowys.Single(d => d.IdDokumentu == id), new hanDokumentHandlowySimple());
                    var pozycje = ctx.hanPozycjaDokumentuHandlowegos.Where(p => p.IdDokumentu == id).ToList()
                        .Select(p => DokumentXml.Kopiuj<IhanPozycjaDokumentuHandlowegoDal, hanPozycjaDokumentuHandlowegoSimple>(p, new hanPozycjaDokumentuHandlowegoSimple()))
                        .ToList();
                    dokumenty.Add(new XmlElementDokumentu { Dokument = dok, Pozycje = pozycje });
                }
            }
            _documentXMLText = DokumentXml.Utworz(ElementGlowny, _name, _description, dokumenty.Select(d => DokumentXml.Element(d.Dokument.CreateXElementForColumns(), ElementPozycji,
                d.Pozycje.Select(p => p.CreateXElementForColumns())))).OuterXml;
        }

        private class XmlElementDokumentu
        {
            public hanDokumentHandlowySimple Dokument;
            public List<hanPozycjaDokumentuHandlowegoSimple> Pozycje;
        }
    }
}
