/*
 * Binds the conversion errors gathered by the wizard to this view, writes them to a text log file
 * and shows that file's path. BeforeShow reads the error list that the wizard controller holds
 * under "ErrorsLog" and binds it to the grid. It then writes the file and passes its path to the
 * view. The path is built once per presenter and cached, so the show-log command opens the same
 * file that BeforeShow wrote. The other lifecycle hooks do nothing.
 */
using System;
using System.Collections.Generic;
using System.IO;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Client.Wizzard;
using SELTENIX.Core.Interfaces;
using SELTENIX.Core.Interfaces.BussinesConversion;
using SELTENIX.ERP.Mag.BO.Helpers;

namespace SELTENIX.ERP.Konwertery.Client.Views
{
    internal class LogBledowKonwersjiPresenter : IPresenter, IDisposable, IBreakPlaceContainer
    {
        private LogBledowKonwersjiControl _view;
        
        public LogBledowKonwersjiPresenter(IView view)
        {
            _view = (LogBledowKonwersjiControl)view;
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
                _view = (LogBledowKonwersjiControl)value;
            }
        }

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
            // Scope must already be assigned and must hold the "WizzardController" element, which
            // MakeFormItem puts into each step's form scope. The "ErrorsLog" entry is set by the
            // KoniecKonwersji step's view selector, and only when errors exist.
            var wc = Scope.Elements["WizzardController"] as WizzardController;
            var errorList = wc.Data["ErrorsLog"] as List<ConversionError>;
            _view.BindingSource.DataSource = errorList;

            // The file is written before SetText, so the path shown already names an existing
            // file.
            ZapiszLog(errorList);
            _view.SetText(logFileName);
        }

        /// <summary>
        /// Holds the full log path and stays empty until the logFileName getter first runs.
        /// </summary>
        private string _logFileName;
        private string logFileName {
            get 
            {
                // Only the first read builds the path, so the timestamp in the file name is fixed
                // at that moment. Later reads, including the one in cmdPokazPlikLoguBledow, get
                // the same path back.
                if (String.IsNullOrEmpty(_logFileName))
                {
                    var commonAppPath = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData);
                    var path = Path.Combine(commonAppPath, "SELTENIX");
                    // Each folder level under the common application data folder is created when
                    // it is missing, before the next level is combined onto it.
                    if(!Directory.Exists(path)) Directory.CreateDirectory(path);
                    path = Path.Combine(path, "ErrorConversionLogs");
                    if (!Directory.Exists(path)) Directory.CreateDirectory(path);
                    // Gives a name such as conversion_log_ followed by year, month and day, an
                    // underscore, then the hour and minute.
                    var logName = String.Format("conversion_log_{0:yyyyMMdd_hhmm}.txt", DateTime.Now);
                    path = Path.Combine(path, logName);
                    _logFileName = path;
                }
                return _logFileName;
            }
        }

        private void ZapiszLog(List<ConversionError> errorList)
        {
            // StreamWriter opened on a path replaces any existing file with that name. Disposing
            // it at the end of the using block flushes and closes the file.
            using (StreamWriter sw = new StreamWriter(logFileName))
            {
                foreach (var er in errorList)
                {
                    // Each error takes four lines: Element, Description, Record and Exception.
                    // String.Format renders a null value as empty text.
                    sw.WriteLine(String.Format("Element: {0}\r\nDescription: {1}\r\nRecord: {2}\r\nException: {3}",
                        er.Source, er.Description, er.Record, er.ConversionException));
                }
            }
        }

        public void AfterShow()
        {
        }

        #endregion

        #region IDisposable Members

        public void Dispose()
        {
        }

        #endregion

        [GinaCommand(Paralell=false)]
        public void cmdPokazPlikLoguBledow(CommandExecutionContext cec)
        {
            // Asks the shell to open the log with the program associated with .txt files. This
            // relies on BeforeShow having already written the file.
            ShellExecuteHelper.ShellExecute(IntPtr.Zero, "open", logFileName, "", "", ShellExecuteHelper.ShowCommands.SW_SHOWDEFAULT);
            cec.Finished();
        }

        #region IBreakPlaceContainer Members

        public void BreakPlace()
        {
        }

        #endregion
    }
}
