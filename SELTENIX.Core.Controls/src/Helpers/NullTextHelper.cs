/*
 * Extension methods that set the empty-value prompt on text editors. The first overload takes a
 * localization key, the second a literal string. Both pass their arguments to the same lazy
 * filter, which turns grid columns, repository items and TextEdit controls into repository text
 * items; the overload then sets the prompt on each item.
 */
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using SELTENIX.Core.Interfaces;
using System.Collections.Generic;
namespace SELTENIX.Core.Controls.Helpers
{
    public static class NullTextHelper
    {

        public static void ApplyNullText(this LocalizationKey textKey, params object[] objectsToBeFormatted)
        {
            FormattedElements.AplyNullText(textKey, objectsToBeFormatted);
        }

        public static void ApplyNullText(this string text, params object[] objectsToBeFormatted)
        {
            FormattedElements.AplyNullText(text,  objectsToBeFormatted);

        }

        private class FormattedElements
        {
            /// <summary>
            /// This runs lazily through yield, and anything it does not recognize is skipped
            /// silently. A grid column whose ColumnEdit is not a text repository item yields
            /// nothing, because the later casts fail for a GridColumn.
            /// </summary>
            internal static IEnumerable<RepositoryItemTextEdit> ExtractEnumerated(object[] objectsToBeFormatted)
            {
                foreach (var o in objectsToBeFormatted)
                {
                    var gc = o as GridColumn;
                    if (gc != null)
                    {
                        var editor = gc.ColumnEdit as RepositoryItemTextEdit;
                        if (editor != null) { yield return editor; continue; }
                    }
                    var editor2 = o as RepositoryItemTextEdit;
                    if (editor2 != null) { yield return editor2; continue; }
                    var edit = o as DevExpress.XtraEditors.TextEdit;
                    // For a TextEdit control, its Properties object is the one that gets changed.
                    if (edit != null) { yield return edit.Properties; continue; }
                }
            }

            internal static void AplyNullText(LocalizationKey textKey, object[] objectsToBeFormatted)
            {
                foreach (var fp in ExtractEnumerated(objectsToBeFormatted))
                {
                    // The key is localized again for each editor, so every target gets the text
                    // for the culture that is active at that moment.
                    fp.NullValuePrompt = textKey.Localize();
                    // This makes the prompt appear for empty values as well as for null values.
                    fp.NullValuePromptShowForEmptyValue = true;
                }
            }

            internal static void AplyNullText(string text, object[] objectsToBeFormatted)
            {
                foreach (var fp in ExtractEnumerated(objectsToBeFormatted))
                {
                    fp.NullValuePrompt = text;
                    fp.NullValuePromptShowForEmptyValue = true;
                }
            }
        }
    }
}
