/*
 * Presenter for the SQL data-source step. AfterShow binds the converter's SqlDataSourceParameters
 * to the view. The accept command stores the edited object as the converter's DataSource, tests
 * it, and then runs the converter's optional data-source verification. A failure in either check
 * shows a message, sets CancelIt and completes the command.
 */
using System;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.Konwertery.Client.Views
{
    class ParametryZrodlaDanychSQLPresenter : IPresenter
    {
        ParametryZrodlaDanychSQLControl _view;

        public ParametryZrodlaDanychSQLPresenter(IView view) { _view = (ParametryZrodlaDanychSQLControl)view; }

        public IView View { get { return _view; } set { _view = (ParametryZrodlaDanychSQLControl)value; } }
        public ViewScope Scope { get; set; }
        public void Created() { }

        public void BeforeShow() { }

        public void AfterShow()
        {
            var e = Scope.ParentScope.Elements["Engine"] as ConverterEngine;
            var ss = e.Converter.DataSource as SqlDataSourceParameters;
            _view.SetDataSource(ss);
        }

        public void Dispose() { }

        public void BreakPlace() { }

        #region Command Handlery
        [GinaCommand]
        public void cmdAkceptuj(CommandExecutionContext cec)
        {
            // The data source is replaced before the test runs, so a failed test still leaves the
            // converter holding the edited parameters.
            var ss = _view.BindingSource.Current as SqlDataSourceParameters;
            var engine = Scope.ParentScope.Elements["Engine"] as ConverterEngine;
            var converter = engine.Converter;
            converter.DataSource = ss;

            try
            {
                (converter.DataSource as ITestableDataSource).TestDataSource();
            }
            catch (Exception x)
            {
                // Any exception from the test is shown through Cops.Ui, and the early return skips
                // the converter's own verification below.
                Cops.Ui.MsgException(x);
                cec.CancelIt = true;
                cec.Completed();
                return;
            }
            string retMessage = String.Empty;
            bool retValue = true;
            // This check is reached only after the test succeeds. A converter that does not
            // implement IDataSourceVerifiable passes, because retValue stays true.
            if (engine.Converter is IDataSourceVerifiable) retValue = (engine.Converter as IDataSourceVerifiable).VerifyDataSource(out retMessage);
            if (retValue) cec.Completed();
            else
            {
                new MsgBox { MessageText = retMessage }.Show();
                cec.CancelIt = true;
                cec.Completed();
            }
        }
        #endregion Command Handlery
    }
}
