using System;
using System.Collections.Generic;
using System.Linq;

namespace SELTENIX.Core.Interfaces.Params
{
    /// <summary>
    /// A full-text search parameter: the text typed is searched in the configured columns.
    /// </summary>
    public partial class FullTextParamOperator : ParamOperatorBase
    {
        public FullTextParamOperator()
        {
            ValueType = typeof(string);
            ConfiguredSearchColumns = new List<SearchColumnDefinition>();
        }

        /// <summary>The columns searched (the user may change them).</summary>
        public List<SearchColumnDefinition> ConfiguredSearchColumns { get; set; }

        /// <summary>Key the configured columns are kept under in the configurations (none: not kept).</summary>
        public string ConfigurationKey { get; set; }

        /// <summary>Keeps the configured columns under <see cref="ConfigurationKey"/>.</summary>
        public void SaveConfig()
        {
            if (ConfigurationKey == null) return;
            Ops.Configurations[ConfigurationKey] = ParamServicers.SearchConfigSerialization.Serialize(ConfiguredSearchColumns);
        }

        /// <summary>
        /// The condition for the text: every space-separated word must be found in one of the
        /// columns (an indexed column from its start, another anywhere); quotes are doubled.
        /// Null when there is no word or no column.
        /// </summary>
        public static string MakeFullTextWhere(string text, IEnumerable<SearchColumnDefinition> searchColumns)
        {
            var columns = (searchColumns ?? Enumerable.Empty<SearchColumnDefinition>()).ToList();
            var words = (text ?? "").Split(' ').Where(w => w.Length > 0).Select(w => w.Replace("'", "''")).ToList();
            if (words.Count == 0 || columns.Count == 0) return null;
            return string.Join(" and ", words.Select(w =>
                "(" + string.Join(" or ", columns.Select(c => c.Name + " like '" + (c.IsIndexed ? "" : "%") + w + "%'")) + ")"));
        }
    }

    /// <summary>The text forms of parameter-related settings.</summary>
    public static partial class ParamServicers
    {
        public static readonly SearchConfigSerializator SearchConfigSerialization = new SearchConfigSerializator();
    }

    /// <summary>
    /// A lookup's searched columns as text: "Name|1;Other|0" (name and whether it is searched from its start).
    /// </summary>
    public partial class SearchConfigSerializator
    {
        public string Serialize(List<SearchColumnDefinition> columns)
        {
            return string.Join(";", columns.Select(c => c.Name + "|" + (c.IsIndexed ? "1" : "0")));
        }

        /// <summary>Replaces the list's columns with the stored ones.</summary>
        public void Deserialize(List<SearchColumnDefinition> columns, string serialized)
        {
            columns.Clear();
            foreach (var item in serialized.Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries))
            {
                var parts = item.Split('|');
                columns.Add(new SearchColumnDefinition { Name = parts[0], IsIndexed = parts.Length > 1 && parts[1] == "1" });
            }
        }
    }
}
