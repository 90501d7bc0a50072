/*
 * Displays the bank name and account number of a counterparty's primary bank account through two
 * text edits. These are bound to finRachunekBankowyPodstawowy paths on the public
 * konKontrahentBindingSource, which must receive a konKontrahent instance for values to appear.
 */
using System.Windows.Forms;
using SELTENIX.ERP.Mag.BO;
using DevExpress.XtraEditors;
using SELTENIX.Core.Controls.Controls;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.ERP.Mag.Client.Editors;
using DevExpress.XtraEditors.Controls;
using SELTENIX.Core.Client.Business.Scopes;
using SELTENIX.Core.Interfaces;
using SELTENIX.Core.Client;
using SELTENIX.ERP.Mag.BO.Simple;




namespace SELTENIX.ERP.Mag.Client.Editors.UserControls
{
    public partial class RachunkiKontrahentaUserControl : DevExpress.XtraEditors.XtraUserControl
    {
        public RachunkiKontrahentaUserControl()
        {
            InitializeComponent();
        }

        private void ginaPanel1_Paint(object sender, PaintEventArgs e)
        {

        }

        private void buttonEdit1_OpenLink(object sender, OpenLinkEventArgs e)
        {
            ShowRachunki();



        }

        private void ShowRachunki()
        {
        }
    }
}
