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
    /// Wczytuje plik XML dokumentów magazynowych programu (zapisany przez
    /// <see cref="ExportDokumentMagazynyDoXmlCommand"/>) jako nowe, niezapisane dokumenty z
    /// pozycjami (<see cref="DokumentyMagazynowe"/>); klucze pliku nie przechodzą do nowych obiektów.
    /// </summary>
    [Serializable]
    public class ImportDokumentMagazynowyZXmlCommand : CommandBase
    {
        private readonly string _xml;
        private readonly Guid _idZadania;

        public ImportDokumentMagazynowyZXmlCommand(XmlDocument xml, Guid idZadania)
        {
            _xml = xml.OuterXml;
            _idZadania = idZadania;
        }

        public List<magDokumentMagazynowy> DokumentyMagazynowe { get; private set; }

        protected override void DataPortal_Execute()
        {
            var plik = new XmlDocument();
            plik.XmlResolver = null;
            plik.LoadXml(_xml);
            DokumentyMagazynowe = new List<magDokumentMagazynowy>();
            foreach (XmlNode node in DokumentXml.Dokumenty(plik, "magDokumentMagazynowy"))
            {
                var simple = new magDokumentMagazynowySimple(node);
                var dok = DokumentXml.Kopiuj<ImagDokumentMagazynowyDal, magDokumentMagazynowy>(simple, magDokumentMagazynowy.New(), "IdDokumentu");
                if (simple.magPozycjaDokumentuMagazynowegoList != null)
                    foreach (var pozycja in simple.magPozycjaDokumentuMagazynowegoList)
                        DokumentXml.Kopiuj<ImagPozycjaDokumentuMagazynowegoDal, magPozycjaDokumentuMagazynowego>(pozycja,
                            (magPozycjaDokumentuMagazynowego)((System.ComponentModel.IBindingList)dok.magPozycjaDokumentuMagazynowegos).AddNew(),
                            "IdPozycji", "IdDokumentuMagazynowego");
                DokumentyMagazynowe.Add(dok);
            }
        }
    }
}
