/*
 * Sets minimum and maximum values on DevExpress spin-edit repository items taken from grid
 * columns, repository items or SpinEdit controls. The public methods hand their arguments to
 * static methods of a private class. Those methods walk the inputs lazily and write both limits on
 * each matching item, skipping any other input. A minimum-only call still sets the maximum, to a
 * fixed 99999999999999.
 */
using System.Collections.Generic;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;

namespace SELTENIX.Core.Controls.Helpers
{
    public static class ValueLimitHelper
    {
        public static void ApplyMinMaxValue(decimal minValue, decimal maxValue, params object[] objectsToBeFormatted)
        {
            ValueLimitHelper.FormattedElements.ApplyMinMaxValue(minValue, maxValue, objectsToBeFormatted);
        }

        /// <summary>
        /// The int minimum widens to decimal on the call, e.g. ApplyMinValue(1, column) on a column
        /// whose ColumnEdit is a spin edit leaves it with MinValue 1 and MaxValue 99999999999999.
        /// </summary>
        public static void ApplyMinValue(int minValue, params object[] objectsToBeFormatted)
        {
            ValueLimitHelper.FormattedElements.ApplyMinValue(minValue, objectsToBeFormatted);
        }

        /// <summary>
        /// Besides the static paths used by the public methods, an instance can gather items
        /// through Extract into Items and then apply limits to that list.
        /// </summary>
        private class FormattedElements
        {
            public List<RepositoryItemSpinEdit> Items = new List<RepositoryItemSpinEdit>();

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
            /// Yields each matching item lazily, so the limits are written during the caller's
            /// foreach; null entries fail the type checks and are skipped.
            /// </summary>
            internal static IEnumerable<RepositoryItemSpinEdit> ExtractEnumerated(object[] objectsToBeFormatted)
            {
                foreach (var objectToBeFormatted in objectsToBeFormatted)
                {
                    RepositoryItemSpinEdit repo;
                    if (objectToBeFormatted is GridColumn)
                    {
                        repo = ((GridColumn)objectToBeFormatted).ColumnEdit as RepositoryItemSpinEdit;
                        if (repo != null)
                            yield return repo;
                    }
                    else
                    {
                        if (objectToBeFormatted is RepositoryItemSpinEdit)
                        {
                            repo = (RepositoryItemSpinEdit)objectToBeFormatted;
                            yield return repo;
                        }
                        else
                        {
                            if (objectToBeFormatted is DevExpress.XtraEditors.SpinEdit)
                            {
                                yield return (objectToBeFormatted as DevExpress.XtraEditors.SpinEdit).Properties;
                            }
                        }
                    }
                }
            }

            /// <summary>
            /// Works only on items already gathered by Extract; an empty Items list changes
            /// nothing.
            /// </summary>
            internal void ApplyMinMaxValue(decimal minValue, decimal maxValue)
            {
                foreach (var spinEditor in Items)
                {
                    spinEditor.MinValue = minValue;
                    spinEditor.MaxValue = maxValue;
                }
            }

            internal void ApplyMinValue(decimal minValue)
            {
                foreach (var spinEditor in Items)
                {
                    spinEditor.MinValue = minValue;
                    spinEditor.MaxValue = 99999999999999;
                }
            }

            /// <summary>
            /// The same limits go to every yielded item, and an item repeated in the input is
            /// simply written again.
            /// </summary>
            internal static void ApplyMinMaxValue(decimal minValue, decimal maxValue, object[] objectsToBeFormatted)
            {
                foreach (var spinEditor in ExtractEnumerated(objectsToBeFormatted))
                {
                    spinEditor.MinValue = minValue;
                    spinEditor.MaxValue = maxValue;
                }
            }

            internal static void ApplyMinValue(decimal minValue, object[] objectsToBeFormatted)
            {
                foreach (var spinEditor in ExtractEnumerated(objectsToBeFormatted))
                {
                    spinEditor.MinValue = minValue;
                    spinEditor.MaxValue = 99999999999999;
                }
            }
        }

    }
}
