/*
 * Presenter for the note editor control. It binds to the view it is given and keeps the
 * remove-link command enabled only while the view's Pozycje list has a current row. When the first
 * current object appears, it initialises the business controller registered for the scoped type,
 * and it also configures the group lookup.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Client.Business.Interfaces;
using SELTENIX.ERP.Biblioteka.BO;
using SELTENIX.ERP.Mag.BO;
using SELTENIX.ERP.Biblioteka.Client.Lookups;
using SELTENIX.Core.Controls;
using SELTENIX.Core.Interfaces;
using SELTENIX.Core.Client.Business.Scopes;
using SELTENIX.Core.Controls.AutoComplete;

namespace SELTENIX.ERP.Biblioteka.Winforms
{
    using SCP = SELTENIX.Core.Client.Interfaces.ExecutionStage;

    internal class bibNotatkaEditorPresenter :
        IPresenter, IDisposable, ISubScopesProvider, ICurrentChangedSubscriber, IBreakPlaceContainer
    {
        private bibNotatkaEditorControl _view;
        public bibNotatkaEditorPresenter(IView view)
        {
            // The cast throws if the view is not a bibNotatkaEditorControl; the View setter
            // applies the same cast.
            _view = (bibNotatkaEditorControl)view;
        }


        public IView View
        {
            get
            {
                return _view;
            }
            set
            {
                _view = (bibNotatkaEditorControl)value;
            }
        }
        private ViewScope scope;
        public ViewScope Scope { get => scope; set => scope = value; }

        [GinaCommand(RootKey = "Powiazania")]
        public void cmdUsunPowiazanie()
        {
            // Acts on the view's Pozycje list, not on the note held in the scope's data set.
            _view.Pozycje.RemoveCurrent();
        }
        public static LocalizationKey lkBrakAktywnejPozycji =
            new LocalizationKey("SELTENIX.ERP.Biblioteka")
            {
                PurposeEnum = LocalizationPurposeEnum.ControlText,
                Key = "BrakAktywnejPozycji",
                PL = "Brak aktywnej pozycji"
            };
        public void Created()
        {

        }

        /// <summary>
        /// Disables the remove-link command under the BrakAktywnejPozycji reason key. It then
        /// subscribes to CurrentChanged, so the command is re-enabled whenever a current row exists
        /// and disabled again when it is null.
        /// </summary>
        public void BeforeShow()
        {
            ((Scope)Scope).Commands[cmdUsunPowiazanie].SetEnabled(lkBrakAktywnejPozycji.Key, false);

            _view.Pozycje.CurrentChanged += delegate
                           {
                               ((Scope)Scope).Commands[cmdUsunPowiazanie].SetEnabled(lkBrakAktywnejPozycji.Key, _view.Pozycje.Current != null);
                           };
        }
        public void AfterShow() { }

        /// <summary>
        /// Reads the scope's current data set object, cast to bibNotatka.
        /// </summary>
        private bibNotatka bibNotatkaCurrent
        {
            get
            {
                return (bibNotatka)((Scope)Scope).DataSet.Current;
            }
        }



        public void Dispose()
        {

        }


        public List<ViewScope> GetSubScopes()
        {
            // Returning null reports that the editor has no sub-scopes.
            return null;
        }

        public void CurrentChanged(bool firstTime)
        {
            // Only the first current change initialises the controller; the scope is expected to
            // be a SingleBusinessViewScope, and a missing controller is skipped.
            if (firstTime)
            {
                SingleBusinessViewScope waluto = Scope as SingleBusinessViewScope;
                IBusinessController bc = Cops.Business.Controllers[waluto.ScopedType];
                if (bc != null)
                    bc.Init(waluto);
            }
        }

        public void BreakPlace()
        {
        }

        internal void InitLookupGrupa(AutoCompleteRepositoryItem autoCompleteRepositoryItem)
        {
            bibGrupaLookupConfiguration.MakeStandardConfiguration(autoCompleteRepositoryItem);
        }
    }
}
