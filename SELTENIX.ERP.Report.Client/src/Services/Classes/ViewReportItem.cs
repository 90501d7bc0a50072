/*
 * Holds one report's view binding read from XML: the report id and name, the view name with any
 * '*' stripped and flagged, and a parameter binding taken from the node's data children. The
 * constructor creates the binding, so it is never null before FromXmlNode fills it.
 */
using System.Linq;
using System.Xml;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.Report.Client.Services.Classes
{
    internal class ViewReportItem
    {
        #region 成员属性

        public int Id;
        public string Name;
        public string ViewName;
        /// <summary>
        /// Set by FromXmlNode only when the raw view name held '*'.
        /// </summary>
        public bool ContainsViewNameQuery;
        public ParamBinding ParamBinding;

        public ViewReportItem()
        {
            ParamBinding = new ParamBinding();
        }

        #endregion

        #region 成员方法

        /// <summary>
        /// 从XmlNode中解析
        /// </summary>
        /// <param name="reportId">报表ID</param>
        /// <param name="reportName">报表名称</param>
        /// <param name="node">源节点</param>
        public void FromXmlNode(int reportId, string reportName, XmlNode node)
        {
            Id = reportId;
            Name = reportName;
            ViewName = XmlHelper.GetAttributeValue(node, "Name", true);
            //看视图后面时候带*，后面带如果号的话，服务端会自动去根据报表名称去查询视图，否则就是指定的视图了
            if (ViewName.Contains('*'))
            {
                // Every '*' is removed, not only a trailing one, e.g. "Sales*" becomes "Sales".
                ViewName = ViewName.Replace("*", "");
                ContainsViewNameQuery = true;
            }
            if (node.HasChildNodes)
            {
                foreach (XmlNode item in node.ChildNodes)
                {
                    if (!XmlHelper.IsDataNode(item)) continue;
                    // All data children write to the same ParamBinding, so the last one's values
                    // remain.
                    ParamBinding.ParamName = XmlHelper.GetAttributeValue(item, "Name", true);
                    // Each flag is true only when its attribute is exactly "1".
                    ParamBinding.UseSelectedUids = XmlHelper.GetAttributeValue(item, "UseSelectedUids", false) == "1";
                    ParamBinding.UseFocusedUid = XmlHelper.GetAttributeValue(item, "UseFocusedUid", false) == "1";
                    ParamBinding.UseQueryUids = XmlHelper.GetAttributeValue(item, "UseQueryUids", false) == "1";
                }
            }
        }

        #endregion
    }
}
