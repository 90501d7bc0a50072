/*
 * Extension and conversion helpers for building and reading XmlDocument trees: number formatting
 * with a fixed culture, creating a document with a root element, finding children and attributes
 * by name, and setting or removing attribute values. Lookups return null for missing items unless
 * the caller passes required, in which case they throw with the node's XML in the message. Methods
 * that create nodes go through the node's OwnerDocument, so they work on the element returned by
 * MakeXml or on any loaded document.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Xml;

namespace SELTENIX.Core.Interfaces
{
    public static class XmlHelper
    {

        /// <summary>
        /// Fixed en-US culture so doubles always use '.' as the decimal separator. For example, 1.5
        /// is written as 1.5 and parsed back the same way on any machine culture.
        /// </summary>
        static System.Globalization.CultureInfo ci = new System.Globalization.CultureInfo("en-US");
        public static double AttributeValueToDouble(string value)
        {
            return double.Parse(value, ci);
        }

        public static int AttributeValueToInt(string value)
        {
            return int.Parse(value);
        }

        public static string DoubleToAttributeValue(double value)
        {
            return value.ToString(ci);
        }
        public static string IntToAttributeValue(int value)
        {
            return value.ToString();
        }
        /// <summary>
        /// Returns the root element, not the document; the document is reached through
        /// OwnerDocument. The declaration carries no encoding or standalone value.
        /// </summary>
        public static XmlNode MakeXml(string rootElementName)
        {
            var doc = new XmlDocument();
            var dec = doc.CreateXmlDeclaration("1.0", null, null);
            doc.AppendChild(dec);

            var root = doc.CreateElement(rootElementName);
            doc.AppendChild(root);

            return root;
        }




        /// <summary>
        /// False only for comments and plain whitespace nodes. Significant whitespace, text and
        /// processing instructions all count as data.
        /// </summary>
        public static bool IsDataNode(this XmlNode node)
        {
            return node.NodeType != XmlNodeType.Comment &&
                node.NodeType != XmlNodeType.Whitespace;
        }

        /// <summary>
        /// The node must be an XmlElement. Appending replaces any existing attribute with the same
        /// name, and the new attribute is returned.
        /// </summary>
        public static XmlNode CreateAttribute(this XmlNode node, string attrName, string attrValue, string xmlns)
        {
            XmlAttribute newAttr = node.OwnerDocument.CreateAttribute(attrName);
            newAttr.Value = attrValue;
            (node as XmlElement).Attributes.Append(newAttr);
            return newAttr;
        }

        public static void SetAttributeValue(this XmlNode node, string attributeName, string value)
        {
            SetAttributeValue(node, attributeName, value, null);
        }

        /// <summary>
        /// A null value removes the attribute. A missing attribute is created only for a non-null
        /// value, so a missing attribute with a null value leaves the node unchanged.
        /// </summary>
        public static void SetAttributeValue(this XmlNode node, string attributeName, string value, string ns)
        {
            var attr = node.Attributes[attributeName];
            if (attr == null)
            {
                if(value != null)
                    CreateAttribute(node, attributeName, value, ns);
                return;
            }
            if (value == null) node.Attributes.Remove(attr);
            else attr.Value = value;
        }

        /// <summary>
        /// Compares each direct child's Name, which includes any prefix, and returns the first
        /// match or null. Deeper descendants are not searched.
        /// </summary>
        public static XmlNode GetChildWithName(this XmlNode node, string childName)
        {
            foreach (XmlNode cn in node)
                if (cn.Name == childName) return cn;
            return null;
        }

        public static XmlNode GetChildWithName(this XmlNode node, string childName, bool required)
        {
            foreach (XmlNode cn in node)
                if (cn.Name == childName) return cn;
            // When required is true, a missing child throws, and the message includes the parent's
            // full OuterXml to show where the child was expected.
            if (required)
            {
                StringBuilder err = new StringBuilder();
                err.Append("ChildNode not found: ").Append(childName).Append(" in node:\r\n\r\n ").Append(node.OuterXml);
                throw new Exception(err.ToString());
            }
            return null;
        }

        public static string GetAttributeValue(this XmlNode node, string attributeName)
        {
            return GetAttributeValue(node, attributeName, false);
        }

        /// <summary>
        /// When required is false, a missing attribute returns null. When it is true, a missing
        /// attribute throws with the node's OuterXml in the message.
        /// </summary>
        public static string GetAttributeValue(this XmlNode node, string attributeName, bool required)
        {
            var attr = node.Attributes[attributeName];
            if (attr == null && required)
            {
                StringBuilder err = new StringBuilder();
                err.Append("Attribute not found: ").Append(attributeName).Append(" in node:\r\n\r\n ").Append(node.OuterXml);
                throw new Exception(err.ToString());
            }
            if (attr == null) return null;
            return attr.Value;
        }

        public static XmlNode CreateChildNodeWithName(this XmlNode node, string nodeName)
        {
            return CreateChildNodeWithName(node, nodeName, null);
        }

        /// <summary>
        /// A null xmlns creates the element with no namespace. The child is appended after any
        /// existing children and returned with no attributes.
        /// </summary>
        public static XmlNode CreateChildNodeWithName(this XmlNode node, string nodeName, string xmlns)
        {
            XmlElement result = node.OwnerDocument.CreateElement(nodeName, xmlns);
            (node as XmlElement).AppendChild(result);
            result.RemoveAllAttributes();
            return result;
        }
    }
}
