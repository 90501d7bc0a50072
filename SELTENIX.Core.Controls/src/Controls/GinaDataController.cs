/*
 * Extends the DevExpress currency data controller so grid rows backed by CSLA BusinessBase objects
 * report their broken rules as grid errors. The row and column helpers run the same guards, a
 * valid controller row and a source row index other than int.MinValue, then rank the rules: errors
 * first, then warnings, then information. Row-level information messages are dropped when the
 * current GinaGridView sets DontShowBoInformations. The public overrides check the business object
 * first and fall back to the base controller only in GetErrorInfo and GetErrorType. Every
 * ErrorInfo returned by GetErrorInfo and each error text is passed through ExtendedErrorProvider
 * before it is returned.
 */
using System.ComponentModel;
using DevExpress.Data;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraGrid.Views.Grid;
using Csla;
using Csla.Core;
using Csla.Validation;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.Core.Controls.Controls
{
    public class GinaDataController : CurrencyDataController
    {
        /// <summary>
        /// Returns one ErrorInfo for the whole row, holding only the messages of the highest
        /// severity present, or null when the row object is not a BusinessBase or has no rule to
        /// report.
        /// </summary>
        private ErrorInfo GetBoRowErrors(int controllerRow)
        {
            if (!IsControllerRowValid(controllerRow))
            {
                return null;
            }
            int sourceRow = GetListSourceRowIndex(controllerRow);
            // int.MinValue from GetListSourceRowIndex is treated as having no list row behind the
            // controller row.
            if (sourceRow == int.MinValue)
            {
                return null;
            }
            object o = GetRow(controllerRow);

            var bo = o as BusinessBase;

            if (bo != null)
            {
                if (bo.BrokenRulesCollection.Count > 0)
                {
                    if (bo.BrokenRulesCollection.ErrorCount > 0)
                    {
                        // A row with one error and two warnings yields only the error text, marked
                        // Critical; the warnings are not included.
                        return (new ErrorInfo { ErrorText = bo.BrokenRulesCollection.ToString(RuleSeverity.Error), ErrorType = ErrorType.Critical });
                    }
                    else
                        if (bo.BrokenRulesCollection.WarningCount > 0)
                        {
                            return (new ErrorInfo { ErrorText = bo.BrokenRulesCollection.ToString(RuleSeverity.Warning), ErrorType = ErrorType.Warning });
                        }
                        else
                        {
                            // Information is the last case, so it is reported only when there are
                            // no errors or warnings and the view does not suppress it.
                            if (!GetDontShowBoInformations())
                            {
                                if (bo.BrokenRulesCollection.InformationCount > 0)
                                {
                                    return (new ErrorInfo { ErrorText = bo.BrokenRulesCollection.ToString(RuleSeverity.Information), ErrorType = ErrorType.Information });
                                }
                            }
                            return (null);
                        }
                }
            }
            return (null);
        }

        /// <summary>
        /// Returns false when the current client is not a GinaGridView, so information messages are
        /// shown by default.
        /// </summary>
        private bool GetDontShowBoInformations()
        {
            var view = CurrentClient as GinaGridView;
            if (view != null)
                return view.DontShowBoInformations;
            else
                return false;
        }

        /// <summary>
        /// Column counterpart of GetBoRowErrors: it picks the first broken rule for the column's
        /// bound property name, checking Error, then Warning, then Information.
        /// </summary>
        private ErrorInfo GetBoColumnErrors(int controllerRow, int column)
        {
            if (!IsControllerRowValid(controllerRow))
            {
                return null;
            }
            int sourceRow = GetListSourceRowIndex(controllerRow);
            if (sourceRow == int.MinValue)
            {
                return null;
            }

            // A negative index means there is no real column, so no business rule can apply.
            if (column <= -1)
            {
                return null;
            }
            var col = Columns[column];
            // Columns whose descriptor has an empty name cannot be matched to a rule property, so
            // they report nothing.
            if (SELTENIX.Core.Interfaces.Extenders.IsNullOrEmpty(col.PropertyDescriptor.Name)) return null;
            object o = GetRow(controllerRow);

            var bo = o as BusinessBase;

            if (bo != null)
            {
                if (bo.BrokenRulesCollection.Count > 0)
                {
                    var rule = bo.BrokenRulesCollection.GetFirstMessage(col.PropertyDescriptor.Name, RuleSeverity.Error);
                    if (rule != null) return new ErrorInfo(rule.Description, ErrorType.Critical);
                    
                    rule = bo.BrokenRulesCollection.GetFirstMessage(col.PropertyDescriptor.Name, RuleSeverity.Warning);
                    if (rule != null) return new ErrorInfo(rule.Description, ErrorType.Warning);

                    rule = bo.BrokenRulesCollection.GetFirstMessage(col.PropertyDescriptor.Name, RuleSeverity.Information);
                    if (rule != null) return new ErrorInfo(rule.Description, ErrorType.Information);
                }
            }
            return (null);
        }

        protected override IDXDataErrorInfo GetRowDXErrorInfo(int controllerRow)
        {
            return base.GetRowDXErrorInfo(controllerRow);
        }

        public override ErrorInfo GetErrorInfo(int controllerRow)
        {
            ErrorInfo bo = GetBoRowErrors(controllerRow);
            if (bo != null)
            {
                ExtendedErrorProvider.InterpretCompositeErrorInfo(bo);
                return bo;
            }
            // The base controller is consulted only when the business object reported nothing for
            // the row.
            var ret = base.GetErrorInfo(controllerRow);
            ExtendedErrorProvider.InterpretCompositeErrorInfo(ret);
            return ret;
        }

        public override ErrorInfo GetErrorInfo(int controllerRow, int column)
        {
            ErrorInfo bo = GetBoColumnErrors(controllerRow, column);
            if (bo != null)
            {
                ExtendedErrorProvider.InterpretCompositeErrorInfo(bo);
                return bo;
            }

            ErrorInfo ret = base.GetErrorInfo(controllerRow, column);
            // The base result for a single cell goes through InterpretErrorInfo, whereas
            // business-object results use the composite variant.
            ExtendedErrorProvider.InterpretErrorInfo(ret);
            return ret;
        }

        /// <summary>
        /// When the business object has no row error, this returns null and does not consult the
        /// base controller.
        /// </summary>
        public override string GetErrorText(int controllerRow)
        {
            ErrorInfo bo = GetBoRowErrors(controllerRow);
            if (bo != null)
            {
                ExtendedErrorProvider.InterpretCompositeErrorInfo(bo);
                return bo.ErrorText;
            }
            return null;
        }

        public override ErrorType GetErrorType(int controllerRow, int column)
        {
            ErrorInfo bo = GetBoColumnErrors(controllerRow, column);
            // The type is returned as found, without the ExtendedErrorProvider pass the text
            // overloads apply.
            if (bo != null) return bo.ErrorType;
            return base.GetErrorType(controllerRow, column);
        }

        public override string GetErrorText(int controllerRow, int column)
        {
            ErrorInfo bo = GetBoColumnErrors(controllerRow, column);
            if (bo != null)
            {
                ExtendedErrorProvider.InterpretCompositeErrorInfo(bo);
                return bo.ErrorText;
            }
            return null;
        }
    }
}
