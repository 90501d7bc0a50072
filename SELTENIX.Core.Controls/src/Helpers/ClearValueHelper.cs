/*
 * Adds a clear-value glyph button to DevExpress button editors on demand. Apply gathers
 * button-edit repository items from grid columns, repository items and ButtonEdit controls, and
 * gives each one a ClearValueLinkController that listens for mouse entry. On the first entry into
 * an enabled, writable editor, the controller adds a tagged button with a localized tooltip and a
 * click handler. Later entries find that button by its tag and show it again. A click resets spin
 * and calc editors to zero and other editors to null text, unless a custom clear action is
 * supplied.
 */
using System;
using System.Collections.Generic;
using DevExpress.XtraEditors.Repository;
using System.Runtime.CompilerServices;
using DevExpress.XtraGrid.Columns;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors;

namespace SELTENIX.Core.Controls.Helpers
{
    public static class ClearValueHelper
    {
        /// <summary>
        /// Inputs are skipped when they are not grid columns with a button-edit ColumnEdit,
        /// button-edit repository items or ButtonEdit controls, and null entries are skipped too.
        /// </summary>
        public static void Apply(params object[] objectsToBeFormatted)
        {
            FormattedElements.Apply(objectsToBeFormatted);
        }

        /// <summary>
        /// Localized title shown in the tooltip of every clear button this helper creates.
        /// </summary>
        public static Interfaces.LocalizationKey lkWyczyscWartosc = new Interfaces.LocalizationKey("SELTENIX.Core.Client") { PurposeEnum = Interfaces.LocalizationPurposeEnum.Button, Key = "WyczyscWartosc", PL = "Wyczyść wartosć" };

        /// <summary>
        /// Attaches the clear-button behaviour to one repository item or one editor; set
        /// RepositoryItem or Editor, and optionally ClearValueFunc, before calling Link.
        /// </summary>
        public class ClearValueLinkController : IDisposable
        {
            public ButtonEdit Editor;
            public RepositoryItemButtonEdit RepositoryItem;
            public Action<ButtonEdit> ClearValueFunc;

            /// <summary>
            /// Subscribes to the repository item when one is set, otherwise to Editor, which must
            /// then be non-null.
            /// </summary>
            public void Link()
            {
                if (RepositoryItem != null)
                {
                    RepositoryItem.MouseEnter += MouseEnter;
                    RepositoryItem.MouseLeave += MouseLeave;
                }
                else
                {
                    Editor.MouseEnter += MouseEnter;
                    Editor.MouseLeave += MouseLeave;
                }
            }

            /// <summary>
            /// Removes the mouse handlers from Editor when it is set and not disposed, otherwise
            /// from the repository item.
            /// </summary>
            public void UnLink()
            {
                if ((Editor != null) && (!Editor.IsDisposed))
                {
                    Editor.MouseEnter -= MouseEnter;
                    Editor.MouseLeave -= MouseLeave;
                }
                else
                    //Disposed controls should not be accessed
                    if (RepositoryItem != null)
                    {
                        RepositoryItem.MouseEnter -= MouseEnter;
                        RepositoryItem.MouseLeave -= MouseLeave;
                    }
            }
            /// <summary>
            /// One marker object shared by all controllers; a button whose Tag is this exact
            /// reference is recognised as the clear button, both when searching and in the click
            /// handler.
            /// </summary>
            static object linkHelperIdentifier = new object();

            public void Dispose()
            {
                UnLink();
            }

