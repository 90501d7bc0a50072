using System;
using System.Collections.Generic;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Mag.BO.Custom;

namespace SELTENIX.ERP.Mag.WinForms
{
    /// <summary>
    /// Wynik eksportu faktur do ECOD: lista EcodExportInfo z elementu "DS" (numer, kontrahent,
    /// zapisany plik, status).
    /// </summary>
    public class EksportDoEcodWynikPresenter : IPresenter, IDisposable, IBreakPlaceContainer
    {
        private EksportDoEcodWynikControl _view;

        public EksportDoEcodWynikPresenter(IView view)
        {
            _view = (EksportDoEcodWynikControl)view;
        }

        public IView View
        {
            get { return _view; }
            set { _view = (EksportDoEcodWynikControl)value; }
        }

        ViewScope _Scope;
        public ViewScope Scope
        {
            get { return _Scope; }
            set { _Scope = value; }
        }

        public void Created() { }

        public void BeforeShow()
        {
            _view.BindingSource.DataSource = Scope.Elements.GetOrDefault("DS") as List<EcodExportInfo> ?? new List<EcodExportInfo>();
        }

        public void AfterShow() { }

        public void Dispose() { }

        public void BreakPlace() { }
    }
}
