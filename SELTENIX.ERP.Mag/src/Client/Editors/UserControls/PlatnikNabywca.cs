/*
 * Shows a buyer party and up to two more parties on separate tabs, each edited by its own
 * KontrahentPlusAdresUC, and tracks whether the first party was picked from a list or typed in as
 * a new one. The constructor keeps the three editors at the same height, and Init keeps their
 * expand state in step, so every tab looks alike. AssignScope wires loading of the shared stored
 * layout and sets the first tab's caption. The private flag _StanWybrany is read by the Validating
 * handlers and by UstawKontrahent, which relabels the first tab and clears its NIP and address
 * fields when a picked party becomes new. MinimumSize and SetBoundsCore keep the control from
 * shrinking below its visible parts, and GetHeight gives the height wanted for a show mode.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using SELTENIX.Core.Client;
using SELTENIX.Core.Controls.Controls;
using SELTENIX.Core.Interfaces;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Controls.Helpers;
using SELTENIX.Core.Client.DxGui.UiImplementations;
using DevExpress.XtraEditors.DXErrorProvider;

namespace SELTENIX.ERP.Mag.Client.Editors.UserControls
{
    /// <summary>
    /// Tab panel holding up to three party editors (buyer plus two optional parties), each a
    /// KontrahentPlusAdresUC; the first editor drives the "new party" state, height sync and saved
    /// layout.
    /// </summary>
    public class PlatnikNabywca : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Last values passed to SetSmallHeight and SetBigHeight; the same values are pushed to all
        /// three editors at that moment.
        /// </summary>
        private int _SmallHeight = 82;
        private int _BigHeight = 175;

        /// <summary>
        /// Raised from nazwaKontrahentaTextEdit_Validated, carrying the typed name, once the first
        /// party has been marked new.
        /// </summary>
        public event EventHandler<EventArgs<String>> NowyKontrahent;
        /// <summary>
        /// Raised by both Validating handlers while a picked party is shown;
        /// chooseKontrahent_Validating shows how the answer is used.
        /// </summary>
        public event EventHandler<EventArgs<bool>> NowyKontrahentAkceptacja;
        /// <summary>
        /// Both are forwarded from the check boxes' EditValueChanging handlers, so subscribers see
        /// the new state before CheckedChanged shows or hides the tab page.
        /// </summary>
        public event EventHandler<EventArgs<bool>> Kontrahent2InnyChanged;
        public event EventHandler<EventArgs<bool>> Kontrahent3InnyChanged;

        private bool _Kontrahent2Visible = false;
        /// <summary>
        /// Shows the second check box and, together with ShowCommands, decides whether the command
        /// panel is visible, which in turn changes MinimumSize and GetHeight. It does not show the
        /// tab page; that follows the box's Checked state.
        /// </summary>
        public bool Kontrahent2Visible
        {
            get
            {
                return _Kontrahent2Visible;
            }
            set
            {
                _Kontrahent2Visible = value;
                SetVisibleElements();
            }
        }
        private bool _Kontrahent3Visible = false;
        /// <summary>
        /// Shows only the third check box and is not counted when deciding whether the command
        /// panel is visible.
        /// </summary>
        public bool Kontrahent3Visible
        {
            get
            {
                return _Kontrahent3Visible;
            }
            set
            {
                _Kontrahent3Visible = value;
                SetVisibleElements();
            }
        }


        /// <summary>
        /// Sets the caption only when a scope is given and no caption was set yet, so text from
        /// SetTabKontrahentText takes precedence. Each editor's NeedLoadLayout then restores the
        /// layout stored under LayoutGroup and "KontrahentPlusAdres".
        /// </summary>
        public void AssignScope(Scope scope)
        {
            if (scope != null && TabKontrahentText == null)
                SetTabKontrahentText(lkKontrahent.Localize(scope.ConfigurationName));
            // The lambda reads layoutGroup when the event fires, not when AssignScope runs, so a
            // later change to LayoutGroup still takes effect.
            kontrahentPlusAdresKontrahent.NeedLoadLayout += (o, e) =>
            {
                Object resource = Lrs.GetResource("SELTENIX.ERP.Mag", layoutGroup, "KontrahentPlusAdres");
                System.IO.Stream stream = resource as System.IO.Stream;
                // A missing resource, one that is not a stream, or an empty stream leaves the
                // editor's current layout as it is.
                if (stream != null && stream.Length > 0)
                {
                    // Rewound so the restore reads from the start even if the stream was read or
                    // written before.
                    stream.Position = 0;
                    kontrahentPlusAdresKontrahent.layoutControl.RestoreLayoutFromStream(stream);
                    // Localized after the restore so the captions that come from the stored layout
                    // are translated too.
                    LayoutHelper.LocalizeLayout(kontrahentPlusAdresKontrahent.layoutControl, scope: scope);
                }
            };

            // The second and third editors load the same stored layout as the first; only the
            // first one's layout is ever saved.
            kontrahentPlusAdresKontrahent2.NeedLoadLayout += (o, e) =>
            {
                Object resource = Lrs.GetResource("SELTENIX.ERP.Mag", layoutGroup, "KontrahentPlusAdres");
                System.IO.Stream stream = resource as System.IO.Stream;
                if (stream != null && stream.Length > 0)
                {
                    stream.Position = 0;
                    kontrahentPlusAdresKontrahent2.layoutControl.RestoreLayoutFromStream(stream);
                    LayoutHelper.LocalizeLayout(kontrahentPlusAdresKontrahent2.layoutControl, scope: scope);
                }
            };

            kontrahentPlusAdresKontrahent3.NeedLoadLayout += (o, e) =>
            {
                Object resource = Lrs.GetResource("SELTENIX.ERP.Mag", layoutGroup, "KontrahentPlusAdres");
                System.IO.Stream stream = resource as System.IO.Stream;
                if (stream != null && stream.Length > 0)
                {
                    stream.Position = 0;
                    kontrahentPlusAdresKontrahent3.layoutControl.RestoreLayoutFromStream(stream);
                    LayoutHelper.LocalizeLayout(kontrahentPlusAdresKontrahent3.layoutControl, scope: scope);
                }
            };
        }

        private bool _ShowCommands = false;
        /// <summary>
        /// When true, shows the command panel with the link bar even if no second party is offered.
        /// </summary>
        public bool ShowCommands
        {
            get
            {
                return _ShowCommands;
            }
            set
            {
                _ShowCommands = value;
                SetVisibleElements();
            }
        }

        /// <summary>
        /// Called by each of the three visibility setters and always recomputes everything from the
        /// current flags, so the order in which the flags are set does not matter.
        /// </summary>
        private void SetVisibleElements()
        {
            if (ShowCommands || Kontrahent2Visible)
            {
                panelCommandsControl.Visible = true;
            }
            else panelCommandsControl.Visible = false;
            // Hiding a check box does not clear it, so a tab page it made visible stays visible.
            checkKontrahent2Visible.Visible = this.Kontrahent2Visible;
            checkKontrahent3Visible.Visible = this.Kontrahent3Visible;
        }

        public PlatnikNabywca()
        {
            InitializeComponent();
            // In the designer the runtime hooks are skipped, so the designer can host the control.
            if (System.ComponentModel.LicenseManager.UsageMode == System.ComponentModel.LicenseUsageMode.Designtime) return;
            xtraTabControlKontrahenci.CorrectFocus();
            // When any editor asks for a height mode, the request goes on to this control's
            // NeedSetHeight subscribers and is applied to the other two editors with LoadHeight,
            // so all tabs keep one height.
            this.kontrahentPlusAdresKontrahent.NeedSetHeight += (object o, EventArgs<ControlShowMode> e) =>
                {
                    if (this.NeedSetHeight != null) this.NeedSetHeight(o, e);
                    this.kontrahentPlusAdresKontrahent2.LoadHeight(e.Key);
                    this.kontrahentPlusAdresKontrahent3.LoadHeight(e.Key);
                };
            this.kontrahentPlusAdresKontrahent2.NeedSetHeight += (object o, EventArgs<ControlShowMode> e) =>
                {
                    if (this.NeedSetHeight != null) this.NeedSetHeight(o, e);
                    this.kontrahentPlusAdresKontrahent.LoadHeight(e.Key);
                    this.kontrahentPlusAdresKontrahent3.LoadHeight(e.Key);
                };
            this.kontrahentPlusAdresKontrahent3.NeedSetHeight += (object o, EventArgs<ControlShowMode> e) =>
               {
                   if (this.NeedSetHeight != null) this.NeedSetHeight(o, e);
                   this.kontrahentPlusAdresKontrahent.LoadHeight(e.Key);
                   this.kontrahentPlusAdresKontrahent2.LoadHeight(e.Key);
               };

            // Only the first editor's choose field is validated; the second and third editors have
            // no acceptance check.
            kontrahentPlusAdresKontrahent.chooseKontrahent.Validating += new System.ComponentModel.CancelEventHandler(this.chooseKontrahent_Validating);
            kontrahentPlusAdresKontrahent.chooseKontrahent.InvalidValue += new DevExpress.XtraEditors.Controls.InvalidValueExceptionEventHandler(this.NazwaKontrahent_InvalidValue);
        }

        /// <summary>
        /// Setting e.Cancel in a WinForms Validating handler keeps focus in the field, so a refused
        /// change also stops the user from leaving it.
        /// </summary>
        private void chooseKontrahent_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Acceptance is asked only when leaving a party picked from the list; while the party
            // is already new (typed by hand) edits pass without prompting.
            if (!_StanWybrany) return;
            // A change from null to null, or to a value equal to the previous one, is not a change
            // and raises no prompt.
            if (kontrahentPlusAdresKontrahent.chooseKontrahent.EditValue == null)
            {
                if (kontrahentPlusAdresKontrahent.chooseKontrahent.OldEditValue == null) return;
            }
            else if (kontrahentPlusAdresKontrahent.chooseKontrahent.EditValue.Equals(kontrahentPlusAdresKontrahent.chooseKontrahent.OldEditValue))
            {
                return;
            }
            // Subscribers get an argument preset to true and may set it to false to refuse the
            // change; with no subscriber the change is always kept.
            if (this.NowyKontrahentAkceptacja != null)
            {
                EventArgs<bool> akceptacja = new EventArgs<bool>(true);
                this.NowyKontrahentAkceptacja(sender, akceptacja);
                e.Cancel = !akceptacja.Key;
                // On refusal the old value is put back and the editor's accepted and user-modified
                // flags are cleared, so the autocomplete does not treat the restored text as fresh
                // input.
                if (e.Cancel)
                {
                    kontrahentPlusAdresKontrahent.chooseKontrahent.EditValue = kontrahentPlusAdresKontrahent.chooseKontrahent.OldEditValue;
                    kontrahentPlusAdresKontrahent.chooseKontrahent.ShowFollowingValidationCancelledInfo = false;
                    kontrahentPlusAdresKontrahent.chooseKontrahent.Accepted = false;
                    kontrahentPlusAdresKontrahent.chooseKontrahent.UserModifiedText = false;
                }
            }
        }

        private void NazwaKontrahent_InvalidValue(object sender, DevExpress.XtraEditors.Controls.InvalidValueExceptionEventArgs e)
        {
            // Suppresses the editor's own error display for a value it cannot convert; the typed
            // text is handled by BusinessBindingOperator_OnApplyData instead.
            e.ExceptionMode = DevExpress.XtraEditors.Controls.ExceptionMode.NoAction;
            e.ErrorText = "";
        }


        /// <summary>
        /// Applies the same acceptance rule to the first editor's name field. On refusal only
        /// EditValue is put back; no autocomplete flags are touched.
        /// </summary>
        private void nazwaKontrahentaTextEdit_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (!_StanWybrany) return;
            // EditValue is dereferenced directly here, so a null value in the name editor throws
            // rather than counting as "no change".
            if (kontrahentPlusAdresKontrahent.nazwaKontrahentaTextEdit.EditValue.Equals(kontrahentPlusAdresKontrahent.nazwaKontrahentaTextEdit.OldEditValue)) return;
            if (this.NowyKontrahentAkceptacja != null)
            {
                EventArgs<bool> akceptacja = new EventArgs<bool>(true);
                this.NowyKontrahentAkceptacja(sender, akceptacja);
                e.Cancel = !akceptacja.Key;
                if (e.Cancel)
                {
                    kontrahentPlusAdresKontrahent.nazwaKontrahentaTextEdit.EditValue = kontrahentPlusAdresKontrahent.nazwaKontrahentaTextEdit.OldEditValue;
                }
            }
        }

        /// <summary>
        /// Creates a BusinessBindingOperator only when none is assigned, so an operator set
        /// elsewhere is kept. Without Init the choose field never switches between a picked and a
        /// new party, and the editors' expand states are not kept in step.
        /// </summary>
        public void Init()
        {
            if (kontrahentPlusAdresKontrahent.chooseKontrahent.BusinessBindingOperator == null)
            { kontrahentPlusAdresKontrahent.chooseKontrahent.BusinessBindingOperator = new SELTENIX.Core.Controls.AutoComplete.BusinessBindingOperator(); }

            // The handler is attached after a 50 ms delayed sync rather than at once; only this
            // first editor's choose field is hooked.
            SELTENIX.Core.Interfaces.Sync.SynchronizeDelayed(50, () =>
            {
                kontrahentPlusAdresKontrahent.chooseKontrahent.BusinessBindingOperator.OnApplyData += BusinessBindingOperator_OnApplyData;
            });
            // Expanding or collapsing any of the three editors applies the same mode to the other
            // two, so switching tabs shows the same layout.
            kontrahentPlusAdresKontrahent2.ExpandButtonClicked += (o, e) =>
                {
                    kontrahentPlusAdresKontrahent.SetMode(e.Key);
                    kontrahentPlusAdresKontrahent3.SetMode(e.Key);
                };
            kontrahentPlusAdresKontrahent.ExpandButtonClicked += (o, e) =>
                {
                    kontrahentPlusAdresKontrahent3.SetMode(e.Key);
                    kontrahentPlusAdresKontrahent2.SetMode(e.Key);
                };
            kontrahentPlusAdresKontrahent3.ExpandButtonClicked += (o, e) =>
                {
                    kontrahentPlusAdresKontrahent.SetMode(e.Key);
                    kontrahentPlusAdresKontrahent2.SetMode(e.Key);
                };
        }

        /// <summary>
        /// Runs after validation has passed, so here the change has already been accepted or needed
        /// no acceptance.
        /// </summary>
        private void nazwaKontrahentaTextEdit_Validated(object sender, EventArgs e)
        {
            // Runs only when the typed name differs from the previous one; the choose field is
            // then cleared and written back so the bound object no longer points at a list entry.
            if (kontrahentPlusAdresKontrahent.nazwaKontrahentaTextEdit.EditValue.Equals(kontrahentPlusAdresKontrahent.nazwaKontrahentaTextEdit.OldEditValue)) return;
            // Called before anything else is cleared, while _StanWybrany still holds the old
            // state, so a switch away from a picked party clears NIP and address.
            UstawKontrahent(true);
            SetText(kontrahentPlusAdresKontrahent.chooseKontrahent, "");
            // EditValue is cast to String, so the name editor is expected to hold a string or
            // null.
            if (this.NowyKontrahent != null) this.NowyKontrahent(sender, new EventArgs<String>((String)kontrahentPlusAdresKontrahent.nazwaKontrahentaTextEdit.EditValue));
        }

        /// <summary>
        /// Example: the user types "ABC" in the choose field and it matches no entry, so Accepted
        /// is false and UserModifiedText is true. "ABC" is moved into the name field, the choose
        /// field is emptied and the tab becomes "Nowy kontrahent" under the PL pattern.
        /// </summary>
        void BusinessBindingOperator_OnApplyData(object o, SELTENIX.Core.Controls.AutoComplete.ApplyDataArgs args)
        {
            // The cast assumes the operator raises the event with the choose editor as sender.
            var editor = (SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor)o;
            // Accepted means a list entry was matched; otherwise text the user typed that matched
            // nothing becomes the name of a new party.
            if (args.Accepted)
            {
                // A matched entry puts back the plain caption and marks the party as picked, so
                // later edits go through the acceptance prompt.
                UstawKontrahent(false);
            }
            else
            {
                // When the text was not changed by the user (for example, it was set from code)
                // and matched nothing, the state is left as it is.
                if (editor.UserModifiedText)
                {
                    var show = false;
                    // A collapsed editor is expanded first so the name field receiving the text is
                    // visible; focus moves there only when expansion happened.
                    if (kontrahentPlusAdresKontrahent.Collapsed)
                    {
                        kontrahentPlusAdresKontrahent.ShowHeight();
                        show = true;
                    }
                    // The text is read before the choose field is cleared, then moved into the
                    // name field.
                    String nazwaKontrahenta = kontrahentPlusAdresKontrahent.chooseKontrahent.Text;
                    SetText(kontrahentPlusAdresKontrahent.chooseKontrahent, "");
                    SetText(kontrahentPlusAdresKontrahent.nazwaKontrahentaTextEdit, nazwaKontrahenta);
                    if (show) kontrahentPlusAdresKontrahent.nazwaKontrahentaTextEdit.Focus();

                    UstawKontrahent(true);
                }
            }
        }

        /// <summary>
        /// Touches only the first tab and the first editor; the second and third tabs keep their
        /// captions in both states.
        /// </summary>
        private void UstawKontrahent(bool nowy)
        {
            // Without a tab caption there is nothing to relabel, so the state flag is left
            // unchanged as well.
            if (TabKontrahentText == null) return;
            if (!nowy)
            {
                // Puts back the caption stored by SetTabKontrahentText or AssignScope and removes
                // the "will be added" tooltip.
                xtraTabKontrahent.Text = TabKontrahentText;
                xtraTabKontrahent.Tooltip = String.Empty;
                _StanWybrany = true;
            }
            else
            {
                // The tab caption becomes "Nowy {0}" with the lowercased base caption, and the
                // tooltip says the party will be added on confirmation.
                xtraTabKontrahent.Text = lkNowy.Localize(TabKontrahentText.ToLower());
                xtraTabKontrahent.Tooltip = lkZostanieDodanyPoZatwierdzeniu.Localize(TabKontrahentText);
                // NIP and address fields are cleared only on the switch from a picked party to a
                // new one, so repeated edits of a new party keep what the user typed.
                if (_StanWybrany)
                {
                    SetText(kontrahentPlusAdresKontrahent.nipKontrahentaTextEdit, "");

                    SetText(kontrahentPlusAdresKontrahent.adresControl.ulicaLokalTextEdit, "");
                    SetText(kontrahentPlusAdresKontrahent.adresControl.kodPocztowyTextEdit, "");
                    SetText(kontrahentPlusAdresKontrahent.adresControl.miejscowoscTextEdit, "");
                    SetText(kontrahentPlusAdresKontrahent.adresControl.wojewodztwoTextEdit, "");
                    SetText(kontrahentPlusAdresKontrahent.adresControl.kodKrajuTextEdit, "");
                }
                // Set after the clearing step, so the fields are cleared only on the change from
                // picked to new.
                _StanWybrany = false;
            }

        }

        /// <summary>
        /// Writes the value straight through every data binding, so the bound business object is
        /// updated at once instead of on later validation.
        /// </summary>
        private void SetText(DevExpress.XtraEditors.BaseEdit textEdit, String text)
        {
            textEdit.EditValue = text;
            // With no bindings only the editor changes. WriteValue pushes the editor's current
            // value, so EditValue has to be assigned first.
            foreach (System.Windows.Forms.Binding binding in textEdit.DataBindings)
                binding.WriteValue();
        }

        /// <summary>
        /// Runs for user clicks and for Checked set from code, such as by SetPlatnikInny.
        /// </summary>
        private void checkKontrahent2_CheckedChanged(object sender, EventArgs e)
        {
            UstawTabKontrahent2();
        }

        private void checkKontrahent3_CheckedChanged(object sender, EventArgs e)
        {
            UstawTabKontrahent3();
        }

        private void UstawTabKontrahent2()
        {
            // Unchecking hides the second tab page again.
            xtraTabKontrahent2.PageVisible = checkKontrahent2Visible.Checked;
            // The first tab is selected only when the user ticks the box; setting Checked from
            // code (SetPlatnikInny) leaves the current tab alone.
            if (checkKontrahent2Visible.Focused)
                if (checkKontrahent2Visible.Checked)
                {
                    // The first tab is selected, not the page that was just shown.
                    xtraTabControlKontrahenci.SelectedTabPage = xtraTabKontrahent;
                }
        }

        private void UstawTabKontrahent3()
        {
            // Same rule for the third party: the page follows Checked, and the first tab is
            // selected only on a user tick.
            xtraTabKontrahent3.PageVisible = checkKontrahent3Visible.Checked;
            if (checkKontrahent3Visible.Focused)
                if (checkKontrahent3Visible.Checked)
                {
                    xtraTabControlKontrahenci.SelectedTabPage = xtraTabKontrahent;
                }
        }

        /// <summary>
        /// Passing false hides the second tab page through checkKontrahent2_CheckedChanged; passing
        /// true shows it without changing the selected tab.
        /// </summary>
        public void SetPlatnikInny(Boolean c)
        {
            checkKontrahent2Visible.Checked = c;
        }

        private void nipKontrahentaLabel_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The sender is the editor that asked for the height, not this control.
        /// </summary>
        public event EventHandler<EventArgs<ControlShowMode>> NeedSetHeight;
        /// <summary>
        /// Gives the default first-tab caption when AssignScope gets a scope, localized with the
        /// scope's ConfigurationName.
        /// </summary>
        public static LocalizationKey lkKontrahent = new LocalizationKey("SELTENIX.ERP.Mag")
        {
            PurposeEnum = LocalizationPurposeEnum.FieldDescription,
            Key = "Kontrahent",
            PL = "Kontrahent"
        };
        /// <summary>
        /// Used by UstawKontrahent with the lowercased base caption, so "Nabywca" gives "Nowy
        /// nabywca" under the PL pattern.
        /// </summary>
        public static LocalizationPattern lkNowy = new LocalizationPattern("SELTENIX.ERP.Mag")
        {
            PurposeEnum = LocalizationPurposeEnum.ObjectDescription,
            Pattern = "Nowy{0}",
            PL = "Nowy {0}"
        };
        /// <summary>
        /// Receives the base caption unchanged, so "Nabywca" gives "Nabywca zostanie dodany po
        /// zatwierdzeniu" under the PL pattern.
        /// </summary>
        public static LocalizationPattern lkZostanieDodanyPoZatwierdzeniu = new LocalizationPattern("SELTENIX.ERP.Mag")
        {
            PurposeEnum = LocalizationPurposeEnum.ObjectDescription,
            Pattern = "ZostanieDodanyPoZatwierdzeniu{0}",
            PL = "{0} zostanie dodany po zatwierdzeniu"
        };
        /// <summary>
        /// Base caption of the first tab. While it is null, UstawKontrahent does nothing. Assigning
        /// the public field directly does not update the tab; SetTabKontrahentText does both.
        /// </summary>
        public String TabKontrahentText;
        public String TabKontrahent2Text;
        public String TabKontrahent3Text;

        private void PlatnikNabywca_Load(object sender, EventArgs e)
        {
        }

        private void PlatnikNabywca_VisibleChanged(object sender, EventArgs e)
        {
        }

        private void BindingSource_DataSourceChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Clamps any height change to MinimumSize, which is computed from the visible parts and
        /// cannot be set from outside.
        /// </summary>
        protected override void SetBoundsCore(int x, int y, int width, int height, BoundsSpecified specified)
        {
            if (
                    specified == BoundsSpecified.None
                 || specified == BoundsSpecified.Height
                 || specified == BoundsSpecified.Size
                 || specified == BoundsSpecified.All)
            {
                if (height < MinimumSize.Height) height = MinimumSize.Height;
            }
            base.SetBoundsCore(x, y, width, height, specified);
        }

        public override System.Drawing.Size MinimumSize
        {
            get
            {
                // Height = command panel (only when shown) + tab header area (control height minus
                // page height) + the first editor's minimum height. With the designer sizes 28 +
                // (146 − 120) + 25 = 79.
                int height = (!ShowCommands && !Kontrahent2Visible ? 0 : panelCommandsControl.Height)
                    + xtraTabControlKontrahenci.Height - xtraTabControlKontrahenci.SelectedTabPage.Height
                    + kontrahentPlusAdresKontrahent.MinimumSize.Height;
                // Width is always 100, whatever the contents; only the height is derived.
                return new System.Drawing.Size() { Width = 100, Height = height };
            }
            // Setter is empty on purpose; assignments, including the designer's, are ignored.
            set
            {
            }
        }

        /// <summary>
        /// Forwards the value to all three editors so every tab uses the same small height.
        /// </summary>
        internal void SetSmallHeight(int p)
        {
            _SmallHeight = p;
            this.kontrahentPlusAdresKontrahent.SetSmallHeight(p);
            this.kontrahentPlusAdresKontrahent2.SetSmallHeight(p);
            this.kontrahentPlusAdresKontrahent3.SetSmallHeight(p);
        }

        /// <summary>
        /// Forwards the value to all three editors so every tab uses the same big height.
        /// </summary>
        internal void SetBigHeight(int p)
        {
            _BigHeight = p;
            kontrahentPlusAdresKontrahent.SetBigHeight(p);
            kontrahentPlusAdresKontrahent2.SetBigHeight(p);
            kontrahentPlusAdresKontrahent3.SetBigHeight(p);
        }

        private int GetSmallHeightFromControls()
        {
            // Three times the command panel height, e.g. 28 × 3 = 84 at designer size.
            return panelCommandsControl.Height * 3;
        }

        /// <summary>
        /// Only the first editor is switched here.
        /// </summary>
        internal void ShowSmall()
        {
            kontrahentPlusAdresKontrahent.ShowSmall();
        }

        /// <summary>
        /// Sets the state flag without relabelling the tab. With true, later edits ask for
        /// acceptance, and a later switch to a new party clears NIP and address.
        /// </summary>
        internal void SetWybrany(bool stan)
        {
            _StanWybrany = stan;
        }

        /// <summary>
        /// Stores the base caption used by UstawKontrahent and shows it at once; while the party is
        /// new the tab shows the "Nowy" form instead.
        /// </summary>
        internal void SetTabKontrahentText(String p)
        {
            TabKontrahentText = p;
            xtraTabKontrahent.Text = p;
        }

        /// <summary>
        /// The second tab's caption is not changed by the new-party logic.
        /// </summary>
        internal void SetTabKontrahent2Text(String p)
        {
            TabKontrahent2Text = p;
            xtraTabKontrahent2.Text = p;
        }

        /// <summary>
        /// The third tab's caption is not changed by the new-party logic.
        /// </summary>
        internal void SetTabKontrahent3Text(String p)
        {
            TabKontrahent3Text = p;
            xtraTabKontrahent3.Text = p;
        }

        /// <summary>
        /// Raised on EditValueChanging, before the check box value changes, carrying the new value.
        /// </summary>
        private void checkKontrahent2Inny_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            // NewValue is unboxed to bool; a null value, as an indeterminate check box may hold,
            // throws NullReferenceException.
            if (Kontrahent2InnyChanged != null)
                Kontrahent2InnyChanged(sender, new EventArgs<bool>((bool)e.NewValue));
        }

        private void checkKontrahent3Inny_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            if (Kontrahent3InnyChanged != null)
                Kontrahent3InnyChanged(sender, new EventArgs<bool>((bool)e.NewValue));
        }

        /// <summary>
        /// Example: a 19 px check box gives a 24 px panel.
        /// </summary>
        private void checkKontrahent2Inny_SizeChanged(object sender, EventArgs e)
        {
            // Keeps the command panel 5 px taller than the check box so it follows font scaling.
            panelCommandsControl.Height = checkKontrahent2Visible.Height + 5;
        }

        /// <summary>
        /// True while the first editor shows a party picked from the list. It starts false and is
        /// changed only by UstawKontrahent and SetWybrany.
        /// </summary>
        private bool _StanWybrany = false;

        /// <summary>
        /// Example: with the panel hidden, DisplayRectangle.Top at 26 and an editor minimum of 25,
        /// Small gives 0 + 26 + 25 + 4 = 55. With the panel shown at 28, 33 is added.
        /// </summary>
        internal int GetHeight(ControlShowMode controlShowMode)
        {
            // Same parts as MinimumSize but with 5 px of padding under the panel and the tab's
            // DisplayRectangle.Top as the header height. Small mode adds 4 px; big mode adds the
            // first editor's big height.
            int height =
            (!ShowCommands && !Kontrahent2Visible ? 0 :
                    panelCommandsControl.Height + 5)
                     + xtraTabControlKontrahenci.DisplayRectangle.Top
                     + this.kontrahentPlusAdresKontrahent.MinimumSize.Height;
            int result;
            // Any mode other than Small takes the big-height branch.
            if (controlShowMode == ControlShowMode.Small)
                result = height + 4;
            else
                result = height + kontrahentPlusAdresKontrahent.GetBigHeight();
            return result;
        }

        /// <summary>
        /// Read by the NeedLoadLayout handlers in AssignScope each time a layout is loaded.
        /// </summary>
        internal LayoutsRepositoryService Lrs
        {
            get
            {
                // Resolved on every access, never cached.
                return Cops.Core.GetService<LayoutsRepositoryService>();
            }
        }

        /// <summary>
        /// Group key used both to load and to save the layout. The DefaultValue attribute makes the
        /// designer skip serializing "CommonControl".
        /// </summary>
        private string layoutGroup = "CommonControl";
        [System.ComponentModel.DefaultValue("CommonControl")]
        public string LayoutGroup
        {
            get { return layoutGroup; }
            set { layoutGroup = value; }
        }

        /// <summary>
        /// Only the first editor's layout is saved, and only when modified; all three editors load
        /// from the same "KontrahentPlusAdres" key.
        /// </summary>
        internal void OnSaveConfiguration(string parentConfigurationName, SaveConfigurationEventArgs e)
        {
            {
                if (this.kontrahentPlusAdresKontrahent.layoutControl.IsModified)
                {
                    // SaveLayoutToStream leaves Position at the end, so a reader of this stream
                    // has to rewind it, as the AssignScope handlers do.
                    System.IO.MemoryStream stream = new System.IO.MemoryStream();
                    this.kontrahentPlusAdresKontrahent.layoutControl.SaveLayoutToStream(stream);
                    e.ConfigurationProvider.SetConfigurationObject(this.LayoutGroup, "KontrahentPlusAdres", stream);
                }
            }
        }

        /// <summary>
        /// Container for designer components; the error provider is created with it, so Dispose
        /// releases it too.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The Fill tab control is added before the Bottom panel. Because WinForms docks in reverse
        /// z-order, the panel takes its strip first and the tab control fills the rest.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.linkBar = new SELTENIX.Core.Controls.Controls.LinkBar();
            this.xtraTabControlKontrahenci = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabKontrahent = new DevExpress.XtraTab.XtraTabPage();
            this.kontrahentPlusAdresKontrahent = new KontrahentPlusAdresUC();
            this.xtraTabKontrahent2 = new DevExpress.XtraTab.XtraTabPage();
            this.kontrahentPlusAdresKontrahent2 = new KontrahentPlusAdresUC();
            this.xtraTabKontrahent3 = new DevExpress.XtraTab.XtraTabPage();
            this.kontrahentPlusAdresKontrahent3 = new KontrahentPlusAdresUC();
            this.panelCommandsControl = new DevExpress.XtraEditors.PanelControl();
            this.checkKontrahent3Visible = new DevExpress.XtraEditors.CheckEdit();
            this.checkKontrahent2Visible = new DevExpress.XtraEditors.CheckEdit();
            this.extendedErrorProvider = new SELTENIX.Core.Controls.Controls.ExtendedErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.linkBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControlKontrahenci)).BeginInit();
            this.xtraTabControlKontrahenci.SuspendLayout();
            this.xtraTabKontrahent.SuspendLayout();
            this.xtraTabKontrahent2.SuspendLayout();
            this.xtraTabKontrahent3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelCommandsControl)).BeginInit();
            this.panelCommandsControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkKontrahent3Visible.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkKontrahent2Visible.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.extendedErrorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // linkBar
            // 
            this.linkBar.Bindable1 = null;
            this.linkBar.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.linkBar.Dock = System.Windows.Forms.DockStyle.Right;
            this.linkBar.Location = new System.Drawing.Point(259, 2);
            this.linkBar.Name = "linkBar";
            this.linkBar.Orientation = SELTENIX.Core.Controls.Controls.LinksOrientation.Horizontal;
            this.linkBar.Size = new System.Drawing.Size(657, 24);
            this.linkBar.TabIndex = 0;
            // 
            // xtraTabControlKontrahenci
            // 
            this.xtraTabControlKontrahenci.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControlKontrahenci.Location = new System.Drawing.Point(0, 0);
            this.xtraTabControlKontrahenci.Name = "xtraTabControlKontrahenci";
            this.xtraTabControlKontrahenci.SelectedTabPage = this.xtraTabKontrahent;
            this.xtraTabControlKontrahenci.ShowHeaderFocus = DevExpress.Utils.DefaultBoolean.True;
            this.xtraTabControlKontrahenci.Size = new System.Drawing.Size(918, 146);
            this.xtraTabControlKontrahenci.TabIndex = 0;
            this.xtraTabControlKontrahenci.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabKontrahent,
            this.xtraTabKontrahent2,
            this.xtraTabKontrahent3});
            // 
            // xtraTabKontrahent
            // 
            this.xtraTabKontrahent.AutoScroll = true;
            this.xtraTabKontrahent.Controls.Add(this.kontrahentPlusAdresKontrahent);
            this.xtraTabKontrahent.Name = "xtraTabKontrahent";
            this.xtraTabKontrahent.Size = new System.Drawing.Size(912, 120);
            this.xtraTabKontrahent.Text = "Kontrahent";
            // 
            // kontrahentPlusAdresKontrahent
            // 
            this.kontrahentPlusAdresKontrahent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kontrahentPlusAdresKontrahent.Location = new System.Drawing.Point(0, 0);
            this.kontrahentPlusAdresKontrahent.MinimumSize = new System.Drawing.Size(50, 25);
            this.kontrahentPlusAdresKontrahent.Name = "kontrahentPlusAdresKontrahent";
            this.kontrahentPlusAdresKontrahent.Size = new System.Drawing.Size(912, 120);
            this.kontrahentPlusAdresKontrahent.TabIndex = 0;
            // 
            // xtraTabKontrahent2
            // 
            this.xtraTabKontrahent2.Controls.Add(this.kontrahentPlusAdresKontrahent2);
            this.xtraTabKontrahent2.Name = "xtraTabKontrahent2";
            this.xtraTabKontrahent2.PageVisible = false;
            this.xtraTabKontrahent2.Size = new System.Drawing.Size(912, 120);
            this.xtraTabKontrahent2.Text = "Kontrahent2";
            // 
            // kontrahentPlusAdresKontrahent2
            // 
            this.kontrahentPlusAdresKontrahent2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kontrahentPlusAdresKontrahent2.Location = new System.Drawing.Point(0, 0);
            this.kontrahentPlusAdresKontrahent2.MinimumSize = new System.Drawing.Size(50, 25);
            this.kontrahentPlusAdresKontrahent2.Name = "kontrahentPlusAdresKontrahent2";
            this.kontrahentPlusAdresKontrahent2.Size = new System.Drawing.Size(912, 120);
            this.kontrahentPlusAdresKontrahent2.TabIndex = 0;
            // 
            // xtraTabKontrahent3
            // 
            this.xtraTabKontrahent3.Controls.Add(this.kontrahentPlusAdresKontrahent3);
            this.xtraTabKontrahent3.Name = "xtraTabKontrahent3";
            this.xtraTabKontrahent3.PageVisible = false;
            this.xtraTabKontrahent3.Size = new System.Drawing.Size(912, 120);
            this.xtraTabKontrahent3.Text = "Kontrahent3";
            // 
            // kontrahentPlusAdresKontrahent3
            // 
            this.kontrahentPlusAdresKontrahent3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kontrahentPlusAdresKontrahent3.Location = new System.Drawing.Point(0, 0);
            this.kontrahentPlusAdresKontrahent3.MinimumSize = new System.Drawing.Size(50, 25);
            this.kontrahentPlusAdresKontrahent3.Name = "kontrahentPlusAdresKontrahent3";
            this.kontrahentPlusAdresKontrahent3.Size = new System.Drawing.Size(912, 120);
            this.kontrahentPlusAdresKontrahent3.TabIndex = 1;
            // 
            // panelCommandsControl
            // 
            this.panelCommandsControl.Controls.Add(this.checkKontrahent3Visible);
            this.panelCommandsControl.Controls.Add(this.linkBar);
            this.panelCommandsControl.Controls.Add(this.checkKontrahent2Visible);
            this.panelCommandsControl.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelCommandsControl.Location = new System.Drawing.Point(0, 146);
            this.panelCommandsControl.Name = "panelCommandsControl";
            this.panelCommandsControl.Size = new System.Drawing.Size(918, 28);
            this.panelCommandsControl.TabIndex = 2;
            this.panelCommandsControl.Visible = false;
            // 
            // checkKontrahent3Visible
            // 
            this.checkKontrahent3Visible.Location = new System.Drawing.Point(133, 5);
            this.checkKontrahent3Visible.Name = "checkKontrahent3Visible";
            this.checkKontrahent3Visible.Properties.Caption = "Kontrahent3 inny";
            this.checkKontrahent3Visible.Size = new System.Drawing.Size(123, 19);
            this.checkKontrahent3Visible.TabIndex = 2;
            this.checkKontrahent3Visible.TabStop = false;
            this.checkKontrahent3Visible.Visible = false;
            this.checkKontrahent3Visible.CheckedChanged += new System.EventHandler(this.checkKontrahent3_CheckedChanged);
            this.checkKontrahent3Visible.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.checkKontrahent3Inny_EditValueChanging);
            // 
            // checkKontrahent2Visible
            // 
            this.checkKontrahent2Visible.Location = new System.Drawing.Point(3, 5);
            this.checkKontrahent2Visible.Name = "checkKontrahent2Visible";
            this.checkKontrahent2Visible.Properties.Caption = "Kontrahent2 inny";
            this.checkKontrahent2Visible.Size = new System.Drawing.Size(129, 19);
            this.checkKontrahent2Visible.TabIndex = 1;
            this.checkKontrahent2Visible.TabStop = false;
            this.checkKontrahent2Visible.Visible = false;
            this.checkKontrahent2Visible.CheckedChanged += new System.EventHandler(this.checkKontrahent2_CheckedChanged);
            this.checkKontrahent2Visible.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.checkKontrahent2Inny_EditValueChanging);
            this.checkKontrahent2Visible.SizeChanged += new System.EventHandler(this.checkKontrahent2Inny_SizeChanged);
            // 
            // extendedErrorProvider
            // 
            this.extendedErrorProvider.ContainerControl = this;
            // 
            // PlatnikNabywca
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.xtraTabControlKontrahenci);
            this.Controls.Add(this.panelCommandsControl);
            this.Name = "PlatnikNabywca";
            this.Size = new System.Drawing.Size(918, 174);
            this.Load += new System.EventHandler(this.PlatnikNabywca_Load);
            this.VisibleChanged += new System.EventHandler(this.PlatnikNabywca_VisibleChanged);
            ((System.ComponentModel.ISupportInitialize)(this.linkBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControlKontrahenci)).EndInit();
            this.xtraTabControlKontrahenci.ResumeLayout(false);
            this.xtraTabKontrahent.ResumeLayout(false);
            this.xtraTabKontrahent2.ResumeLayout(false);
            this.xtraTabKontrahent3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelCommandsControl)).EndInit();
            this.panelCommandsControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkKontrahent3Visible.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkKontrahent2Visible.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.extendedErrorProvider)).EndInit();
            this.ResumeLayout(false);
        }

        private SELTENIX.Core.Controls.Controls.ExtendedErrorProvider extendedErrorProvider;
        public KontrahentPlusAdresUC kontrahentPlusAdresKontrahent2;
        /// <summary>
        /// The first editor is the only one wired to validation, autocomplete, the new-party state
        /// and layout saving.
        /// </summary>
        public KontrahentPlusAdresUC kontrahentPlusAdresKontrahent;
        /// <summary>
        /// Its Checked state decides whether the second tab page is visible; Kontrahent2Visible
        /// only decides whether the box itself is shown.
        /// </summary>
        public DevExpress.XtraEditors.CheckEdit checkKontrahent2Visible;
        public DevExpress.XtraEditors.PanelControl panelCommandsControl;
        public DevExpress.XtraTab.XtraTabControl xtraTabControlKontrahenci;
        public DevExpress.XtraTab.XtraTabPage xtraTabKontrahent;
        public SELTENIX.Core.Controls.Controls.LinkBar linkBar;
        public DevExpress.XtraTab.XtraTabPage xtraTabKontrahent2;
        public DevExpress.XtraTab.XtraTabPage xtraTabKontrahent3;
        public DevExpress.XtraEditors.CheckEdit checkKontrahent3Visible;
        public KontrahentPlusAdresUC kontrahentPlusAdresKontrahent3;
    }
}
