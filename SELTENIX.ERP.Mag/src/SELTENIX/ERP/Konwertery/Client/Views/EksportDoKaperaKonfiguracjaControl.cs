/*
 * Edits one EksportDoKaperaWybor object: the designer's BindingSource binds six text editors (file
 * path and five descriptions) to its properties. The constructor builds the presenter with this
 * view, and the view exposes the edited item through WyborCurrent and a file-choice dialog through
 * WyborPliku.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.ERP.Mag.BO.Custom;

namespace SELTENIX.ERP.Konwertery.Client.Views
{
    [FormControl(
        Name = "EksportDoKaperaKonfiguracja",
        Description = "FormDescription",
        Presenter = typeof(EksportDoKaperaKonfiguracjaPresenter),
        InputElements = "InputFormElements")]
    public partial class EksportDoKaperaKonfiguracjaControl : UserControl, ITransferrableView
    {
        public EksportDoKaperaKonfiguracjaControl()
        {
            InitializeComponent();
            // The presenter is created after InitializeComponent, so BindingSource and the editors
            // already exist when it receives this view.
            _presenter = new EksportDoKaperaKonfiguracjaPresenter(this);
        }

        #region IView members

        public IList<Control> TransferrableControls
        {
            get
            {
                return null;
            }
        }

        public IPresenter IPresenter
        {
            get { return _presenter; }
        }
        #endregion


        /// <summary>
        /// Returns BindingSource.Current as object, which is null while the source holds no item.
        /// </summary>
        public object WyborCurrent
        {
            get { return BindingSource.Current; }
        }

        /// <summary>
        /// Opens at c:\ with the second filter (*.kpm) preselected; returns the chosen path, or
        /// null on cancel.
        /// </summary>
        internal string WyborPliku()
        {
            var nameFile = DialogOps.CreateSaveFileDialog();
            nameFile.RestoreDirectory = true;
            nameFile.InitialDirectory = @"c:\";
            nameFile.Filter = "Plik tekstowy (*.txt)|*.txt|Plik kpm (*.kpm)|*.kpm|Wszystkie pliki (*.*)|*.*";
            nameFile.FilterIndex = 2;
            if (nameFile.ShowDialog() == DialogResult.OK)
                return nameFile.FileName;
            return null;
        }

        #region Private Fields

        private EksportDoKaperaKonfiguracjaPresenter _presenter;

        #endregion
    }
}
