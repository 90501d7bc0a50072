/*
 * Adds a glyph button to editors whose value comes from a configuration entry. Clicking it opens
 * "KonfiguracjeEditorControl" modally on the main target, with the entry preselected through
 * "ItemNameToSelect". For a ButtonEdit, a controller adds the button on the first mouse enter and
 * shows or hides it on enter and leave. For a RepositoryItemButtonEdit, the button is added at
 * once and stays visible, with an optional hook to adjust the form scope. A private static marker
 * in Tag identifies these buttons and filters their clicks.
 */
using System;
using DevExpress.XtraEditors;
using SELTENIX.Core.Client.Helpers;
using SELTENIX.Core.Interfaces;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using System.Windows.Forms;
using SELTENIX.Core.Client.Interfaces;


namespace SELTENIX.Core.Controls.Helpers
{
    public static class ConfigurationLinkHelper
    {
        /// <summary>
        /// Compared by reference to tell this helper's buttons from any other buttons on the
        /// editor.
        /// </summary>
        static object linkHelperIdentifier = new object();

        /// <summary>
        /// The returned controller must be disposed to unhook the mouse handlers; it hooks Editor
        /// because RepositoryItem is left null.
        /// </summary>
        public static ConfigurationLinkController LinkToConfiguration(this ButtonEdit editor, string configurationKey)
        {
            var r = new ConfigurationLinkController();
            r.ConfigurationKey = configurationKey;
            r.Editor = editor;
            r.Link();
            return r;
        }


        /// <summary>
        /// Returns null, so the caller has nothing to dispose; the button stays on the repository
        /// item.
        /// </summary>
        public static ConfigurationLinkController LinkToConfiguration(this RepositoryItemButtonEdit repo, string configurationKey, Action<FormScope> scopeTunning)
        {
            MakeForRepo(repo, configurationKey, scopeTunning);
            return null;
        }

        /// <summary>
        /// Each call adds another button and another click handler, so calling it twice on the same
        /// repository item shows two buttons.
        /// </summary>
        private static void MakeForRepo(RepositoryItemButtonEdit repo, string ConfigurationKey, Action<FormScope> scopeTunning)
        {
            var newButton = new EditorButton() { Kind = ButtonPredefines.Glyph };
            var uis = UiHelper.ScaleImage(9);
            newButton.Image = Cops.Ui.GetSizedImage("konfiguruj", uis);
            newButton.Width = uis - 1;
            newButton.Tag = ConfigurationLinkHelper.linkHelperIdentifier;
            // The handler ignores clicks on other buttons by checking the Tag marker.
            repo.ButtonClick += (object o2, ButtonPressedEventArgs e2) =>
            {
                if(e2.Button.Tag == ConfigurationLinkHelper.linkHelperIdentifier)
                {
                    // A fresh scope is built on every click, so state does not carry over between
                    // openings.
                    FormScope scope = new FormScope(null, "KonfiguracjeEditorControl")
                    {
                        DistinctName = "Kontekstowo"
                    };
                    scope.UiTarget = SELTENIX.Core.Client.UiTargets.ModalTarget.Main;
                    scope.Elements["ItemNameToSelect"] = ConfigurationKey;
                    // scopeTunning runs after the defaults are set, so it can override the target
                    // or the preselected item.
                    if(scopeTunning != null)
                        scopeTunning(scope);
                    // Any error raised while running the form is shown through WhenErrorThenShow.
                    scope.BeginRun((o3, e3) => e3.WhenErrorThenShow());
                }
            };

            // The tooltip shows a localized header with a scaled configuration icon and, below it,
            // the display name of ConfigurationKey.
            var superTip = new SuperToolTip();
            int iconSize = UiHelper.ScaleImage(32);
            superTip.Items.Add(new ToolTipTitleItem() { Image = Cops.Ui.GetSizedImage("konfiguracja", iconSize), Text = Cops.Localization.LocalizeString("MessageText", "ThisValueComesFromConfiguration") });
            superTip.Items.Add(new ToolTipItem() { Text = Cops.Localization.LocalizeString("ParamDisplayName", "Configurations", ConfigurationKey) });
           
            newButton.SuperTip = superTip;


            // Same placement rule as the editor path: on the left for spin editors, first in the
            // list otherwise.
            if (repo is RepositoryItemSpinEdit)
            {
                repo.Buttons.Add(newButton);
                newButton.IsLeft = true;
            }
            else
            {
                repo.Buttons.Insert(0, newButton);
            }
        }

        
        /// <summary>
        /// Tracks one editor's hover button and holds its event wiring so it can be removed.
        /// </summary>
        public class ConfigurationLinkController : IDisposable
        {
            public string ConfigurationKey;
            public ButtonEdit Editor;
            public RepositoryItemButtonEdit RepositoryItem;

