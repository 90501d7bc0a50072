/*
 * Provides an extra action that lets the user choose the columns an autocomplete editor's
 * full-text search uses, and stores that choice under a named configuration key. Execute first
 * loads any stored columns into the editor's query settings, then opens a form over cloned copies
 * of them. Only the form's SaveAndClose command puts the edited copies back and serializes them to
 * configuration. Editor must be set first, and its query engine must be a FreeQueryEngine with an
 * SqlQueryStringMaker, since each method casts through both to reach the settings.
 */
using System.Collections.Generic;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.Core.Controls.AutoComplete.ExtraActions
{
    public class ConfigureSearch : IExtraAction
    {
        public ConfigureSearch(string configurationName)
        {
            _ConfigurationName = configurationName;
        }

        private string _ConfigurationName;
        private AutoCompleteTextEditor editor;
        /// <summary>
        /// Joined with the configuration name to form the stored key; for a name of Items the key
        /// is ScopeData.LookupConfig.SearchConfig.Items.
        /// </summary>
        static string ConfigPrefix = "ScopeData.LookupConfig.SearchConfig.";
        public static LocalizationKey lkConfigureSearch = new LocalizationKey("SELTENIX.Core.Client") { PurposeEnum = LocalizationPurposeEnum.MenuItem, Key = "ConfigureSearch", PL = "Konfiguruj wyszukiwanie" };
        /// <summary>
        /// Set on the first LoadConfig call, so stored settings are read once per instance and
        /// every later call returns at once.
        /// </summary>
        bool configLoaded = false;

        public string ConfigurationName
        {
            get { return _ConfigurationName; }
        }

        internal void LoadConfig(AutoCompleteTextEditor editor)
        {
            if (configLoaded) return;
            configLoaded = true;
            FullTextQuerySettings settings = ((editor.QueryOperator.QueryEngine as FreeQueryEngine).QueryStringMaker as SqlQueryStringMaker).Settings;
            // A null name skips both loading and saving, and a missing stored value also leaves
            // the editor's current search columns in place.
            if (ConfigurationName != null)
            {
                var config = Ops.Configurations[ConfigPrefix + ConfigurationName];
                if (config != null)
                {
                    string str = (string)config;
                    SELTENIX.Core.Interfaces.Params.ParamServicers.SearchConfigSerialization.Deserialize(settings.SearchColumns, str);
                }
            }
        }

        internal void SaveConfig()
        {
            if (ConfigurationName == null) return;
            FullTextQuerySettings settings = ((Editor.QueryOperator.QueryEngine as FreeQueryEngine).QueryStringMaker as SqlQueryStringMaker).Settings;
            string serialized = SELTENIX.Core.Interfaces.Params.ParamServicers.SearchConfigSerialization.Serialize(settings.SearchColumns);
            Ops.Configurations[ConfigPrefix + ConfigurationName] = serialized;


        }


        public AutoCompleteTextEditor Editor
        {
            get { return editor; }
            set { editor = value; }
        }

        public bool IsAvailable
        {
            get { return true; }
        }

        public virtual void Execute()
        {
            LoadConfig(Editor);
            FullTextQuerySettings settings = ((Editor.QueryOperator.QueryEngine as FreeQueryEngine).QueryStringMaker as SqlQueryStringMaker).Settings;
            // The form edits clones, so closing it without SaveAndClose leaves the live settings
            // untouched.
            List<SearchColumnDefinition> cl = new List<SearchColumnDefinition>();
            foreach (SearchColumnDefinition sc in settings.SearchColumns)
                cl.Add(sc.Clone());

            var fs = new FormScope(Editor.GetScopeForm(Editor).Scope, "ConfigureSearch");
            fs.Elements["Columns"] = cl;
            fs.AddCommandHandler(ExecutionStage.PlatformSpecific, "SaveAndClose",
                (o, e) =>
                {
                    // The edited list replaces the live columns before saving, so SaveConfig
                    // serializes exactly what the user confirmed.
                    settings.SearchColumns = cl;
                    SaveConfig();
                }
                );
            fs.BeginRun();

        }

        public ExtraActionButtons Button
        {
            get { return ExtraActionButtons.None; }
        }

        public LocalizationKey LocalizationKey
        {
            get { return lkConfigureSearch; }
            set { lkConfigureSearch = value; }
        }
    }


}
