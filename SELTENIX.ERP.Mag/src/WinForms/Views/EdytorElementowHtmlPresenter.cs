/*
 * Drives the HTML template editor. BeforeShow binds one EdytorElementowHtmlDataClass, filled from
 * the scope element EditedText, to the view's BindingSource and keeps the scope's DaneFirmy
 * element. AfterShow runs the PokazPodglad command, which passes the current text and that company
 * data through DaneFirmyController.AssignParse into the view's preview. cmdZapisz copies the text
 * back into the scope element, and the Wstaw commands insert bracketed placeholders. Scope must be
 * set before BeforeShow, and BeforeShow must run before any command, because the data set and df
 * are created there.
 */
using SELTENIX.Core.Client.Business.DataSets;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.Mag.WinForms.Views
{
    class EdytorElementowHtmlPresenter : IPresenter, IBreakPlaceContainer

	{
		EdytorElementowHtmlControl _view;
        SELTENIX.Core.Interfaces.DaneFirmy df;
		public EdytorElementowHtmlPresenter(IView view)
		{
			// The view must be an EdytorElementowHtmlControl; any other IView throws
			// InvalidCastException here and in the View setter.
			_view = (EdytorElementowHtmlControl) view;
		}

		public IView View
		{
			get { return _view; }
			set { _view = (EdytorElementowHtmlControl)value; }
            }

        private ViewScope _scope;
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

        public void Created()
        {
        }

        public void BeforeShow()
        {
            var dsets = new BindingSourceDataSet(Scope, _view.BindingSource) { DataType = typeof(EdytorElementowHtmlDataClass) };
            Scope.DataSet = dsets;	
            // Read once here; a value of another type under the DaneFirmy key makes this cast
            // throw.
            df = (SELTENIX.Core.Interfaces.DaneFirmy)Scope.Elements["DaneFirmy"]; 
            SetDataSource();
        }

        private void SetDataSource()
        {
            EdytorElementowHtmlDataClass eehdc = new EdytorElementowHtmlDataClass();
            // The element must be a string or null; only the wrapper is bound, so edits reach the
            // scope element only through cmdZapisz.
            eehdc.EditedText = (string)Scope.Elements["EditedText"];
            _view.BindingSource.DataSource = eehdc;

        }
   
        public void AfterShow()
        {
            // Shows the parsed preview as soon as the form appears, by running the command through
            // the scope rather than calling the method directly.
            Scope.Commands["PokazPodglad"].Execute();
        }

        public void Dispose()
        {
            
        }

        public void BreakPlace()
        {
        }

        #region EdytorElementowHtml

        [GinaCommand]
        public void cmdPokazPodglad()
        {
            string s = ((EdytorElementowHtmlDataClass)Scope.DataSet.Current).EditedText;
            // df is the DaneFirmy object read in BeforeShow, so this command depends on BeforeShow
            // having run.
            string s2 = SELTENIX.ERP.Mag.BO.DaneFirmyController.AssignParse(s, df, true);
            _view.PokazPodglad(s2);
        }

        [GinaCommand]
        public void cmdZapisz()
        {
            // Saves the unparsed template text, not the preview produced by AssignParse.
            Scope.Elements["EditedText"] = ((EdytorElementowHtmlDataClass)Scope.DataSet.Current).EditedText;
        }
        #endregion


        /// <summary>
        /// Each Wstaw command is grouped under the Wstaw root key and inserts one fixed bracketed
        /// token through the view's Wstaw.
        /// </summary>
        [GinaCommand(RootKey = "Wstaw")]
        public void cmdWstawNazwaFirmy()
        {
            _view.Wstaw("[NazwaFirmy]");
        }

        [GinaCommand(RootKey = "Wstaw")]
        public void cmdWstawNipFirmy()
        {
            _view.Wstaw("[NIPFirmy]");
        }

        [GinaCommand(RootKey = "Wstaw")]
        public void cmdWstawNumerKonta()
        {
            _view.Wstaw("[NumerKonta]");
        }

        [GinaCommand(RootKey = "Wstaw")]
        public void cmdWstawRegonFirmy()
        {
            _view.Wstaw("[RegonFirmy]");
        }

        [GinaCommand(RootKey = "Wstaw")]
        public void cmdWstawKRSFirmy()
        {
            _view.Wstaw("[KRSFirmy]");
        }

        [GinaCommand(RootKey = "Wstaw")]
        public void cmdWstawAdresUlicaLokal()
        {
            _view.Wstaw("[AdresFirmy.UlicaLokal]");
        }

        [GinaCommand(RootKey = "Wstaw")]
        public void cmdWstawAdresKodPocztowyMiejscowosc()
        {
            _view.Wstaw("[AdresFirmy.KodPocztowyMiejscowosc]");
        }

        [GinaCommand(RootKey = "Wstaw")]
        public void cmdWstawAdresKodPocztowy()
        {
            _view.Wstaw("[AdresFirmy.KodPocztowy]");
        }

        [GinaCommand(RootKey = "Wstaw")]
        public void cmdWstawAdresMiejscowosc()
        {
            _view.Wstaw("[AdresFirmy.Miejscowosc]");
        }
    }
}
