using System.Windows.Forms;
using SELTENIX.Core.Client.Interfaces;

namespace SELTENIX.ERP.Uprawnienia.Client.Views
{
    /// <summary>
    /// Widok uprawnień wielu ról dla kontekstu; jego prezenter (UprawnieniaWieluRolDlaKontekstuPresenter)
    /// niczego jeszcze w nim nie pokazuje.
    /// </summary>
    public class UprawnieniaWieluRolDlaKontekstuControl : UserControl, IView
    {
        private readonly UprawnieniaWieluRolDlaKontekstuPresenter _presenter;

        public UprawnieniaWieluRolDlaKontekstuControl()
        {
            _presenter = new UprawnieniaWieluRolDlaKontekstuPresenter(this);
        }

        public IPresenter IPresenter
        {
            get { return _presenter; }
        }
    }
}
