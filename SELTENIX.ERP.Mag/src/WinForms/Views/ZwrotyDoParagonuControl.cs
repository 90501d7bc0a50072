/*
 * Form control registered under key ZwrotyDoParagonu that reuses KorektyDokumentuHandlowegoControl
 * and differs only in the presenter it creates.
 */
using System.Windows.Forms;
using SELTENIX.ERP.Mag.WinForms.Views;
using SELTENIX.Core.Client.Interfaces;
using System.ComponentModel;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Controls;


namespace SELTENIX.ERP.Mag.Winforms.Views
{
    [FormControlAttribute(Name = "KorektyDokumentuHandlowego", Key = "ZwrotyDoParagonu", Description = "FormDescription", Presenter = typeof(ZwrotyDoParagonuPresenter), InputElements="InputFormElements")]
    class ZwrotyDoParagonuControl : KorektyDokumentuHandlowegoControl
    {
        public ZwrotyDoParagonuControl() : base()
        {
        }

        /// <summary>
        /// Overrides the base hook so this control is paired with ZwrotyDoParagonuPresenter, the
        /// same presenter named in its FormControlAttribute.
        /// </summary>
        protected override void CreatePresenter()
        {
            _presenter = new ZwrotyDoParagonuPresenter(this);
        }
    }

}
