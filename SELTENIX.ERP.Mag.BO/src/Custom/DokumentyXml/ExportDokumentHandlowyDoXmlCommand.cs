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
    public class ExportDokumentHandlowyDoXmlCommand : ExportDokumentowDoXmlCommandBase
    {
        internal const string ElementGlowny = "DokumentyHandlowe";
        internal const string ElementPozycji = "FK_hanPozycjaDokumentuHandlowego_hanDokumentHandlowy";

        public ExportDokumentHandlowyDoXmlCommand(string name, string description, List<long> idDokumentow, Guid idZadania)
            : base(name, description, idDokumentow, idZadania)
        {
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
