/*
 * Runs the wizard step that edits folder-based data source parameters for the converter. AfterShow
 * takes the ConverterEngine from the parent scope, reads its current DataSource as
 * FolderDataSourceParameters and binds it to the view. cmdWybierzFolder writes a chosen folder
 * into those parameters. cmdAkceptuj, which the wizard's Next is bound to, puts the bound object
 * back on the converter, tests it and, when the converter supports it, verifies it. Any failure
 * sets CancelIt on the command context, so the caller can see the step was rejected.
 */
using Csla;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Mag.BO;
using SELTENIX.ERP.Mag.BO.Helpers;
using System;
using System.Windows.Forms;

namespace SELTENIX.ERP.Konwertery.Client.Views
{
    internal class ParametryZrodlaDanychFolderPresenter : IPresenter, IDisposable, IBreakPlaceContainer
    {
        private ParametryZrodlaDanychFolderControl _view;

        public ParametryZrodlaDanychFolderPresenter(IView view)
        {
            _view = (ParametryZrodlaDanychFolderControl)view;
        }

        #region IPresenter Members

        public IView View
        {
            get
            {
                return _view;
            }
            set
            {
                _view = (ParametryZrodlaDanychFolderControl)value;
            }
        }

        /// <summary>
        /// Set only in AfterShow, and cmdWybierzFolder writes into it, so that command expects
        /// AfterShow to have run first.
        /// </summary>
        private FolderDataSourceParameters dataSourceParams;

        #endregion

        #region IScopeContainer Members

        SELTENIX.Core.Client.Interfaces.ViewScope _scope;
        public ViewScope Scope
        {
            get
            {
                return _scope;
            }
            set
            {
                _scope = value;
            }
        }

        #endregion

        #region IPresenter Members

        public void Created()
        {
        }

        public void BeforeShow()
        {
        }

        public void AfterShow()
        {
            // The engine lives in the parent scope, which MakeFormItem sets to the wizard form's
            // scope.
            var engine = Scope.ParentScope.Elements["Engine"] as ConverterEngine;
            dataSourceParams = engine.Converter.DataSource as FolderDataSourceParameters;
            _view.SetDataSource(dataSourceParams);
        }

        #endregion

        #region IDisposable Members

        public void Dispose()
        {
        }

        #endregion

        [GinaCommand()]
        public void cmdAkceptuj(CommandExecutionContext cec)
        {
            // Takes the current item of the binding source, which is the object bound in AfterShow
            // and possibly edited through the view.
            var data = _view.BindingSource.Current as FolderDataSourceParameters;
            var engine = Scope.ParentScope.Elements["Engine"] as ConverterEngine;
            var converter = engine.Converter;
            // The converter's DataSource is replaced before testing, so a rejected source still
            // stays assigned to the converter.
            converter.DataSource = data;
            // If the test throws, the exception is shown, the command is marked cancelled and
            // completed, and the return skips the verification step.
            try
            {
                (converter.DataSource as ITestableDataSource).TestDataSource();
            }
            catch (Exception ex)
            {
                Cops.Ui.MsgException(ex);
                cec.CancelIt = true;
                cec.Completed();
                return;
            }
            
            // Filled only by VerifyDataSource. For converters without that interface it stays
            // empty and is never shown.
            string message = string.Empty;

            var ok = true;
            // A converter that does not implement IDataSourceVerifiable is accepted as soon as the
            // test above passes.
            if(engine.Converter is IDataSourceVerifiable)
                ok = (engine.Converter as IDataSourceVerifiable).VerifyDataSource(out message);

            if (ok) cec.Completed();
            else
            {
                new MsgBox()
                {
                    MessageText = message
                }.Show();
                // Cancellation is reported through the context, and Completed is still called, so
                // the caller is told the command ended in both outcomes.
                cec.CancelIt = true;
                cec.Completed();
            }
        }

        [GinaCommand]
        public void cmdWybierzFolder(CommandExecutionContext cec)
        {
            var filename = _view.WybierzFolder();
            // A null or empty result, such as a dismissed folder dialog, leaves both the
            // parameters and the view unchanged.
            if (!string.IsNullOrEmpty(filename))
            {
                dataSourceParams.FolderName = filename;
                _view.SetFolder(filename);
            }
            cec.Completed();
        }

        #region IBreakPlaceContainer Members

        public void BreakPlace()
        {
        }

        #endregion
    }
}
