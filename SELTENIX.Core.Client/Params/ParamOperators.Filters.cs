using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Xml;

namespace SELTENIX.Core.Interfaces.Params
{
    public abstract partial class ParamOperatorBase
    {
        public FilterSpec Specification { get; set; }
        public XmlNode ConfigurationNode { get; private set; }

        /// <summary>
        /// Reads the &lt;Param&gt; element: each attribute sets the operator's property of that name
        /// (Name, ValueType, IsRequired, AppVars, Flags "a,b", ...; "Value" last, as a stored value),
        /// each &lt;ParamValue Name="" Value=""/&gt; child sets a property too, or else goes into the
        /// operator's OperatorParams; other attributes (Operator, FieldName, Group, Folder) are the
        /// specification's.
        /// </summary>
        public virtual void InitFromXmlNode(XmlNode node)
        {
            ConfigurationNode = node;
            foreach (XmlAttribute attribute in node.Attributes)
                if (attribute.Name != "Value")
                    SetPropertyFromText(attribute.Name, attribute.Value);
            foreach (XmlNode child in node.ChildNodes)
            {
                if (child.Name != "ParamValue") continue;
                string name = child.GetAttributeValue("Name", true);
                string text = child.GetAttributeValue("Value");
                if (!SetPropertyFromText(name, text))
                {
                    PropertyInfo options = GetType().GetProperty("OperatorParams");
                    if (options != null) ((IDictionary<string, string>)options.GetValue(this, null))[name] = text;
                }
            }
            string value = node.GetAttributeValue("Value");
            if (value != null) DeserializeValue(value);
        }

        bool SetPropertyFromText(string name, string text)
        {
            PropertyInfo property = GetType().GetProperty(name, BindingFlags.Public | BindingFlags.Instance);
            if (property == null || property.GetSetMethod() == null || property.PropertyType == typeof(object)) return false;
            Type type = Nullable.GetUnderlyingType(property.PropertyType) ?? property.PropertyType;
            object value;
            if (text == null) value = null;
            else if (type == typeof(Type)) value = Helpers.FindType(text);
            else if (type == typeof(List<string>)) value = text.Split(',').Select(s => s.Trim()).ToList();
            else if (type == typeof(bool)) value = text == "1" || bool.Parse(text);
            else if (type.IsEnum) value = Enum.Parse(type, text);
            else value = Convert.ChangeType(text, type, CultureInfo.InvariantCulture);
            property.SetValue(this, value, null);
            return true;
        }

        /// <summary>The operator's own value when it has one, else none.</summary>
        public virtual List<string> GetSerializedTestValues()
        {
            string serialized = SerializeValue();
            return serialized == null ? new List<string>() : new List<string> { serialized };
        }
    }

    public partial class DefaultParamOperator : ISqlFilterStringMaker
    {
        /// <summary>
        /// Plain values as SQL literals (texts quoted, quotes doubled; dates 'yyyyMMdd'); with a field:
        /// "field = value", "field in (...)" for lists, a range as "field &gt;= from and field &lt;= to"
        /// (a date range up to the end of its last day; open ends left out, "1=1" when both are open).
        /// Without a field a range gives "from, to", or its "From"/"To" bound as the modifier says.
        /// </summary>
        public string MakeFilterString(string fieldName, string modifier)
        {
            return MakeFilterString(fieldName, modifier, SqlLiteral);
        }

        /// <summary>As <see cref="MakeFilterString(string, string)"/>, each value written by <paramref name="valueSql"/> (e.g. as a query parameter).</summary>
        public string MakeFilterString(string fieldName, string modifier, Func<object, string> valueSql)
        {
            object v = Value;
            if (v == null) return null;
            bool onField = !string.IsNullOrEmpty(fieldName);

            object from = null, to = null, toExclusive = null;
            bool isRange = true;
            if (v is DateRange) { var r = (DateRange)v; from = r.From; to = r.To; if (r.To.HasValue) toExclusive = r.To.Value.Date.AddDays(1); }
            else if (v is IntRange) { var r = (IntRange)v; from = r.From; to = r.To; }
            else if (v is DecimalRange) { var r = (DecimalRange)v; from = r.From; to = r.To; }
            else isRange = false;

            if (isRange)
            {
                if (modifier == "From") return valueSql(from);
                if (modifier == "To") return valueSql(to);
                if (!onField) return valueSql(from) + ", " + valueSql(to);
                var parts = new List<string>();
                if (from != null) parts.Add(fieldName + " >= " + valueSql(from));
                if (toExclusive != null) parts.Add(fieldName + " < " + valueSql(toExclusive));
                else if (to != null) parts.Add(fieldName + " <= " + valueSql(to));
                return parts.Count == 0 ? "1=1" : string.Join(" and ", parts);
            }
            if (v is IList)
            {
                var items = ((IList)v).Cast<object>().Select(valueSql).ToList();
                if (!onField) return string.Join(", ", items);
                return items.Count == 0 ? "1=0" : fieldName + " in (" + string.Join(", ", items) + ")";
            }
            return onField ? fieldName + " = " + valueSql(v) : valueSql(v);
        }

        static string SqlLiteral(object value)
        {
            if (value == null) return "null";
            if (value is string) return "'" + ((string)value).Replace("'", "''") + "'";
            if (value is DateTime) return "'" + ((DateTime)value).ToString("yyyyMMdd", CultureInfo.InvariantCulture) + "'";
            if (value is bool) return (bool)value ? "1" : "0";
            return Convert.ToString(value, CultureInfo.InvariantCulture);
        }
    }
}
