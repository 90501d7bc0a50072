/*
 * Sets the maximum input length on DevExpress text editors found in a mixed list of objects. The
 * list can hold grid columns whose editor is a RepositoryItemTextEdit, such repository items
 * themselves, or TextEdit controls, whose Properties are used. A new FormattedElements unwraps
 * each object and then applies the limit. Objects of any other type are skipped without error.
 */
using System.Collections.Generic;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors;

namespace SELTENIX.Core.Controls.Helpers
{
    public static class MaxTextLengthHelper
    {
        public static void ApplyMaxTextLength(int maxTextLength, params object[] objectsToBeFormatted)
        {
            foreach (object objectToBeFormatted in objectsToBeFormatted)
            {
                FormattedElements formattedElements = new FormattedElements();
                formattedElements.Extract(objectToBeFormatted);
                formattedElements.ApplyMaxTextLength(maxTextLength);
            }
        }

        class FormattedElements
        {
            internal void Extract(object objectToBeFormatted)
            {
                // A column counts only when its ColumnEdit is a RepositoryItemTextEdit or a
                // subclass of it. Columns with no editor or a different editor add nothing.
                if (objectToBeFormatted is GridColumn)
                {
                    RepositoryItemTextEdit textEditor = ((GridColumn)objectToBeFormatted).ColumnEdit as RepositoryItemTextEdit;

                    if (textEditor != null)
                        Items.Add(textEditor);
                }
                else if (objectToBeFormatted is RepositoryItemTextEdit)
                {
                    RepositoryItemTextEdit textEditor = (RepositoryItemTextEdit)objectToBeFormatted;
                    Items.Add(textEditor);
                }
                else if (objectToBeFormatted is TextEdit)
                {
                    // A TextEdit keeps its settings in its Properties repository item, so the
                    // limit is set there.
                    TextEdit tb = objectToBeFormatted as TextEdit;
                    Items.Add(tb.Properties);
                }
            }

            internal void ApplyMaxTextLength(int maxTextLength)
            {
                foreach (RepositoryItemTextEdit textEditor in Items)
                {
                    textEditor.MaxLength = maxTextLength;
                }
            }

            public List<RepositoryItemTextEdit> Items = new List<RepositoryItemTextEdit>();
        }
    }
}
