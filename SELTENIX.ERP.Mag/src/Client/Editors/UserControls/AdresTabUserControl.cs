/*
 * Shows the invoice, correspondence and shipping addresses as tab pages of one tab control, with
 * every editor bound to a single Argument object through
 * adresTabUserControl_ArgumentBindingSource. The caller should put an Argument instance in the
 * binding source and then set Scope. Setting Scope localizes the captions and binds each
 * AdresUserControl to its property path on that source. The two check boxes show or hide the extra
 * tabs and write their state back into the Argument. Changing tabs moves both check boxes onto the
 * newly selected page.
 */
#region

using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

using Csla;
using DevExpress.LookAndFeel;
using DevExpress.Utils;

using SELTENIX.Core.Client;
using SELTENIX.Core.Client.Interfaces;

using SELTENIX.Core.Controls.Helpers;
using SELTENIX.Core.Interfaces;

using SELTENIX.ERP.Mag.BO;

#endregion

namespace SELTENIX.ERP.Mag.Client.Editors.UserControls
{
    /// <summary>
    /// Informacje o adresie (rejestrowym, do korespondencji, wysyłkowym, inne)
    /// </summary>
    public partial class AdresTabUserControl : DevExpress.XtraEditors.XtraUserControl
    {
        #region Propereties

        #region Argument

        /// <summary>
        /// Business object behind the binding source. The two flags are managed CSLA properties
        /// that go through GetProperty/SetProperty. The three wspAdres addresses are plain fields,
        /// and their setters raise no change notification.
        /// </summary>
        [Serializable]
        public class Argument : BusinessBase<Argument>
        {

            /// <summary>
            /// The registered name must match the "AdresDoKorespondencjiInny" member string that
            /// the designer binds the check box's EditValue to.
            /// </summary>
            public static PropertyInfo<bool> AdresDoKorespondencjiInnyProperty = RegisterProperty<bool>(typeof(Argument),
                new PropertyInfo<bool>("AdresDoKorespondencjiInny"));
            public bool AdresDoKorespondencjiInny
            {
                get { return GetProperty(AdresDoKorespondencjiInnyProperty); }
                set { SetProperty(AdresDoKorespondencjiInnyProperty, value); }
            }

            /// <summary>
            /// The registered name must match the "AdresWysylkowyInny" binding member used by the
            /// shipping check box.
            /// </summary>
            public static PropertyInfo<bool> AdresWysylkowyInnyProperty = RegisterProperty<bool>(typeof(Argument),
            new PropertyInfo<bool>("AdresWysylkowyInny"));
            public bool AdresWysylkowyInny
            {
                get { return GetProperty(AdresWysylkowyInnyProperty); }
                set { SetProperty(AdresWysylkowyInnyProperty, value); }
            }

            /// <summary>
            /// The invoice editor binds to the path "AdresDoFaktury", and its country code binds to
            /// "AdresDoFaktury.KodKraju", so both resolve through this property.
            /// </summary>
            private wspAdres _AdresDoFaktury;
            public wspAdres AdresDoFaktury
            {
                get { return _AdresDoFaktury; }
                set { _AdresDoFaktury = value; }
            }

            private wspAdres _AdresDoKorespondencji;
            public wspAdres AdresDoKorespondencji
            {
                get { return _AdresDoKorespondencji; }
                set { _AdresDoKorespondencji = value; }
            }

            private wspAdres _AdresWysylkowy;
            public wspAdres AdresWysylkowy
            {
                get { return _AdresWysylkowy; }
                set { _AdresWysylkowy = value; }
            }

            public Argument()
            {
            }

        }

        #endregion

        /// <summary>
        /// Label keys resolved in ScopeWasSet with Localize(Scope.ConfigurationName). PL holds the
        /// Polish text for each key.
        /// </summary>
        public static SELTENIX.Core.Interfaces.LocalizationKey lkAdresDoKorespondencjiInnyNizAdresDoFaktury = new LocalizationKey("SELTENIX.ERP.Mag")
        {
            PurposeEnum = LocalizationPurposeEnum.Label,
            Key = "AdresDoKorespondencjiInnyNizAdresDoFaktury",
            PL = "Adres do korespondencji inny niż adres do faktury"
        };

