/*
 * Presenter for the dunning-stage editor. It holds the editor control as its view, starts the
 * business controller for the edited type when the first current object arrives, and wires lookups
 * that fill the stage's upper or lower text. The lookup handlers read Scope.DataSet.Current, so
 * Scope must be set before they fire. The selected text's id is written at once, and its full
 * object and name are set either from the found object or after an asynchronous load.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Client.Business.Interfaces;
using SELTENIX.ERP.Mag.Client.Lookups;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Mag.BO;
using SELTENIX.Core.Controls.AutoComplete;
using Csla;
using SELTENIX.Core.Client;
using SELTENIX.Core.Controls;
using Csla.Core;
using SELTENIX.Core.Client.Business.Scopes;
using Cops = SELTENIX.ERP.Mag.Client.Cops;
using Csla.Xaml;


namespace SELTENIX.ERP.Mag.WinForms
{
    class finStopienWezwaniaDoZaplatyEditorPresenter : IPresenter, IBreakPlaceContainer
    {
        finStopienWezwaniaDoZaplatyEditorControl _view;

        public finStopienWezwaniaDoZaplatyEditorPresenter(IView view)
        {
            // The cast through object compiles for any IView and throws InvalidCastException at
            // run time unless the view is a finStopienWezwaniaDoZaplatyEditorControl.
            _view = (finStopienWezwaniaDoZaplatyEditorControl)(object)view;
        }

        public IView View
        {
            get { return _view; }
            set { _view = (finStopienWezwaniaDoZaplatyEditorControl)(object)value; }
        }

        public ViewScope Scope { get; set; }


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

        BO.finStopienWezwaniaDoZaplaty finStopienWezwaniaDoZaplaty
        {
            get
            {
                // Requires Scope and its DataSet to be set; the current object must be a
                // finStopienWezwaniaDoZaplaty, or the cast throws.
                return (BO.finStopienWezwaniaDoZaplaty)Scope.DataSet.Current;
            }
        }


        #region IDisposable Members

        public void Dispose()
        {
        }

        #endregion


        #region ISubScopesProvider Members

        public List<ViewScope> GetSubScopes()
        {
            return null;
        }

        #endregion

        public void CurrentChanged(bool firstTime)
        {
            // Runs only on the first call, and Scope must be a SingleBusinessViewScope, since a
            // failed as-cast leaves sbSc null; if no controller is registered for the scoped type,
            // nothing is initialised.
            if (firstTime)
            {
                var sbSc = Scope as SingleBusinessViewScope;
                IBusinessController controller = Cops.Business.Controllers[sbSc.ScopedType];
                if (controller != null) controller.Init(sbSc);
            }
        }

        #region IBreakPlaceContainer Members

        public void BreakPlace()
        {
        }

        #endregion





        /// <summary>
        /// A ktoryTekst of "nad" binds the lookup to the upper text (IdTresciNad,
        /// finTrescDokumentuWindykacyjnego, TrescNad); any other value binds it to the lower text
        /// (IdTresciPod, finTrescDokumentuWindykacyjnego1, TrescPod).
        /// </summary>
        internal void InitLookupTresc(AutoCompleteRepositoryItem repositoryItem, string ktoryTekst)
        {

            finTrescDokumentuWindykacyjnegoLookupConfiguration.MakeStandardConfiguration(repositoryItem);

            // Supplies the id currently stored on the edited stage for the chosen slot.
            repositoryItem.BusinessBindingOperator.OnGetUid = (a, b) =>
            {
                var src = (Scope.DataSet.Current as BO.finStopienWezwaniaDoZaplaty);
                
                if (ktoryTekst == "nad")
                    return src.IdTresciNad;
                else
                    return src.IdTresciPod;
            };

            repositoryItem.BusinessBindingOperator.OnApplyData += (o, e) =>
                {
                    if (e.FoundObject == null) return;
                    var stopien = (Scope.DataSet.Current as BO.finStopienWezwaniaDoZaplaty);

                    // IdTresci must be a boxed int; the id is stored before the name, so it stays
                    // set even if the later load fails.
                    int idTresci = (int)UnifiedValuesHelper.Get(e.FoundObject, "IdTresci");
                    
                    if (ktoryTekst == "nad")
                        stopien.IdTresciNad = idTresci;
                    else
                        stopien.IdTresciPod = idTresci;

                    // When the found object is already a full text record, it and its name are
                    // copied directly and no load is made.
                    var tresc = e.FoundObject as BO.finTrescDokumentuWindykacyjnego;

                    if (tresc != null)
                    {
                        if (ktoryTekst == "nad")
                        {
                            stopien.finTrescDokumentuWindykacyjnego = tresc;
                            stopien.TrescNad = tresc.Nazwa;
                        }
                        else
                        {
                            stopien.finTrescDokumentuWindykacyjnego1 = tresc;
                            stopien.TrescPod = tresc.Nazwa;
                        }
                        return;
                    }


                    int id = idTresci;

                    // Otherwise the record is fetched by id, and the callback writes to the stage
                    // captured above even if the current object has changed in the meantime.
                    BO.finTrescDokumentuWindykacyjnego.BeginGet(id, (o2, e2) =>
                        {
                            // The else pairs with the inner if, so either slot is updated only
                            // when the load succeeded; on error the reference and name are left
                            // unchanged.
                            if (e2.Error == null)
                                if (ktoryTekst == "nad")
                                {
                                    stopien.finTrescDokumentuWindykacyjnego = e2.Object;
                                    stopien.TrescNad = e2.Object.Nazwa;
                                }
                                else
                                {
                                    stopien.finTrescDokumentuWindykacyjnego1 = e2.Object;
                                    stopien.TrescPod = e2.Object.Nazwa;
                                }
                        }

                        );
                };            
        }


    }
}
