/*
 * Applies one format string to a mix of DevExpress editors, grid columns, repository items and
 * vertical-grid rows. For each object, FormattedElements first collects the FormatInfo objects and
 * edit mask that the object exposes, then writes the format into them, choosing numeric or
 * date-time handling from the format's first letter. Objects of other types, and null entries, are
 * passed over, and a null or empty format changes nothing.
 */
using System;
using System.Collections.Generic;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraVerticalGrid.Rows;

namespace SELTENIX.Core.Controls.Helpers
{
    public static class FormattingHelper
    {
        
        /// <summary>
        /// A new FormattedElements is made per object, so the infos and masks of one object never
        /// mix with another's.
        /// </summary>
        public static void ApplyFormat(string formatType, string format, params object[] objectsToBeFormatted)
        {
            foreach (object o in objectsToBeFormatted)
            {
                var fe = new FormattedElements();
                fe.Extract(o);
                fe.ApplyFormat(formatType, format);
            }
        }
        class FormattedElements
        {
            public List<FormatInfo> Infos = new List<FormatInfo>();
            public MaskProperties[] Masks;

            /// <summary>
            /// Unwraps in steps: a BaseEdit is replaced by its Properties, and a GridColumn adds
            /// its own DisplayFormat and is then replaced by its ColumnEdit, or stops there if it
            /// has none. The result is then matched as a text-edit repository item, another
            /// repository item or a RowProperties.
            /// </summary>
            internal void Extract(object objectToBeFormatted)
            {
                var be = objectToBeFormatted as BaseEdit;
                if (be != null)
                {
                    objectToBeFormatted = be.Properties;
                }
                else
                {
                    var gc = objectToBeFormatted as GridColumn;
                    if (gc != null)
                    {
                        Infos.Add(((GridColumn)objectToBeFormatted).DisplayFormat);
                        if (gc.ColumnEdit != null)
                            objectToBeFormatted = gc.ColumnEdit;
                        else
                            return;
                    }
                }
                
                // A RepositoryItemTextEdit yields only its mask, not its DisplayFormat or
                // EditFormat, because the else branch below is skipped; a grid column whose editor
                // is a text edit thus gets its own DisplayFormat plus the mask.
                var rte = objectToBeFormatted as RepositoryItemTextEdit;
                if (rte != null)
                {
                    Masks = new MaskProperties[] { rte.Mask };
                }
                else 
                {
                    var r = objectToBeFormatted as RepositoryItem;
                    if (r != null)
                    {
                        Infos.Add(r.DisplayFormat);
                        Infos.Add(r.EditFormat);
                    }
                    else
                    {
                        var rp = objectToBeFormatted as RowProperties;
                        if (rp != null)
                        {
                            Infos.Add(rp.Format);
                        }
                    }
                }
            }

            internal void ApplyFormat(string formatType, string format)
            {
                foreach (FormatInfo fi in Infos)
                {
                    ApplyToFormatInfo(fi, formatType, format);
                }

                if (Masks != null)
                {
                    foreach (MaskProperties mask in Masks)
                    {
                        ApplyToMask(mask, formatType, format);
                    }
                }
                
            }

            private void ApplyToMask(MaskProperties mask, string formatType, string format)
            {
                // Null or empty formats are ignored, which also keeps format[0] from being read
                // out of range.
                if (format == null || format == string.Empty)
                    return;
                // The first letter picks the type: n or p is numeric, d or g is date-time. Any
                // other letter keeps the current type but still sets the string, which is used
                // as given.
                var c = char.ToLower(format[0]);
                if (c == 'n' || c == 'p')
                {
                    mask.MaskType = MaskType.Numeric;
                }
                else if (c == 'd' || c == 'g')
                {
                    mask.MaskType = MaskType.DateTime;
                }
                
                mask.EditMask = format;
                // With this flag the mask also governs the text shown outside editing.
                mask.UseMaskAsDisplayFormat = true;
            }

            private void ApplyToFormatInfo(FormatInfo formatInfo, string formatType, string format)
            {
                // Same first-letter rule as ApplyToMask: N2 sets Numeric and the string N2,
                // dd.MM.yyyy sets DateTime, and C2 leaves the type as it was and only replaces the
                // string.
                if (format == null || format == string.Empty)
                    return;
                var c = char.ToLower(format[0]);
                if (c == 'n' || c == 'p')
                {
                    formatInfo.FormatType = FormatType.Numeric;
                }
                else if (c == 'd' || c == 'g')
                {
                    formatInfo.FormatType = FormatType.DateTime;
                }
                
                formatInfo.FormatString = format;

            }


        }

    }
}