        public static SELTENIX.Core.Interfaces.LocalizationKey lkAdresWysylkowyInnyNizAdresDoFaktury = new LocalizationKey("SELTENIX.ERP.Mag")
        {
            PurposeEnum = LocalizationPurposeEnum.Label,
            Key = "AdresWysylkowyInnyNizAdresDoFaktury",
            PL = "Adres wysyłkowy inny niż adres do faktury"
        };

        public static SELTENIX.Core.Interfaces.LocalizationKey lkAdresWysylkowy = new LocalizationKey("SELTENIX.ERP.Mag")
        {
            PurposeEnum = LocalizationPurposeEnum.Label,
            Key = "AdresWysylkowy",
            PL = "Adres wysyłkowy"
        };

        public static SELTENIX.Core.Interfaces.LocalizationKey lkAdresDoKorespondencji = new LocalizationKey("SELTENIX.ERP.Mag")
        {
            PurposeEnum = LocalizationPurposeEnum.Label,
            Key = "AdresDoKorespondencji",
            PL = "Adres do korespondencji"
        };

        public static SELTENIX.Core.Interfaces.LocalizationKey lkAdresDoFaktury = new LocalizationKey("SELTENIX.ERP.Mag")
        {
            PurposeEnum = LocalizationPurposeEnum.Label,
            Key = "AdresDoFaktury",
            PL = "Adres do faktury"
        };


        #region Overriden
            #region Scope
        /// <summary>
        /// Backing field for Scope. It stays null until the Scope setter runs.
        /// </summary>
        private ViewScope _Scope;
        #endregion
        #endregion
        #endregion


        #region Overriden
        public AdresTabUserControl()
        {
            InitializeComponent();

            XtraTabControlHelper.CorrectFocus(AdresTabControl);
            AdresTabControl.SelectedTabPage = null;//Żeby bindings inicjalizował się w konstruktorze
        }
        #endregion


        /// <summary>
        /// Each array needs at least two elements: [0] sets the editor's visibility and [1] sets
        /// whether it is enabled. For the correspondence and shipping arrays, [1] also enables the
        /// matching check box. For example, adresWysylkowy = {true, false} shows the shipping
        /// editor read-only and locks its check box. An array shorter than two throws
        /// IndexOutOfRangeException.
        /// </summary>
        public void SetPermissions(bool[] adresDoFaktury,
        bool[] adresDoKorespondencji, bool[] adresWysylkowy)
        {

            this.adresDoFakturyUC.Visible = adresDoFaktury[0];
            this.adresDoFakturyUC.Enabled = adresDoFaktury[1];

            this.adresDoKorespUC.Visible = adresDoKorespondencji[0];
            this.adresDoKorespUC.Enabled = adresDoKorespondencji[1];
            this.adresDoKorespondencjiInnyCheckEdit.Enabled = adresDoKorespondencji[1];

            this.adresWysylkowyUC.Visible = adresWysylkowy[0];
            this.adresWysylkowyUC.Enabled = adresWysylkowy[1];
            this.adresWysylkowyInnyCheckEdit.Enabled = adresWysylkowy[1];
        }

        void InitBindings()
        {

        }

        /// <summary>
        /// Reads Scope.ConfigurationName, so Scope must not be null. The Scope setter only calls
        /// this method when the value is non-null.
        /// </summary>
        public void ScopeWasSet()
        {
            this.AdresDoFakturyTab.Text = AdresTabUserControl.lkAdresDoFaktury.Localize(Scope.ConfigurationName);
            this.AdresDoKorespondencjiTab.Text = AdresTabUserControl.lkAdresDoKorespondencji.Localize(Scope.ConfigurationName);
            this.AdresWysylkowyTab.Text = AdresTabUserControl.lkAdresWysylkowy.Localize(Scope.ConfigurationName);

            this.adresDoKorespondencjiInnyCheckEdit.Text = AdresTabUserControl.lkAdresDoKorespondencjiInnyNizAdresDoFaktury.Localize(Scope.ConfigurationName);
            this.adresWysylkowyInnyCheckEdit.Text = AdresTabUserControl.lkAdresWysylkowyInnyNizAdresDoFaktury.Localize(Scope.ConfigurationName);


            this.adresDoFakturyUC.InitBindings(this.adresTabUserControl_ArgumentBindingSource, "AdresDoFaktury");
            this.adresDoFakturyUC.InitLayout(Scope);
            // DataSourceUpdateMode.Never makes this a one-way binding. It pushes
            // AdresDoFaktury.KodKraju into the editor's UniqueId and never writes the value back.
            adresDoFakturyUC.kodKrajuTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("UniqueId", this.adresTabUserControl_ArgumentBindingSource, "AdresDoFaktury.KodKraju", true, System.Windows.Forms.DataSourceUpdateMode.Never));

