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
    /// Eksport dokumentów magazynowych (po identyfikatorach) do pliku XML programu
    /// (<see cref="DocumentXML"/>, element główny DokumentyMagazynowe; zob. DokumentXml), który
    /// wczytuje <see cref="ImportDokumentMagazynowyZXmlCommand"/>.
    /// </summary>
    [Serializable]
    public class ExportDokumentMagazynyDoXmlCommand : ExportDokumentowDoXmlCommandBase
    {
        internal const string ElementGlowny = "DokumentyMagazynowe";
        internal const string ElementPozycji = "FK_magPozycjaDokumentuMagazynowego_magDokumentMagazynowy";

        public ExportDokumentMagazynyDoXmlCommand(string name, string description, List<long> idDokumentow, Guid idZadania)
            : base(name, description, idDokumentow, idZadania)
        {
        }

        protected override void DataPortal_Execute()
        {
            var dokumenty = new List<magDokumentMagazynowySimple>();
            using (var ctx = ConstantsBusinessEntities.NewLinqDataContext())
            {
                foreach (long id in _idDokumentow)
                {
                    var dok = DokumentXml.Kopiuj<ImagDokumentMagazynowyDal, magDokumentMagazynowySimple>(
                        ctx.magDokumentMagazynowys.Single(d => d.IdDokumentu == id), new magDokumentMagazynowySimple());
                    dok.magPozycjaDokumentuMagazynowegoList = ctx.magPozycjaDokumentuMagazynowegos.Where(p => p.IdDokumentuMagazynowego == id).ToList()
                        .Select(p => DokumentXml.Kopiuj<ImagPozycjaDokumentuMagazynowegoDal, magPozycjaDokumentuMagazynowegoSimple>(p, new magPozycjaDokumentuMagazynowegoSimple()))
                        .ToList();
                    dokumenty.Add(dok);
                }
            }
            _documentXMLText = UtworzXml(_name, _description, dokumenty).OuterXml;
        }

        /// <summary>Plik XML podanych dokumentów z ich pozycjami.</summary>
        public static XmlDocument UtworzXml(string name, string description, IEnumerable<magDokumentMagazynowySimple> dokumenty)
        {
            return DokumentXml.Utworz(ElementGlowny, name, description, dokumenty.Select(d => DokumentXml.Element(d.CreateXElementForColumns(), ElementPozycji,
                (d.magPozycjaDokumentuMagazynowegoList ?? new List<magPozycjaDokumentuMagazynowegoSimple>()).Select(p => p.CreateXElementForColumns()))));
        }
    }
}
