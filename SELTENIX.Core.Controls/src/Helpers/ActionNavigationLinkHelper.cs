/*
 * Adds a hover-only glyph button to a ButtonEdit that runs a given action when clicked.
 * LinkToAction builds a controller and hooks the editor's mouse enter and leave events. On the
 * first enter the button is created; on later enters it is only made visible again; on leave it is
 * hidden. A private static marker in the button's Tag lets the code find its own button among the
 * editor's buttons and ignore clicks on others. Dispose unhooks the mouse handlers.
 */
using System;
using DevExpress.XtraEditors;
using SELTENIX.Core.Client.Helpers;
using SELTENIX.Core.Interfaces;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using System.Windows.Forms;

namespace SELTENIX.Core.Controls.Helpers
{
    public class ActionNavigationLinkHelper
    {
        /// <summary>
        /// Compared by reference only; its identity marks buttons created here.
        /// </summary>
        static object linkHelperIdentifier = new object();

        /// <summary>
        /// Only Editor and ActionToDo are set here. IsVisibleFunc is called on every mouse enter,
        /// so the caller must assign it before the first hover.
        /// </summary>
        public static ActionNavigationLinkController LinkToAction(ButtonEdit editor, Action actionToDo)
        {
            var r = new ActionNavigationLinkController();
            r.Editor = editor;
            r.ActionToDo = actionToDo;
            r.Link();
            return r;
        }

        public class ActionNavigationLinkController : IDisposable
        {


            public ButtonEdit Editor;
            public Action ActionToDo;
            public Func<SuperToolTip> ToolTipGetterFunc;
            /// <summary>
            /// When it returns false, mouse enter does nothing, so a button hidden by the last
            /// leave stays hidden.
            /// </summary>
            public Func<bool> IsVisibleFunc;
            /// <summary>
            /// Optional; when null, the "konfiguruj" image is used.
            /// </summary>
            public System.Drawing.Image ImageButton;         

            public void Link()
            {
                Editor.MouseEnter += new EventHandler(MouseEnter);
                Editor.MouseLeave += new EventHandler(MouseLeave);
            }

            public void UnLink()
            {
                if (Editor != null && !Editor.IsDisposed)
                {
                    // Removing with a new delegate works because delegates compare by target and
                    // method. This step is skipped once the editor is disposed.
                    this.Editor.MouseEnter -= new EventHandler(MouseEnter);
                    this.Editor.MouseLeave -= new EventHandler(MouseLeave);
                }
            }

            public void Dispose()
            {
                UnLink();
            }

            private void MouseEnter(object o, EventArgs e)
            {
                var editor = (ButtonEdit)o;
                EditorButton buttonToShow = null;
                if (!IsVisibleFunc()) return;
                foreach (EditorButton but in editor.Properties.Buttons)
                    if (but.Tag == ActionNavigationLinkHelper.linkHelperIdentifier)
                    {
                        buttonToShow = but;
                        buttonToShow.Visible = true;
                        break;
                    }

                // The button and its click handler are created only once per editor, so repeated
                // hovers do not stack handlers.
                if (buttonToShow == null)
                {

                    var newButton = new EditorButton() { Kind = ButtonPredefines.Glyph };
                    newButton.Image = ImageButton;
                    // Both the image size and the button width derive from a scaled 9; the width
                    // is one less than the image size.
                    var uis = UiHelper.ScaleImage(9);
                    if (newButton.Image == null)
                        newButton.Image = Cops.Ui.GetSizedImage("konfiguruj", uis);
                    newButton.Width = uis - 1;
                    newButton.Tag = ActionNavigationLinkHelper.linkHelperIdentifier;
                    // The handler reads ActionToDo at click time, so a later reassignment of the
                    // field takes effect.
                    editor.ButtonClick += (object o2, ButtonPressedEventArgs e2) =>
                    {
                        if(e2.Button.Tag == ActionNavigationLinkHelper.linkHelperIdentifier)
                        {
                            ActionToDo();
                        }
                    };

                    // On a SpinEdit the button is appended and placed on the left; on other
                    // editors it is inserted as the first button.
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

                // The tooltip is rebuilt on every hover, so it can reflect current state.
                if(ToolTipGetterFunc != null)
                    editor.SuperTip = ToolTipGetterFunc();
            }

            private void MouseLeave(object o, EventArgs e)
            {
                var editor = (ButtonEdit)o;
                foreach (EditorButton but in editor.Properties.Buttons)
                    if (but.Tag == ActionNavigationLinkHelper.linkHelperIdentifier)
                    {
                        but.Visible = false;
                        break;
                    }
            }

        }
    }
}
