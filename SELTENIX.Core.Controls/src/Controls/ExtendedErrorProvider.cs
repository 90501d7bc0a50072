/*
 * Extends the DevExpress error provider so that bound editors show validation text from CSLA
 * broken rules, localized and without duplicates. GetErrorInfo falls back to the bound business
 * object's first broken rule when the binding reports no error. SetErrorInfo localizes encoded
 * texts or bare keys before the base stores them. InterpretErrorType, shared by SetErrorInfo and
 * InterpretErrorInfo, turns Critical or Default errors whose text contains a required-field
 * pattern into User1; the patterns come from a localization key split on commas.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors.DXErrorProvider;
using Csla.Validation;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.Core.Controls.Controls
{
    public class ExtendedErrorProvider : DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider
    {
        public ExtendedErrorProvider(ContainerControl parentControl)
            : base(parentControl)
        {
        }

        /// <summary>
        /// Only an exactly empty base text triggers the fallback. The business object is taken from
        /// a BindingSource's DataSource or from the binding's own DataSource. The first broken rule
        /// for the bound field supplies the text. Its severity maps Error to Critical and Warning
        /// and Information to themselves; any other severity leaves the type the base set.
        /// </summary>
        protected override DevExpress.XtraEditors.DXErrorProvider.ErrorInfo GetErrorInfo(object obj, Binding bindToObject)
        {
            DevExpress.XtraEditors.DXErrorProvider.ErrorInfo result = base.GetErrorInfo(obj, bindToObject);
            if (result.ErrorText == string.Empty)
            {
                Csla.Core.BusinessBase foundBusinessObject = null;
                BindingSource bindSource = bindToObject.DataSource as BindingSource;
                if (bindSource != null)
                {
                    foundBusinessObject = bindSource.DataSource as Csla.Core.BusinessBase;
                }
                else
                    foundBusinessObject = bindToObject.DataSource as Csla.Core.BusinessBase;
                if (foundBusinessObject != null)
                {
                    string bindingString = bindToObject.BindingMemberInfo.BindingField;
                    BrokenRule rule = foundBusinessObject.BrokenRulesCollection.GetFirstMessage(bindingString);
                    if (rule != null)
                    {
                        result.ErrorText = rule.Description;
                        switch (rule.Severity)
                        {
                            case RuleSeverity.Error:
                                result.ErrorType = ErrorType.Critical;
                                break;
                            case RuleSeverity.Warning:
                                result.ErrorType = ErrorType.Warning;
                                break;
                            case RuleSeverity.Information:
                                result.ErrorType = ErrorType.Information;
                                break;
                            default:
                                break;
                        }
                    }
                }
            }
            return result;
        }

        public ExtendedErrorProvider(System.ComponentModel.IContainer container) : base(container) { }

        /// <summary>
        /// Comma-separated substrings that mark a required-field message.
        /// </summary>
        public static SELTENIX.Core.Interfaces.LocalizationKey lkRequiredFieldTextPatterns = new SELTENIX.Core.Interfaces.LocalizationKey("SELTENIX.Core.Client") { Purpose = "System", Key = "RequiredFieldTextPatterns", PL = "jest wymagan,Należy podać" };
        /// <summary>
        /// Each comma-separated piece becomes a pattern. An empty piece, as from a trailing comma,
        /// would match every text in InterpretErrorType.
        /// </summary>
        private static SELTENIX.Core.Client.StaticRef<string[]> requiredTextPatterns = new SELTENIX.Core.Client.StaticRef<string[]>(() =>
            {
                string toSplit = lkRequiredFieldTextPatterns.Localize();
                return toSplit.Split(',');
            });
        /// <summary>
        /// Localizes a multi-line encoded text line by line, skipping empty lines and lines whose
        /// localized form repeats an earlier one. The text is trimmed only when it starts with CR,
        /// LF or a space. If the result is not an encoded element, ErrorText is left untouched. For
        /// example, lines A, B, A localized to a, b, a give a and b, each followed by a line break.
        /// </summary>
        public static void InterpretCompositeErrorInfo(DevExpress.XtraEditors.DXErrorProvider.ErrorInfo errorInfo)
        {
            if (errorInfo.ErrorText.IsNullOrEmpty())
                return;
            string txt = errorInfo.ErrorText;
            if (txt.StartsWith("\r") || txt.StartsWith("\n") || txt.StartsWith(" "))
                txt = txt.Trim();
            if (!Cops.Localization.IsEncodedLocalizationElement(txt))
                    return;
            
            // Splitting on CR and LF separately leaves an empty entry inside each CRLF pair; the
            // check below skips these.
            string[] errorTexts = txt.Split('\r', '\n');
            List<string> foundTexts = new List<string>();
            StringBuilder result = new StringBuilder();
            foreach (string txtEl in errorTexts)
            {
                if (txtEl.IsNullOrEmpty())
                    continue;

                string localizedTxt = Ops.Localizator.LocalizeEncoded(txtEl);
                if (foundTexts.Contains(localizedTxt))
                    continue;

                foundTexts.Add(localizedTxt);
                result.AppendLine(localizedTxt);
            }

            errorInfo.ErrorText = result.ToString();
        }
        /// <summary>
        /// Localizes the whole text as one encoded value, then reclassifies the type from the
        /// localized text.
        /// </summary>
        public static void InterpretErrorInfo(DevExpress.XtraEditors.DXErrorProvider.ErrorInfo errorInfo)
        {
            if (errorInfo.ErrorText.IsNullOrEmpty())
                return;
            string errorString = Ops.Localizator.LocalizeEncoded(errorInfo.ErrorText);
            errorInfo.ErrorText = errorString;
            errorInfo.ErrorType = InterpretErrorType(errorInfo.ErrorText, errorInfo.ErrorType);
        }

        /// <summary>
        /// Only Critical and Default are reclassified; Warning, Information and the rest pass
        /// through. For example, a Critical error whose text contains any pattern becomes User1,
        /// while the same text as a Warning stays Warning.
        /// </summary>
        public static ErrorType InterpretErrorType(string errorText, ErrorType errorType )
        {
            if(errorType == ErrorType.Critical || errorType == ErrorType.Default)
            {
                foreach (var requiredTextPattern in requiredTextPatterns.Reference)
                {
                    if (errorText.Contains(requiredTextPattern))
                    {
                        return ErrorType.User1;
                    }
                }
            }
            return errorType;
        }
        /// <summary>
        /// A non-empty text that is an encoded element is localized as such. Otherwise, a text with
        /// no space and no '#' is treated as a key and localized under "Validation" plus the
        /// incoming type's name; for example, Warning with "Required" looks up "ValidationWarning".
        /// The type is then reclassified from the final text, while a null text keeps its type.
        /// </summary>
        protected override void SetErrorInfo(Control control, string errorText, ErrorType errorType)
        {
            ErrorType initial = errorType;
            if (errorText != null && errorText != string.Empty)
            {
                if (Cops.Localization.IsEncodedLocalizationElement(errorText))
                {
                    errorText = Cops.Localization.LocalizeEncoded(errorText);
                }
                else if (!errorText.Contains(' ') && !errorText.Contains('#'))
                {
                    errorText = Cops.Localization.LocalizeString("Validation" + GetErrorTypeStr(initial), errorText);
                }
            }
            if (errorText != null)
                errorType = InterpretErrorType(errorText, errorType);
            base.SetErrorInfo(control, errorText, errorType);
        }
        /// <summary>
        /// Default shares "Error" with Critical; any other type outside Information and Warning,
        /// such as User1, gives "Message".
        /// </summary>
        public static string GetErrorTypeStr(ErrorType errorType)
        {
            switch (errorType)
            {
                case ErrorType.Critical:
                    return "Error";
                case ErrorType.Information:
                    return "Info";
                case ErrorType.Warning:
                    return "Warning";
                case ErrorType.Default:
                    return "Error";
                default:
                    return "Message";
            }
        }
    }
}
