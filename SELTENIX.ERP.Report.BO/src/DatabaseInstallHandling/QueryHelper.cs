/*
 * Turns the text of a named child of an XML node into SQL literal text, quoting and escaping
 * strings and unique identifiers and passing other types through unchanged. Also declares a holder
 * for a deserialization delegate.
 */
using System.Xml;
using SELTENIX.Core.Interfaces;
using System;

namespace SELTENIX.ERP.Report.BO.DatabaseInstallHandling
{

    public static class QueryHelper
    {
        /// <summary>
        /// Doubles single quotes so that it's becomes it''s inside a quoted literal.
        /// </summary>
        private static string ToSql(string str)
        {
            return str.Replace("'", "''");
        }

        /// <summary>
        /// Returns the unquoted word null when the child, its text node, or the text itself is
        /// missing or empty.
        /// </summary>
        public static string GetNodeValueForSql(this XmlNode node, string subNodeName, DataTypeEnum dt)
        {
            var xe10 = node.GetChildWithName(subNodeName);

            if (xe10 == null)
                return "null";

            var xe11 = xe10.GetChildWithName("#text");

            if (xe11 == null)
                return "null";

            if (xe11.Value.IsNullOrEmpty())
                return "null";

            switch (dt)
            {
                case DataTypeEnum.String:
                case DataTypeEnum.UniqueIdentifier:
                    return "'" + ToSql(xe11.Value) + "'";
                case DataTypeEnum.Integer:
                    return xe11.Value;

                default:
                    return xe11.Value;
            }
        }

    }

    public class DelayedDeserializator
    {
        public Func<object> Deserialize;
    }
}
