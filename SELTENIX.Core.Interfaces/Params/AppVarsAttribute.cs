using System;
using System.Configuration;
using System.Linq;
using System.Reflection;

namespace SELTENIX.Core.Interfaces
{
    /// <summary>
    /// Limits an element to applications and variants, e.g. "app:SELTENIX.Biznes,vars:PREMIUM,ULTIMA":
    /// "app:" names the program (the entry assembly), "vars:" the variants (appSettings "AppVariant").
    /// </summary>
    [AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
    public partial class AppVarsAttribute : Attribute
    {
        public AppVarsAttribute(string settings)
        {
            Settings = settings;
        }

        public AppVarsAttribute() { }
        public string SettingsLine { get { return Settings; } set { Settings = value; } }
        public string Settings { get; set; }

        /// <summary>Whether the running program fits <see cref="Settings"/>.</summary>
        public bool Fits
        {
            get { return CheckFits(Settings); }
        }

        /// <summary>
        /// True when the running program and its variant are among those the settings line names;
        /// a part the line does not name is not checked. Without a variant set no "vars:" line fits.
        /// </summary>
        public static bool CheckFits(string settings)
        {
            if (string.IsNullOrEmpty(settings)) return true;
            string key = null;
            var values = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.List<string>>();
            foreach (var part in settings.Split(','))
            {
                string item = part.Trim();
                int colon = item.IndexOf(':');
                if (colon >= 0)
                {
                    key = item.Substring(0, colon).Trim();
                    item = item.Substring(colon + 1).Trim();
                    if (!values.ContainsKey(key)) values[key] = new System.Collections.Generic.List<string>();
                }
                if (key != null) values[key].Add(item);
            }
            if (values.ContainsKey("app"))
            {
                var entry = Assembly.GetEntryAssembly();
                string app = entry == null ? null : entry.GetName().Name;
                if (!values["app"].Contains(app)) return false;
            }
            if (values.ContainsKey("vars"))
            {
                string variant = ConfigurationSettings.AppSettings["AppVariant"];
                if (variant == null || !values["vars"].Contains(variant)) return false;
            }
            return true;
        }
    }
}
