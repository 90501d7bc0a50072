using System;

namespace SELTENIX.Core.Interfaces
{
    /// <summary>
    /// A column of a lookup's results: the field it shows, its caption and width, how its text is
    /// made (FormatType "html", "image"; <see cref="GetDisplayText"/>; localized data) and its hint.
    /// </summary>
    public partial class ColumnSettings
    {
        public ColumnSettings()
        {
            ShowHeaderText = true;
        }

        /// <summary>The name of the field shown ("" for an unbound column).</summary>
        public string Name { get; set; }

        public string FieldName
        {
            get { return Name; }
        }

        /// <summary>The key the caption is localized by (else <see cref="Name"/>).</summary>
        public string NameDisplayKey { get; set; }

        /// <summary>The caption as given (not localized).</summary>
        public string Caption { get; set; }

        /// <summary>Whether the caption is the localization of the display key ("Column" purpose).</summary>
        public bool LocalizeDisplayKey { get; set; }

        public bool ShowHeaderText { get; set; }

        /// <summary>The programs and variants the column is shown in (null: all).</summary>
        public AppVarsAttribute AppVarSettings { get; set; }

        /// <summary>The property whose permissions decide the column's access (null: the field itself).</summary>
        public string PermissionsPropertyName { get; set; }

        public string FormatType { get; set; }
        public string Format { get; set; }

        /// <summary>Width before scaling to the screen (0: the grid's own).</summary>
        public int Width { get; set; }
        public bool FixedWidth { get; set; }

        public bool Sort { get; set; }
        public string SortFieldName { get; set; }
        public bool Group { get; set; }

        /// <summary>Whether the values are localized ("DataValueDisplayName") when no <see cref="GetDisplayText"/> is given.</summary>
        public bool LocalizeData { get; set; }

        /// <summary>The text of the row object's cell.</summary>
        public Func<object, string> GetDisplayText { get; set; }

        /// <summary>Commands of the scope whose availability underlines the column's cell in the focused row.</summary>
        public string[] HotTrackCommands { get; set; }

        /// <summary>The hint for the row object's cell, or null.</summary>
        public Func<object, HintSettings> GetHint { get; set; }
    }
}

namespace SELTENIX.Core.Controls.AutoComplete
{
    /// <summary>A results column that shows the searched text marked: (row object, typed text) -> text.</summary>
    public partial class SearchColumnSettings : SELTENIX.Core.Interfaces.ColumnSettings
    {
        public Func<object, string, string> GetDisplayTextTagged { get; set; }
    }
}
