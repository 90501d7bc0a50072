/*
 * Builds one report entry from an XML node: the caller supplies the report id and name, and the
 * node's attributes and optional ParamBinding child fill the rest. The constructor prepares the
 * ParamBinding object that FromXmlNode writes into.
 */
using System;
using System.Xml;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.Report.Client.Services.Classes
{
    internal class DocumentReportItem
    {
        public Int32 Id;
        public String Name;
        public String Key { get; set; }
        public String ScopeName;
        public String TypeName;
        public String CheckPropertyName { get; set; }
        public String CheckPropertyValue { get; set; }
        public String ContextListPriority { get; set; }
        public String TitlePropertyName { get; set; }
        public string ActionContexts { get; set; }

        public ParamBinding ParamBinding;

        public void FromXmlNode(int reportId, string reportName, XmlNode node)
        {
            Id = reportId;
            Name = reportName;
            // TypeName is read from the node's "Name" attribute, which is passed as required
            // (true), while Name holds the report name given by the caller.
            TypeName = XmlHelper.GetAttributeValue(node, "Name", true);
            CheckPropertyName = XmlHelper.GetAttributeValue(node, "CheckPropertyName", false);
            CheckPropertyValue = XmlHelper.GetAttributeValue(node, "CheckPropertyValue", false);
            ScopeName = XmlHelper.GetAttributeValue(node, "ScopeName", false);
            ActionContexts = XmlHelper.GetAttributeValue(node, "ActionContexts", false);
            TitlePropertyName = XmlHelper.GetAttributeValue(node, "TitlePropertyName", false);
            ContextListPriority = XmlHelper.GetAttributeValue(node, "ContextListPriority", false);

            if (node.HasChildNodes)
                foreach (XmlNode ch in node.ChildNodes)
                {
                    // Children that XmlHelper.IsDataNode rejects are skipped, and only children
                    // named ParamBinding are read; if several appear, each one overwrites the
                    // values set by the previous one.
                    if (!XmlHelper.IsDataNode(ch) ) continue;
                    switch (ch.Name)
                    {
                        case "ParamBinding":
                            ParamBinding.ParamName = XmlHelper.GetAttributeValue(ch, "Name", true);
                            // Each flag is true only when its attribute text is exactly "1"; any
                            // other text gives false.
                            ParamBinding.UseSelectedUids = XmlHelper.GetAttributeValue(ch, "UseSelectedUids", false) == "1";
                            ParamBinding.UseFocusedUid = XmlHelper.GetAttributeValue(ch, "UseFocusedUid", false) == "1";
                            ParamBinding.UseQueryUids = XmlHelper.GetAttributeValue(ch, "UseQueryUids", false) == "1";
                            break;
                    }
                }
        }

        public DocumentReportItem()
        {
            // Created here so that FromXmlNode can assign its members directly.
            ParamBinding = new ParamBinding();
        }
    }
}
