using System;
using System.Collections.Generic;
using SELTENIX.Core.Client.Business.Interfaces;
using SELTENIX.Core.Client.Business.Scopes;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Controls.AutoComplete;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Mag.BO;
using SELTENIX.ERP.Mag.Client.Lookups;

namespace SELTENIX.ERP.Mag.WinForms.Views
{
    /// <summary>
    /// A finance document's line in its own editor, opened by the document editor: a new line (insert scope) is
    /// added to its document's lines on saving; an edited copy (update scope, the original line in the scope
    /// element "PozycjaOryginalna") is written back to the original. Nothing goes to the database here: the
    /// lines are saved with their document.
    /// </summary>
    internal class hanPozycjaDokumentuFinansowegoEditorPresenter : IPresenter, IDisposable, ISubScopesProvider, ICurrentChangedSubscriber
    {
        private hanPozycjaDokumentuFinansowegoEditorControl _view;

        public hanPozycjaDokumentuFinansowegoEditorPresenter(IView view)
        {
            _view = (hanPozycjaDokumentuFinansowegoEditorControl)view;
        }

        public IView View
        {
            get { return _view; }
            set { _view = (hanPozycjaDokumentuFinansowegoEditorControl)value; }
        }

        private ViewScope _scope;

        public ViewScope Scope
        {
            get { return _scope; }
            set { _scope = value; }
        }

        public void Created()
        {
            _view.Created();
        }

        public void BeforeShow()
        {
        }

        public void AfterShow()
        {
        }

        private hanPozycjaDokumentuFinansowego Pozycja
        {
            get { return (hanPozycjaDokumentuFinansowego)Scope.DataSet.Current; }
        }

        public void Dispose()
        {
        }

        public List<ViewScope> GetSubScopes()
        {
            return null;
        }

        public void CurrentChanged(bool firstTime)
        {
            if (firstTime)
            {
                var scope = Scope as SingleBusinessViewScope;
                var controller = Mag.Client.Cops.Business.Controllers[scope.ScopedType];
                if (controller != null)
                    controller.Init(scope);
            }
        }

        internal void InitRozrachunekLookup(AutoCompleteRepositoryItem autoCompleteRepositoryItem)
        {
            RozrachunekPodmiotuLookupConfiguration.MakeDokumentFinansowyConfiguration(autoCompleteRepositoryItem,
                () => Pozycja.DokumentFinansowy,
                () => Pozycja);
        }

        /// <summary>
        /// Accepts the line: a new one joins its document's lines, an edited copy is written back to the
        /// original line of the document.
        /// </summary>
        [GinaCommand]
        public void cmdSave(CommandExecutionContext cec)
        {
            _view.BindingSource.EndEdit();
            var pozycja = Pozycja;
            var oryginalna = Scope.Elements.ContainsKey("PozycjaOryginalna") ? Scope.Elements["PozycjaOryginalna"] as hanPozycjaDokumentuFinansowego : null;
            if (oryginalna != null)
                oryginalna.PrzepiszZ(pozycja);
            else if (!pozycja.DokumentFinansowy.hanPozycjaDokumentuFinansowegos.Contains(pozycja))
                pozycja.DokumentFinansowy.hanPozycjaDokumentuFinansowegos.Add(pozycja);
            pozycja.DokumentFinansowy.PrzeliczSumaRozliczenia();
            cec.Stage = ExecutionStage.AfterSave;
            cec.Finished();
        }
    }
}