            this.adresDoKorespUC.InitBindings(this.adresTabUserControl_ArgumentBindingSource, "AdresDoKorespondencji");
            this.adresDoKorespUC.InitLayout(Scope);

            this.adresWysylkowyUC.InitBindings(this.adresTabUserControl_ArgumentBindingSource, "AdresWysylkowy");
            this.adresWysylkowyUC.InitLayout(Scope);
            
        }

        /// <summary>
        /// Keeps the correspondence tab's visibility and Argument.AdresDoKorespondencjiInny in step
        /// with the check box. The binding source's DataSource must be an Argument instance here,
        /// or the cast yields null.
        /// </summary>
        private void adresDoKorespondencjiInnyCheckEdit_CheckedChanged(object sender, EventArgs e)
        {
            this.AdresDoKorespondencjiTab.PageVisible = this.adresDoKorespondencjiInnyCheckEdit.Checked;
            (this.adresTabUserControl_ArgumentBindingSource.DataSource as Argument).AdresDoKorespondencjiInny = this.adresDoKorespondencjiInnyCheckEdit.Checked;

            // The tab is selected only when the check box has focus, meaning the user ticked it. A
            // change that comes from binding while data loads shows the tab but does not switch to
            // it.
            if (this.adresDoKorespondencjiInnyCheckEdit.Focused)
                if (this.adresDoKorespondencjiInnyCheckEdit.Checked)
                {
                    this.AdresTabControl.SelectedTabPage = this.AdresDoKorespondencjiTab;
                }
        }

        /// <summary>
        /// Does the same for the shipping tab and Argument.AdresWysylkowyInny. It selects the tab
        /// only when the user ticks the focused check box.
        /// </summary>
        private void adresWysylkowyInnyCheckEdit_CheckedChanged(object sender, EventArgs e)
        {
            this.AdresWysylkowyTab.PageVisible = this.adresWysylkowyInnyCheckEdit.Checked;
            (this.adresTabUserControl_ArgumentBindingSource.DataSource as Argument).AdresWysylkowyInny = this.adresWysylkowyInnyCheckEdit.Checked;
            if (this.adresWysylkowyInnyCheckEdit.Focused)
                if (this.adresWysylkowyInnyCheckEdit.Checked)
                {
                    this.AdresTabControl.SelectedTabPage = this.AdresWysylkowyTab;
                }
        }

        private void adresDoKorespondencjiInnyCheckEdit_Click(object sender, EventArgs e)
        {
        }

        private void adresWysylkowyInnyCheckEdit_Click(object sender, EventArgs e)
        {
        }

        #region ScopeContract

        /// <summary>
        /// Assigning null stores null but skips the localization and binding work in ScopeWasSet.
        /// </summary>
        public ViewScope Scope
        {
            get { return this._Scope; }
            set {
                this._Scope = value;
                if (value != null) ScopeWasSet();
            }
        }
        #endregion

        /// <summary>
        /// The constructor leaves no tab selected, so this selects the invoice tab. The selection
        /// raises SelectedPageChanged.
        /// </summary>
        public void SetVisible()
        {
            this.AdresTabControl.SelectedTabPage = this.AdresDoFakturyTab;
        }

        /// <summary>
        /// Sends a Tab keystroke whenever the editor is entered, so focus moves on to the next
        /// control.
        /// </summary>
        private void textEdit1_Enter(object sender, EventArgs e)
        {
            SendKeys.Send("{TAB}");
        }




        /// <summary>
        /// Win32 GetFocus returns the handle of the window that has keyboard focus in the calling
        /// thread's message queue.
        /// </summary>
        [DllImport("user32.dll")]
        static extern IntPtr GetFocus();

        private void adresTabUserControl_ArgumentBindingSource_DataSourceChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// A control has only one parent. Reassigning Parent moves both check boxes from the
        /// previous page onto the newly selected one, so they appear on whichever tab is shown.
        /// </summary>
        private void AdresTabControl_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            adresDoKorespondencjiInnyCheckEdit.Parent = e.Page;
            adresWysylkowyInnyCheckEdit.Parent = e.Page;
        }
    }
}
