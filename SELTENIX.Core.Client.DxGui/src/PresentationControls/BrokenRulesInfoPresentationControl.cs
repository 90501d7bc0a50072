/*
 * Shows a set of validation broken rules in a grid with a severity-icon column and a description
 * column. SetInfo turns each CSLA broken rule into a BrokenRuleInfo row. It resolves the
 * description through localization and maps the severity, splitting Error into Required when the
 * text matches the required-field patterns. It then drops duplicates and binds the list. Hovering
 * the severity column schedules a delayed super tooltip for that row. Double-clicking a row closes
 * the environment and later opens the business editor for the rule's property. SetInfo must run
 * before hover or double-click, since both read the stored brokenRulesInfo.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Csla.Validation;
using DevExpress.XtraEditors;
using SELTENIX.Core.Client.Helpers;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Controls.Helpers;
using SELTENIX.Core.Interfaces;
using LocalizationKey = SELTENIX.Core.Interfaces.LocalizationKey;
using LocalizationPurposeEnum = SELTENIX.Core.Interfaces.LocalizationPurposeEnum;

namespace SELTENIX.Core.Client.DxGui.PresentationControls
{
    public partial class BrokenRulesInfoPresentationControl : XtraUserControl
    {
        /// <summary>
        /// One grid row. Opis feeds colOpis, Severity feeds the image combo in colSeverity, and
        /// Property is what the double-click handler passes to ShowBusinessEditor.
        /// </summary>
        public class BrokenRuleInfo
        {
            public string Nazwa { get; set; }

            public string Opis { get; set; }
            public string Property { get; set; }
            public BriSeverity Severity { get; set; }
        }

        /// <summary>
        /// Mirrors CSLA RuleSeverity but adds Required, which SetInfo derives from Error rules
        /// whose text matches the required-field patterns.
        /// </summary>
        public enum BriSeverity
        {
            Information,
            Warning,
            Error,
            Required
        }

        public BrokenRulesInfoPresentationControl()
        {
            InitializeComponent();

            // Hands CanHotTrack and KillHotTrack to the HotTrack helper as its delegates for
            // gridView1.
            new SELTENIX.Core.Controls.GridControlHelpers.HotTrack()
            {
                CanHotTrack = CanHotTrack,
                KillHotTrack = KillHotTrack
            }.InitHotTrack(gridControl, gridView1);
        }

        private SELTENIX.Core.Interfaces.LatencyController tipLatencyController;

        /// <summary>
        /// Created on first read, and disposed together with the control through the Disposed
        /// event.
        /// </summary>
        public SELTENIX.Core.Interfaces.LatencyController TipLatencyController
        {
            get
            {
                if (tipLatencyController == null)
                {
                    tipLatencyController = new LatencyController();
                    Disposed += delegate { tipLatencyController.Dispose(); };
                    // Runs after the scheduled delay. It hit-tests the current cursor position
                    // again and shows the tip only if the row under the cursor is still the
                    // ContextObject that CanHotTrack stored, so a row the cursor has left gets no
                    // tip.
                    tipLatencyController.ToExecute = delegate
                    {
                        if (Disposing) return;
                        var gv = gridView1;
                        object obs = gv.GetRow(gv.CalcHitInfo(gridControl.PointToClient(Cursor.Position)).RowHandle);
                        // Reference comparison between the row object under the cursor and the
                        // stored context object.
                        if (obs == tipLatencyController.ContextObject)
                        {
                            var ruleInfo = obs as BrokenRuleInfo;
                            if (ruleInfo == null) return;
                            var br = ruleInfo.Severity;
                            var header = Cops.Localization.LocalizeString("RuleSeverity", GetSeverityTextKey(br));
                            string instruction = null;
                            // The double-click hint is added only when an editors manager exists,
                            // because gridControl_DoubleClick does nothing without one.
                            if (brokenRulesInfo.EditorsManager != null)
                                instruction = lkKliknij.Localize();

                            var st = SuperTipHelper.MakeSuperToolTip(new HintSettings()
                            {
                                HeaderText = header,
                                HeaderImage = GetSeverityImage(br),
                                ContentText = instruction
                            });
                            toolTipController.ShowHint(new DevExpress.Utils.ToolTipControllerShowEventArgs() { SuperTip = st }, Cursor.Position);
                        }
                    };
                }
                return tipLatencyController;
            }
        }

        public static LocalizationKey lkKliknij = new LocalizationKey("SELTENIX.Core.Client")
        {
            PurposeEnum = LocalizationPurposeEnum.General,
            Key = "KliknijDwukrotnieByPrzejscDoTegoPola",
            PL = "Kilknij dwukrotnie by przejść do tego pola",
        };

        /// <summary>
        /// Returns true only for the severity column over a BrokenRuleInfo row. In that case it
        /// schedules the tooltip and records the row as context. Any other column hides the current
        /// hint. On the severity column with no BrokenRuleInfo row, it returns false without hiding
        /// anything.
        /// </summary>
        public bool CanHotTrack(DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo ghi)
        {
            if (ghi.Column == colSeverity)
            {
                var info = gridView1.GetRow(ghi.RowHandle);
                var brokenRuleInfo = info as BrokenRuleInfo;

                if (brokenRuleInfo != null)
                {
                    TipLatencyController.Schedule();
                    TipLatencyController.ContextObject = info;
                    return true;
                }
            }
            else
                toolTipController.HideHint();
            return false;
        }

        public void KillHotTrack()
        {
            toolTipController.SetToolTip(gridControl, null);
            toolTipController.HideHint();
        }
        SELTENIX.Core.Client.Interfaces.IObjectPresentationEnvironment environment;

        /// <summary>
        /// The pattern list is localized and split on commas once, then cached in a static field
        /// that all instances share. Matching is a plain substring test. With the default PL value
        /// there are two patterns, so "Pole X jest wymagane" matches on "jest wymagan" and returns
        /// true.
        /// </summary>
        private bool IsRequiredText(string ruleStr)
        {
            if (localizedRFTP == null)
                localizedRFTP = lkRequiredFieldTextPatterns.Localize().Split(',');

            foreach (var rftp in localizedRFTP)
            {
                if (ruleStr.Contains(rftp))
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Builds the 32-pixel (scaled) header image for the tooltip. Any value outside the four
        /// cases yields null.
        /// </summary>
        private Image GetSeverityImage(BriSeverity sev)
        {
            var iconsize = UiHelper.ScaleImage(32);
            switch (sev)
            {
                case BriSeverity.Error:
                    return Cops.Ui.GetSizedImage("blad", iconsize);
                case BriSeverity.Required:
                    return Cops.Ui.GetSizedImage("element_wymagany", iconsize);
                case BriSeverity.Warning:
                    return Cops.Ui.GetSizedImage("ostrzezenie", iconsize);
                case BriSeverity.Information:
                    return Cops.Ui.GetSizedImage("informacja", iconsize);
                default:
                    return null;
            }
        }

        /// <summary>
        /// tx is the already resolved description, so the required-field patterns are matched
        /// against localized text. Unknown CSLA severities fall back to Error.
        /// </summary>
        private BriSeverity GetSeverityId(RuleSeverity rs, string tx)
        {
            switch (rs)
            {
                case RuleSeverity.Information:
                    return BriSeverity.Information;
                case RuleSeverity.Warning:
                    return BriSeverity.Warning;
                case RuleSeverity.Error:
                    {
                        if (IsRequiredText(tx))
                        {
                            return BriSeverity.Required;
                        }
                        return BriSeverity.Error;
                    }
                default:
                    return BriSeverity.Error;
            }
        }

        /// <summary>
        /// A description containing this character is treated as encoded and passed to
        /// LocalizeEncoded.
        /// </summary>
        private static char separator = '▪';

        BrokenRulesInfo brokenRulesInfo;
        
        /// <summary>
        /// Cached required-field patterns, filled on the first IsRequiredText call.
        /// </summary>
        static string[] localizedRFTP;

        internal void SetInfo(BrokenRulesInfo brokenRulesInfo, IObjectPresentationEnvironment en)
        {
            environment = en;
            this.brokenRulesInfo = brokenRulesInfo;

            var bris = new List<BrokenRuleInfo>();

            // Description resolution order: an encoded element, then text containing the
            // separator, both through LocalizeEncoded. Next, a single token with no space and no
            // '#' is used as a key, for example an Error rule "NameRequired" becomes
            // LocalizeString("ValidationError", "NameRequired"). Anything else is shown as is.
            foreach (var item in brokenRulesInfo.BrokenRules)
            {
                // When HideInformations is set, Information rules never become rows.
                if (item.Severity == RuleSeverity.Information && brokenRulesInfo.HideInformations)
                {
                    continue;      
                }

                string resolvedDescr = null;

                if (Cops.Localization.IsEncodedLocalizationElement(item.Description))
                {
                    resolvedDescr = Cops.Localization.LocalizeEncoded(item.Description);
                }
                else if (item.Description.Contains(separator))
                {

                    resolvedDescr = Cops.Localization.LocalizeEncoded(item.Description);
                }
                else if (!item.Description.Contains(' ') && !item.Description.Contains('#'))
                {
                    resolvedDescr = Cops.Localization.LocalizeString("Validation" + GetSeverityTextKey(item.Severity), item.Description);
                }
                else resolvedDescr = item.Description;

                bris.Add(new BrokenRuleInfo()
                {
                    Opis = resolvedDescr,
                    Property = item.Property,
                    Severity = GetSeverityId(item.Severity, resolvedDescr)
                });
            }

            // The four images are added only if all of them are found, so that indices 0 to 3 line
            // up with the ImageIndex values of the combo items below. Otherwise the list stays
            // empty and no icons appear.
            int iconsize = UiHelper.ScaleImage(16);

            var severityIconsColletion = new ImageList()
            {
                ColorDepth = ColorDepth.Depth32Bit,
                ImageSize = new Size(iconsize, iconsize)
            };

            SELTENIX.Core.Controls.GridControlHelpers.LocalizeGrid.Localize(null, gridControl);

            repositoryItemImageComboBox1.SmallImages = severityIconsColletion;
            var infoImg = Cops.Ui.GetSizedImage("information", iconsize);
            var warningImg = Cops.Ui.GetSizedImage("warning", iconsize);
            var errorImg = Cops.Ui.GetSizedImage("error", iconsize);
            var reqImg = Cops.Ui.GetSizedImage("element_wymagany", iconsize);
            if (infoImg != null && warningImg != null && errorImg != null && reqImg != null)
            {
                severityIconsColletion.Images.Add(infoImg);
                severityIconsColletion.Images.Add(warningImg);
                severityIconsColletion.Images.Add(errorImg);
                severityIconsColletion.Images.Add(reqImg);
            }
            // ImageIndex values 0 to 3 follow the order in which the images were added above, not
            // the enum values.
            repositoryItemImageComboBox1.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem()
            {
                Description = lkInformacja.Localize(),
                ImageIndex = 0,
                Value = BriSeverity.Information
            });
            repositoryItemImageComboBox1.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem()
            {
                Description = lkWarning.Localize(),
                ImageIndex = 1,
                Value = BriSeverity.Warning
            });
            repositoryItemImageComboBox1.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem()
            {
                Description = lkError.Localize(),
                ImageIndex = 2,
                Value = BriSeverity.Error
            });
            repositoryItemImageComboBox1.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem()
            {
                Description = lkRequired.Localize(),
                ImageIndex = 3,
                Value = BriSeverity.Required
            });

            // Rows with equal Severity and Opis collapse to the first one, so a later duplicate's
            // Property is lost and a double-click goes to the first row's property.
            bris = bris.Distinct(new EqComp()).ToList();

            brokenRuleInfoBindingSource.DataSource = bris;
        }

        /// <summary>
        /// GetHashCode returns the same value for every row, so every pair is decided by Equals
        /// alone.
        /// </summary>
        private class EqComp : IEqualityComparer<BrokenRuleInfo>
        {
            public bool Equals(BrokenRuleInfo x, BrokenRuleInfo y)
            {
                return x.Severity == y.Severity && x.Opis == y.Opis;
            }

            public int GetHashCode(BrokenRuleInfo obj)
            {
                return 0;
            }
        }

        public static LocalizationKey lkInformacja = new LocalizationKey("SELTENIX.Core.Client")
        {
            PurposeEnum = LocalizationPurposeEnum.Description,
            Key = "Information",
            PL = "Informacja",
        };

        public static LocalizationKey lkWarning = new LocalizationKey("SELTENIX.Core.Client")
        {
            PurposeEnum = LocalizationPurposeEnum.Description,
            Key = "Warning",
            PL = "Ostrzeżenie",
        };

        public static LocalizationKey lkError = new LocalizationKey("SELTENIX.Core.Client")
        {
            PurposeEnum = LocalizationPurposeEnum.Description,
            Key = "Error",
            PL = "Błąd",
        };

        public static LocalizationKey lkRequired = new LocalizationKey("SELTENIX.Core.Client")
        {
            PurposeEnum = LocalizationPurposeEnum.Description,
            Key = "Required",
            PL = "Element wymagany",
        };
        /// <summary>
        /// A comma-separated list; each entry is matched as a substring by IsRequiredText.
        /// </summary>
        public static LocalizationKey lkRequiredFieldTextPatterns = new LocalizationKey("SELTENIX.Core.Client")
        {
            Purpose = "System",
            Key = "RequiredFieldTextPatterns",
            PL = "jest wymagan,Należy podać",
        };

        /// <summary>
        /// Gives the suffix used in "Validation" + suffix keys within SetInfo. Unknown values give
        /// an empty string.
        /// </summary>
        private string GetSeverityTextKey(RuleSeverity ruleSeverity)
        {
            switch (ruleSeverity)
            {
                case RuleSeverity.Error:
                    return "Error";
                case RuleSeverity.Information:
                    return "Info";
                case RuleSeverity.Warning:
                    return "Warning";
                default:
                    return "";
            }
        }

        /// <summary>
        /// Used for the tooltip header under the "RuleSeverity" category. Required exists only in
        /// this overload.
        /// </summary>
        private string GetSeverityTextKey(BriSeverity ruleSeverity)
        {
            switch (ruleSeverity)
            {
                case BriSeverity.Error:
                    return "Error";
                case BriSeverity.Information:
                    return "Info";
                case BriSeverity.Warning:
                    return "Warning";
                case BriSeverity.Required:
                    return "Required";
                default:
                    return "";
            }
        }

        /// <summary>
        /// Acts on the binding source's current row. The manager is read into a local before the
        /// environment is closed. After 100 ms, the delegate opens the editor for the captured
        /// row's Property.
        /// </summary>
        private void gridControl_DoubleClick(object sender, EventArgs e)
        {
            var br = brokenRuleInfoBindingSource.Current as BrokenRuleInfo;

            if (br != null && brokenRulesInfo.EditorsManager != null)
            {
                var editorsManager = brokenRulesInfo.EditorsManager;
                environment.Close();
                SELTENIX.Core.Interfaces.Sync.SynchronizeDelayed(100, delegate
                        {
                            editorsManager.ShowBusinessEditor(br.Property);
                        });
            }
        }

        /// <summary>
        /// Blanks the severity cell's text so only the combo's image shows.
        /// </summary>
        private void gridView1_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            if (e.Column == colSeverity)
                e.DisplayText = "";
        }
    }
}
