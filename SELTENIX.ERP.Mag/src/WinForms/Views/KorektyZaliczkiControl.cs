/*
 * Registers the trade-document corrections form under the KorektyZaliczki key. It reuses the base
 * control's layout and overrides only presenter creation.
 */
using System.ComponentModel;
using System.Windows.Forms;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Mag.Client.Commands;
using SELTENIX.ERP.Mag.WinForms.Views;

namespace SELTENIX.ERP.Mag.Winforms.Views
{
    [FormControl(Name = "KorektyDokumentuHandlowego", Key="KorektyZaliczki", Description = "FormDescription", Presenter = typeof(KorektyZaliczkiPresenter),
    InputElements = "InputFormElements")]
    class KorektyZaliczkiControl : KorektyDokumentuHandlowegoControl
    {
        public KorektyZaliczkiControl()
        {
        }

        protected override void CreatePresenter()
        {
            // Stores the advance-payment corrections presenter in the base control's presenter
            // field.
            _presenter = new KorektyZaliczkiPresenter(this);
        }
    }
}
