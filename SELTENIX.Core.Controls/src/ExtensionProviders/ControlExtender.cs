/*
 * Design-time extender provider that adds LocalizationKeyForText and LocalizationKeyForPrompt
 * properties to controls, keeping each control's key in a dictionary. When a scope is applied
 * through Extend, each control with a text key gets its Text replaced by the string Localizator
 * returns for that key under the scope's configuration name. In design mode the component draws an
 * aqua outline so it stays visible on the design surface.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using SELTENIX.Core.Client.Interfaces;
using static SELTENIX.Core.Interfaces.Ops;
using System.Drawing;

namespace SELTENIX.Core.Controls.ExtensionProviders
{
    [ProvideProperty("LocalizationKeyForPrompt", typeof(Control))]
    [ProvideProperty("LocalizationKeyForText", typeof(Control))]
    public class ControlExtender : Control, IExtenderProvider, IScopeExtender
    {
        #region IExtenderProvider Members

        /// <summary>
        /// Every object is accepted, so the two properties are offered on each control in the
        /// designer.
        /// </summary>
        public bool CanExtend(object extendee)
        {
            return true;
        }

        [Category("Localization")]
        [DefaultValue(null)]
        public string GetLocalizationKeyForText(Control control)
        {
            string s;
            if (locKeysForText.TryGetValue(control, out s)) return s;
            return null;
        }
        /// <summary>
        /// Setting null stores null rather than removing the entry, so Extend still visits that
        /// control.
        /// </summary>
        public void SetLocalizationKeyForText(Control control, string str)
        {
            locKeysForText[control] = str;
        }

        [Category("Localization")]
        [DefaultValue(null)]
        public string GetLocalizationKeyForPrompt(Control control)
        {
            string s;
            if (locKeysForPrompt.TryGetValue(control, out s)) return s;
            return null;
        }
        public void SetLocalizationKeyForPrompt(Control control, string str)
        {
            locKeysForPrompt[control] = str;
        }
        #endregion



        /// <summary>
        /// Keyed by control instance; one key is stored per control, and a later set overwrites the
        /// earlier one.
        /// </summary>
        private Dictionary<Control, string> locKeysForText = new Dictionary<Control, string>();
        private Dictionary<Control, string> locKeysForPrompt = new Dictionary<Control, string>();

        protected override void OnPaint(PaintEventArgs e)
        {
            if (DesignMode)
            {
                e.Graphics.DrawRectangle(Pens.Aqua, e.ClipRectangle);
            }
            base.OnPaint(e);
        }


        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
            locKeysForText.Clear();
        }

        #region IScopeExtender Members

        /// <summary>
        /// Overwrites Text only on controls registered with a text key; all other controls keep
        /// their designer text.
        /// </summary>
        public void Extend(Scope scope)
        {
            foreach (var kvp in locKeysForText)
            {
                kvp.Key.Text = Localizator.LocalizeString(
                    "Prompt",
                    scope.ConfigurationName,
                    kvp.Value);
            }
        }

        #endregion
    }
}