            void MouseEnter(object o, EventArgs e)
            {
                var editor = (ButtonEdit)o;
                // Disabled or read-only editors get no clear button.
                if ((!editor.Enabled) || editor.Properties.ReadOnly)
                    return;

                EditorButton linkButton = null;
                foreach (EditorButton link in editor.Properties.Buttons)
                {
                    if (link.Tag == linkHelperIdentifier)
                    {
                        linkButton = link;
                        linkButton.Visible = true;
                        break;
                    }
                }

                // No tagged button was found, so one is built; because the tag is found on later
                // entries, the button and its click handler are added once per editor.
                if (linkButton == null)
                {
                    var addButton = new EditorButton { Kind = DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph };
                    var pointSize = Client.Helpers.UiHelper.ScaleImage(9);
                    addButton.Image = Cops.Ui.GetSizedImage("wyczysc", pointSize);
                    // Width is one less than the scaled image size, e.g. a scaled size of 12 gives
                    // a width of 11.
                    addButton.Width = pointSize - 1;
                    addButton.Tag = linkHelperIdentifier;
                    // Clicks on any other button of the editor pass through untouched because of
                    // the tag check.
                    editor.ButtonClick += (o2, e2) =>
                    {
                        if (e2.Button.Tag == linkHelperIdentifier)
                        {
                            if (ClearValueFunc != null)
                                ClearValueFunc(o2 as ButtonEdit);
                            else
                            {
                                // Spin and calc editors get a decimal zero rather than empty text.
                                if (o2 is DevExpress.XtraEditors.SpinEdit)
                                {
                                    (o2 as DevExpress.XtraEditors.SpinEdit).EditValue = 0m;
                                }
                                else
                                    if (o2 is DevExpress.XtraEditors.CalcEdit)
                                {
                                    (o2 as DevExpress.XtraEditors.CalcEdit).EditValue = 0m;
                                }
                                else
                                {
                                    (o2 as ButtonEdit).Text = null;
                                }
                            }
                        }
                    };
                    var superTip = new SuperToolTip();

                    superTip.Items.Add(new ToolTipTitleItem()
                    {
                        Text = ClearValueHelper.lkWyczyscWartosc.Localize()
                    });

                    addButton.SuperTip = superTip;

                    // Spin and calc editors have the button appended and placed on the left side;
                    // any other editor has it inserted as the first button.
                    if (editor is DevExpress.XtraEditors.SpinEdit)
                    {
                        editor.Properties.Buttons.Add(addButton);
                        addButton.IsLeft = true;
                    }
                    else
                        if (editor is DevExpress.XtraEditors.CalcEdit)
                        {
                            editor.Properties.Buttons.Add(addButton);
                            addButton.IsLeft = true;
                        }
                        else
                        {
                            editor.Properties.Buttons.Insert(0, addButton);
                        }
                }
            }

            void MouseLeave(object o, EventArgs e)
            {
                var editor = (ButtonEdit)o;

                foreach (EditorButton lnk in editor.Properties.Buttons)
                {
                    if (lnk.Tag == linkHelperIdentifier)
                    {
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Extract and Items gather spin-edit repository items one object at a time, while the
        /// static methods work on button-edit repository items taken straight from an array.
        /// </summary>
        private class FormattedElements
        {
            public List<RepositoryItemSpinEdit> Items = new List<RepositoryItemSpinEdit>();

            /// <summary>
            /// Takes ColumnEdit from a grid column, the item itself, or a SpinEdit's Properties;
            /// anything else, and a column without a spin-edit ColumnEdit, adds nothing.
            /// </summary>
            internal void Extract(object objectToBeFormatted)
            {
                RepositoryItemSpinEdit repo;
                if (objectToBeFormatted is GridColumn)
                {
                    repo = ((GridColumn)objectToBeFormatted).ColumnEdit as RepositoryItemSpinEdit;
                    if (repo != null)
                        Items.Add(repo);
                }
                else
                {
                    if (objectToBeFormatted is RepositoryItemSpinEdit)
                    {
                        repo = (RepositoryItemSpinEdit)objectToBeFormatted;
                        Items.Add(repo);
                    }
                    else
                    {
                        if (objectToBeFormatted is DevExpress.XtraEditors.SpinEdit)
                        {
                            Items.Add((objectToBeFormatted as DevExpress.XtraEditors.SpinEdit).Properties);
                        }
                    }
                }
            }

            /// <summary>
            /// Lazy iterator: nothing is examined until the result is enumerated, and a null array
            /// fails at that point rather than at the call.
            /// </summary>
            internal static IEnumerable<RepositoryItemButtonEdit> ExtractEnumerated(object[] objectsToBeFormatted)
            {
                foreach (var objectToBeFormatted in objectsToBeFormatted)
                {
                    RepositoryItemButtonEdit repo;
                    if (objectToBeFormatted is GridColumn)
                    {
                        repo = ((GridColumn)objectToBeFormatted).ColumnEdit as RepositoryItemButtonEdit;
                        if (repo != null)
                            yield return repo;
                    }
                    else
                    {
                        if (objectToBeFormatted is RepositoryItemButtonEdit)
                        {
                            repo = (RepositoryItemButtonEdit)objectToBeFormatted;
                            yield return repo;
                        }
                        else
                        {
                            if (objectToBeFormatted is DevExpress.XtraEditors.ButtonEdit)
                            {
                                yield return (objectToBeFormatted as DevExpress.XtraEditors.ButtonEdit).Properties;
                            }
                        }
                    }
                }
            }

            internal static void Apply(object[] objectsToBeFormatted)
            {
                foreach (var obj in ExtractEnumerated(objectsToBeFormatted))
                {
                    // Each controller receives only RepositoryItem, so ClearValueFunc stays null
                    // and clicks use the default clearing.
                    var controller = new ClearValueLinkController { RepositoryItem = obj };
                    controller.Link();
                }
            }
        }
    }
}
