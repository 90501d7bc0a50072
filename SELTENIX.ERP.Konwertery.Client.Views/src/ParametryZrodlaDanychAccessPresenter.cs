/*
 * Presenter for the Access data-source step. After the view is shown, it hands the converter's
 * current AccessFileDataSourceParameters to the view. A file-picker command writes the chosen MDB
 * path into the bound object, and the accept command assigns that bound object as the converter's
 * DataSource. The engine comes from the parent scope's "Engine" element.
 */
using System;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.Konwertery.Client.Views
{
    class ParametryZrodlaDanychAccessPresenter : IPresenter
    {
        ParametryZrodlaDanychAccessControl _view;

        public ParametryZrodlaDanychAccessPresenter(IView view) { _view = (ParametryZrodlaDanychAccessControl)view; }

        public IView View { get { return _view; } set { _view = (ParametryZrodlaDanychAccessControl)value; } }
        public ViewScope Scope { get; set; }
        public void Created() { }

        public void BeforeShow() { }

        public void AfterShow()
        {
            var e = Scope.ParentScope.Elements["Engine"] as ConverterEngine;
            // The `as` cast yields null when the converter's DataSource is some other parameter
            // type, and the view then receives that null.
            var ss = e.Converter.DataSource as AccessFileDataSourceParameters;
            _view.SetDataSource(ss);
        }
        public void Dispose() { }

        public void BreakPlace() { }

        #region Command Handlery

        [GinaCommand]
        public void cmdAkceptuj(CommandExecutionContext cec)
        {
            // SaveAccessConfiguration returns true on its only path, so this command completes
            // without setting CancelIt.
            bool retBool = SaveAccessConfiguration();
            if (!retBool) cec.CancelIt = true; 
            cec.Completed();
        }

        [GinaCommand]
        public void cmdWybierzPlik(CommandExecutionContext cec)
        {
            // A null result leaves PathToMdbFile as it was. Otherwise the path goes into the bound
            // parameters object, and the converter only sees it once accept assigns that object.
            string pliczek = _view.WybierzPlik();
            if (pliczek != null)
            {
                (_view.BindingSource.Current as AccessFileDataSourceParameters).PathToMdbFile = pliczek;
            }
            cec.Completed();
        }

        private bool SaveAccessConfiguration()
        {
            // The object currently bound in the view becomes the converter's data source,
            // replacing whatever was there before.
            var ss = _view.BindingSource.Current as AccessFileDataSourceParameters;
            var engine = Scope.ParentScope.Elements["Engine"] as ConverterEngine;
            engine.Converter.DataSource = ss;
            return true;
        }
        #endregion Command Handlery
    }
}
