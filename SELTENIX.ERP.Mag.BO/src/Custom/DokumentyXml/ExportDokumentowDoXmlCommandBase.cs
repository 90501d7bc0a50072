using System;
using System.Collections.Generic;
using System.Xml;
using Csla;

namespace SELTENIX.ERP.Mag.BO
{
    /// <summary>
    /// Eksport dokumentów (po identyfikatorach) do pliku XML programu (<see cref="DocumentXML"/>; zob. DokumentXml):
    /// wspólna część eksportu dokumentów handlowych i magazynowych.
    /// </summary>
    [Serializable]
    public abstract class ExportDokumentowDoXmlCommandBase : CommandBase
    {
        protected readonly string _name;
        protected readonly string _description;
        protected readonly List<long> _idDokumentow;
        protected readonly Guid _idZadania;
        protected string _documentXMLText;
        [NonSerialized]
        private XmlDocument _documentXML;

        protected ExportDokumentowDoXmlCommandBase(string name, string description, List<long> idDokumentow, Guid idZadania)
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
    }
}
