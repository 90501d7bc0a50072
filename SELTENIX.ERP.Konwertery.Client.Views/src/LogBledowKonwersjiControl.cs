/*
 * Displays the errors from a data conversion in a read-only grid bound to ConversionError items,
 * with columns for source, system exception and description. Above the grid sits an HTML panel
 * that SetText fills with a notice naming the log file. The constructor builds the designer layout
 * first and then creates its presenter, which the IPresenter property exposes.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using SELTENIX.Core.Client.Interfaces;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using SELTENIX.Core.Interfaces;
using SELTENIX.Core.Interfaces.BussinesConversion;

namespace SELTENIX.ERP.Konwertery.Client.Views
{
    [FormControl(Name = "LogBledowKonwersji",
        Description = "FormDescription",
        Presenter = typeof (KoniecKonwersjiPresenter),
        InputElements = "InputFormElements")]
    public partial class LogBledowKonwersjiControl : UserControl,
                                                      ITransferrableView
    {
        #region Fields

        /// <summary>
        /// Created in the constructor and never replaced, so IPresenter returns the same instance
        /// for the lifetime of the control.
        /// </summary>
        private LogBledowKonwersjiPresenter _presenter = null;

        #endregion

        #region Interface Implementations

        #region ITransferrableView Members

        public IList<Control> TransferrableControls
        {
            // Returns null, meaning this view offers no controls to transfer.
            get { return null; }
        }

        #endregion

        #region IView Members

        public IPresenter IPresenter
        {
            get { return _presenter; }
        }

        #endregion

        #endregion

        public LogBledowKonwersjiControl()
        {
            InitializeComponent();
            // Runs after InitializeComponent, so the presenter sees a control whose child editors
            // and grid already exist.
            _presenter = new LogBledowKonwersjiPresenter(this);
        }

        internal void SetText(string plikLoga)
        {
            // The rich edit's DocumentFormat is Html, so this markup is rendered rather than shown
            // as text. The message says the conversion ended with errors, names the file plikLoga
            // (inserted at {0} in bold) and says some data was not transferred.
            rt.Text = string.Format(
                "<html>\r\n    <body>\r\n            <h1><span style=\"color:#ff0000;\">Konwersja zakończyła się błędami</span></h1>\r\n            <p>Lista błęd&oacute;w została zapisana w pliku <strong>{0}</strong></p>\r\n            <p>Niektóre dane nie zostały przeniesione</p>\r\n    <body>\r\n</html>", plikLoga);
        }
    }
}
