using System;
using System.Xml;

namespace SELTENIX.Core.Interfaces.Params
{
    /// <summary>
    /// The specification of one parameter (filter) as a report, data view or list defines it in a
    /// &lt;Param&gt; element, e.g.
    /// &lt;Param Name="Data" Operator="DefaultParamOperator" ValueType="SELTENIX.Core.Interfaces.Params.DateRange"
    /// Group="Filter" FieldName="d.Data" IsRequired="true"&gt;&lt;ParamValue Name="RootFolder" Value="Layout"/&gt;&lt;/Param&gt;.
    /// The operator reads the element's other attributes and ParamValue children itself (InitFromXmlNode).
    /// </summary>
    public partial class FilterSpec
    {
        /// <summary>The operator made when the element names none.</summary>
        public const string DefaultOperatorTypeName = "SELTENIX.Core.Interfaces.Params.DefaultParamOperator";

        public FilterSpec(XmlNode node)
        {
            Node = node;
            OperatorType = Helpers.FindType(node.GetAttributeValue("Operator") ?? DefaultOperatorTypeName);
            FieldName = node.GetAttributeValue("FieldName");
            FilterModifier = node.GetAttributeValue("FilterModifier");
            Group = node.GetAttributeValue("Group");
            PermissionsVisible = node.GetAttributeValue("PermissionsVisible");
        }

        /// <summary>The &lt;Param&gt; element.</summary>
        public XmlNode Node { get; private set; }

        /// <summary>The class of the parameter's operator (attribute Operator: its name, full name or assembly-qualified name).</summary>
        public Type OperatorType { get; private set; }

        /// <summary>The column the filter's condition is made on.</summary>
        public string FieldName { get; private set; }

        /// <summary>The part of the value the condition takes (e.g. "From" or "To" of a range), or null.</summary>
        public string FilterModifier { get; private set; }

        /// <summary>
        /// The placeholder "{Group}" of the query the filter's condition goes into, joined with "and"
        /// to the conditions of the group's other filters; null: the filter is put only by its own name.
        /// </summary>
        public string Group { get; private set; }

        /// <summary>Whether the filter is offered in data permissions: "1"/"True", "Only", or none.</summary>
        public string PermissionsVisible { get; private set; }
    }
}
