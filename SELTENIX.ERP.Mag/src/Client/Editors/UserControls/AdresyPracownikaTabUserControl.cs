/*
 * Edits an employee's two addresses, a registration address and a correspondence address, on two
 * tabs, with a check box that shows the correspondence tab only while it is ticked. Assigning a
 * non-null Scope runs ScopeWasSet, which localizes the captions and binds both AdresUserControl
 * instances to paths of the Argument held by adresTabUserControl_ArgumentBindingSource. An
 * Argument instance must sit in that binding source's DataSource before the check box is toggled,
 * because its handler writes the flag straight into it. The check box is moved into whichever tab
 * page is selected, so it stays visible on both tabs.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraTab;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Controls.Helpers;
using SELTENIX.ERP.Mag.BO;
using SELTENIX.ERP.Mag.BO.Simple;
using Csla;
using SELTENIX.ERP.Par.BO;
using SELTENIX.Core.Interfaces;
using SELTENIX.Core.Client;

namespace SELTENIX.ERP.Mag.Client.Editors.UserControls
{
    public partial class AdresyPracownikaTabUserControl : DevExpress.XtraEditors.XtraUserControl
    {
        #region Adresy w ContractEditorze pracownika

        private ViewScope _Scope = null;
        public AdresyPracownikaTabUserControl()
        {
            InitializeComponent();
            XtraTabControlHelper.CorrectFocus(this.AdresyPracownikaTabControl);
            // Clears the selection that InitializeComponent made; SetVisible later selects the
            // registration tab.
            this.AdresyPracownikaTabControl.SelectedTabPage = null;
        }

        public void ScopeWasSet()
        {
            this.AdresDoKorespondencjiTab.Text = lkAdresDoKorespondencji.Localize(Scope.ConfigurationName);
            this.AdresZameldowaniaTab.Text = lkAdresZameldowania.Localize(Scope.ConfigurationName);
            this.adresDoKorespondencjiInnyCheckEdit
                .Text = lkAdresDoKorespondencjiInnyNizAdresZameldowania.Localize(this.Scope.ConfigurationName);


            this.adresZameldowaniaUC.InitBindings(
                this.adresTabUserControl_ArgumentBindingSource, "AdresZameldowania");
            // DataSourceUpdateMode.Never makes this binding one-way: the country code flows from
            // AdresZameldowania.KodKraju into the control but is never written back. Only the
            // registration address gets this extra binding.
            this.adresZameldowaniaUC.kodKrajuTextEdit.DataBindings.Add(
                "UniqueId", this.adresTabUserControl_ArgumentBindingSource, "AdresZameldowania.KodKraju", true, DataSourceUpdateMode.Never);
            this.adresZameldowaniaUC.InitLayout(Scope);

            this.adresDoKorespUC.InitBindings(this.adresTabUserControl_ArgumentBindingSource, "AdresDoKorespondencji");
            this.adresDoKorespUC.InitLayout(Scope);

        }

        public static LocalizationKey lkAdresDoKorespondencjiInnyNizAdresZameldowania = new LocalizationKey("SELTENIX.ERP.Mag")
        {
            PurposeEnum = LocalizationPurposeEnum.MessageBoxQuestion,
            Key = "AdresDoKorespondencjiInnyNizAdresZameldowania",
            PL = "Adres do korespondencji inny niż adres zameldowania"
        };
        public static LocalizationKey lkAdresZameldowania = new LocalizationKey("SELTENIX.ERP.Mag")
        {
            PurposeEnum = LocalizationPurposeEnum.FormLinkCaptionDropDownItem,
            Key = "AdresZameldowania",
            PL = "Adres zameldowania"
        };
        public static LocalizationKey lkAdresDoKorespondencji = new LocalizationKey("SELTENIX.ERP.Mag")
        {
            PurposeEnum = LocalizationPurposeEnum.MessageBoxQuestion,
            Key = "AdresDoKorespondencji",
            PL = "Adres do korespondencji"
        };

        /// <summary>
        /// AdresDoKorespondencjiInny is a CSLA managed property, so setting it goes through
        /// SetProperty. The two address properties are plain fields with no change notification, so
        /// replacing an address object does not by itself signal the bound controls.
        /// </summary>
        public class Argument : BusinessBase<Argument>
        {
            public bool AdresDoKorespondencjiInny
            {
                get { return GetProperty(AdresDoKorespondencjiInnyProperty); }
                set { SetProperty(AdresDoKorespondencjiInnyProperty, value); }
            }
            wspAdres _AdresZameldowania = null;
            public wspAdres AdresZameldowania
            {
                get { return _AdresZameldowania; }
                set { _AdresZameldowania = value; }
            }
            wspAdres _AdresDoKorespondencji = null;
            public wspAdres AdresDoKorespondencji
            {
                get { return _AdresDoKorespondencji; }
                set { _AdresDoKorespondencji = value; }
            }
            public static PropertyInfo<bool> AdresDoKorespondencjiInnyProperty =
                RegisterProperty<bool>(typeof(Argument), new PropertyInfo<bool>("AdresDoKorespondencjiInny"));
        }

        private void adresDoKorespondencjiInnyCheckEdit_CheckedChanged(object sender, EventArgs e)
        {
            // The tab's visibility follows the box both when the user clicks it and when data
            // binding sets it.
            this.AdresDoKorespondencjiTab.PageVisible = this.adresDoKorespondencjiInnyCheckEdit.Checked;
            (this.adresTabUserControl_ArgumentBindingSource.DataSource as Argument)
                .AdresDoKorespondencjiInny = this.adresDoKorespondencjiInnyCheckEdit.Checked;
            // The tab is selected only when the box has focus, so a value loaded through binding
            // shows the tab without switching to it.
            if (this.adresDoKorespondencjiInnyCheckEdit.Focused)
                if (this.adresDoKorespondencjiInnyCheckEdit.Checked)
                {
                    AdresyPracownikaTabControl.SelectedTabPage = AdresDoKorespondencjiTab;
                }
        }

        private void adresWysylkowyInnyCheckEdit_Click(object sender, EventArgs e)
        {

        }
        public ViewScope Scope
        {
            get
            {
                return _Scope;
            }
            set
            {
                _Scope = value;
                // A null scope is only stored. Each non-null assignment runs ScopeWasSet again,
                // which repeats the binding setup.
                if (value != null)
                    this.ScopeWasSet();

            }
        }

        public void SetVisible()
        {
            AdresyPracownikaTabControl.SelectedTabPage = AdresZameldowaniaTab;
        }

        private void textEdit1_Enter(object sender, EventArgs e)
        {
            SendKeys.Send("{TAB}");
        }
        #endregion

        private void adresTabUserControl_ArgumentBindingSource_DataSourceChanged(object sender, EventArgs e)
        {
        }

        private void AdresTabControl_SelectedPageChanged(object sender, TabPageChangedEventArgs e)
        {
            this.adresDoKorespondencjiInnyCheckEdit.Parent = e.Page;
        }

        /// <summary>
        /// In each array, index 0 is the visibility and index 1 is the enabled state, so both
        /// arrays need at least two elements. For example, adresKor = {true, false} shows the
        /// correspondence address disabled and also disables the check box.
        /// </summary>
        internal void SetAdresyEnableness(bool[] adresZam, bool[] adresKor)
        {
            this.adresZameldowaniaUC.Visible = adresZam[0];
            this.adresZameldowaniaUC.Enabled = adresZam[1];

            this.adresDoKorespUC.Visible = adresKor[0];
            this.adresDoKorespUC.Enabled = adresKor[1];

            this.adresDoKorespondencjiInnyCheckEdit.Enabled = adresKor[1];
        }
    }
}