            public void Link()
            {
                // When set, RepositoryItem takes precedence over Editor for hooking.
                if (this.RepositoryItem != null)
                {
                    this.RepositoryItem.MouseEnter += new EventHandler(MouseEnter);
                    this.RepositoryItem.MouseLeave += new EventHandler(MouseLeave);
                }
                else
                {
                    this.Editor.MouseEnter += new EventHandler(MouseEnter);
                    this.Editor.MouseLeave += new EventHandler(MouseLeave);
                }
            }

            /// <summary>
            /// A live Editor is unhooked first; RepositoryItem is unhooked only when Editor is null
            /// or disposed.
            /// </summary>
            public void UnLink()
            {
                if (this.Editor != null && !this.Editor.IsDisposed)
                {
                    this.Editor.MouseEnter -= new EventHandler(MouseEnter);
                    this.Editor.MouseLeave -= new EventHandler(MouseLeave);
                }
                else if (this.RepositoryItem != null)
                {
                    this.RepositoryItem.MouseEnter -= new EventHandler(MouseEnter);
                    this.RepositoryItem.MouseLeave -= new EventHandler(MouseLeave);
                }
            }

            public void Dispose()
            {
                UnLink();
            }

            private void MouseEnter(object o, EventArgs e)
            {
                // The sender is cast to ButtonEdit, so the handler relies on the event coming from
                // a ButtonEdit.
                var editor = (ButtonEdit)o;                
                EditorButton buttonToShow = null;                               
                foreach (EditorButton but in editor.Properties.Buttons)
                    if (but.Tag == ConfigurationLinkHelper.linkHelperIdentifier)
                    {
                        buttonToShow = but;
                        buttonToShow.Visible = true;
                        break;
                    }
                
                // The button and its click handler are created once per editor; later hovers only
                // make the existing button visible again.
                if (buttonToShow == null)
                {

                    var newButton = new EditorButton() { Kind = ButtonPredefines.Glyph };
                    var uis = UiHelper.ScaleImage(9);
                    newButton.Image = Cops.Ui.GetSizedImage("konfiguruj", uis);
                    newButton.Width = uis - 1;
                    newButton.Tag = ConfigurationLinkHelper.linkHelperIdentifier;
                    // The click handler reads ConfigurationKey at click time through the
                    // controller.
                    editor.ButtonClick += (object o2, ButtonPressedEventArgs e2) =>
                    {
                        if(e2.Button.Tag == ConfigurationLinkHelper.linkHelperIdentifier)
                        {
                            FormScope scope = new FormScope(null, "KonfiguracjeEditorControl")
                            {
                                DistinctName = "Kontekstowo"
                            };
                            scope.UiTarget = SELTENIX.Core.Client.UiTargets.ModalTarget.Main;
                            scope.Elements["ItemNameToSelect"] = ConfigurationKey;
                            scope.BeginRun((o3, e3) => e3.WhenErrorThenShow());
                        }
                    };

                    int iconSize = UiHelper.ScaleImage(32);
                    // The hint carries the same header, icon and entry name as the repository-item
                    // tooltip, built through SuperTipHelper.
                    var hint = new HintSettings()
                    {
                        HeaderText = Cops.Localization.LocalizeString("MessageText", "ThisValueComesFromConfiguration"),
                        HeaderImage = Cops.Ui.GetSizedImage("konfiguracja", iconSize),
                        ContentText = Cops.Localization.LocalizeString("ParamDisplayName", "Configurations", ConfigurationKey)
                    };

                    
                    var superTip = SuperTipHelper.MakeSuperToolTip(hint);
                
                    newButton.SuperTip = superTip;



                    // Spin editors get the button appended on the left; other editors get it as
                    // the first button.
                    if (editor is SpinEdit)
                    {
                        editor.Properties.Buttons.Add(newButton);
                        newButton.IsLeft = true;
                    }
                    else
                    {
                        editor.Properties.Buttons.Insert(0, newButton);
                    }
                }
            }

            /// <summary>
            /// Only the first tagged button is hidden; the loop stops there.
            /// </summary>
            private void MouseLeave(object o, EventArgs e)
            {
                var editor = (ButtonEdit)o;
                foreach (EditorButton but in editor.Properties.Buttons)
                    if (but.Tag == ConfigurationLinkHelper.linkHelperIdentifier)
                    {
                        but.Visible = false;
                        break;
                    }
            }

        }
    }
}
