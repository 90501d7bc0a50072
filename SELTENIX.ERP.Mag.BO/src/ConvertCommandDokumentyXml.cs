using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using Csla;
using SELTENIX.ERP.Mag.BO.Simple;

namespace SELTENIX.ERP.Mag.BO
{
    /// <summary>
    /// Saves trade documents exported to XML by the program itself: every element becomes a
    /// hanDokumentHandlowy. The elements travel as their XML text.
    /// </summary>
    [Serializable]
    public partial class ConvertCommandDokumentyXml : CommandBase
    {
        private readonly List<string> _dokumenty;
        private readonly Guid _idZadania;

        public ConvertCommandDokumentyXml(List<XmlNode> dokumenty, Guid idZadania)
        {
            _dokumenty = dokumenty.Where(n => n.NodeType == XmlNodeType.Element).Select(n => n.OuterXml).ToList();
            _idZadania = idZadania;
        }

        protected override void DataPortal_Execute()
        {
            using (var ctx = ConstantsBusinessEntities.NewLinqDataContext())
            {
                foreach (string xml in _dokumenty)
                {
                    var doc = new XmlDocument();
                    doc.LoadXml(xml);
                    ConvertingCommandHelper.SaveAsBusinessObject(new hanDokumentHandlowySimple(doc.DocumentElement), ctx);
                }
            }
        }
    }
}
