// Stands in for the RaksSQL account-renumbering view's control (in no file): the plainest view of its presenter.
using System.Collections.Generic;
using System.Windows.Forms;
using SELTENIX.Core.Client.Interfaces;

namespace SELTENIX.ERP.Mag.BO.Custom
{
    [FormControl(Name = "PrzenumerowanieKontRaksSql", Description = "FormDescription", Presenter = typeof(PrzenumerowanieKontRaksSqlPresenter), InputElements = "InputFormElements")]
    public class PrzenumerowanieKontRaksSqlControl : UserControl, ITransferrableView
    {
        private readonly PrzenumerowanieKontRaksSqlPresenter _presenter;

        public PrzenumerowanieKontRaksSqlControl()
        {
            Name = "PrzenumerowanieKontRaksSqlControl";
            _presenter = new PrzenumerowanieKontRaksSqlPresenter(this);
        }

        public IList<Control> TransferrableControls
        {
            get { return null; }
        }

        public IPresenter IPresenter
        {
            get { return _presenter; }
        }
    }
}
