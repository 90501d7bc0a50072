using System.Xml;
using SELTENIX.ERP.EDI.BO.DAL;

namespace SELTENIX.ERP.EDI.BO
{
    /// <summary>
    /// Dokument w formacie ECOD (zamówienie lub faktura) generowany z dokumentu handlowego dla
    /// wariantu EDI kontrahenta: XML w XmlDoc i nazwa pliku, pod którą ma zostać zapisany.
    /// </summary>
    public interface IEcodDoc
    {
        ediWariant Wariant { get; set; }
        EdiParamOperatorsDefinition ParamsOperators { get; set; }

        /// <summary>Wczytuje dokument o podanym Id i buduje z niego XmlDoc oraz FileName.</summary>
        void GenerateXmlDoc(DaLinqDataContext ctx, long id);

        XmlDocument XmlDoc { get; }
        string FileName { get; }
    }
}
