/*
 * Presenter for the report editor control: it keeps the view and the scope whose current record is
 * the edited report. CurrentChanged initialises the business controller for the scoped type on its
 * first call. On each call it clears the Systemowy flag on records in an insert scope and sets
 * whether Save commands are available. The InitLookup methods set up autocomplete editors through
 * the lookup configuration classes. Each subscribes to OnApplyData so that a chosen entry writes
 * its id and related object into the current report.
 */
namespace SELTENIX.ERP.Report.Client.Editors
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Windows.Forms;

    using Csla;
    using Csla.Core;
    using Csla.Validation;

    using SELTENIX.Core.Client.Interfaces;
    using SELTENIX.Core.Controls.AutoComplete;
    using SELTENIX.Core.Interfaces;
    using BO = SELTENIX.ERP.Report.BO;
    using SELTENIX.ERP.Report.Client.Lookups;

    /// <summary>
    /// The members required by the implemented interfaces are empty or return null, except Created
    /// and CurrentChanged.
    /// </summary>
    class rapRaportEditorPresenter : IPresenter, IDisposable, ISubScopesProvider, ICurrentChangedSubscriber, IBreakPlaceContainer
    {
        private rapRaportEditorControl _view;

        /// <summary>
        /// The setter casts, so assigning any view other than rapRaportEditorControl throws
        /// InvalidCastException.
        /// </summary>
        public IView View
        {
            get
            {
                return _view;
            }
            set
            {
                _view = (rapRaportEditorControl)value;
            }
        }

        /// <summary>
        /// Must be set before CurrentChanged or any lookup handler runs, since both read the
        /// current record through it.
        /// </summary>
        private ViewScope io;

        public ViewScope Scope
        {
            get
            {
                return io;
            }
            set
            {
                io = value;
            }
        }

        /// <summary>
        /// The view is cast here too, so a mismatched view fails at construction.
        /// </summary>
        public rapRaportEditorPresenter(IView view)
        {
            _view = (rapRaportEditorControl)view;
        }

        /// <summary>
        /// Forwards creation to the view.
        /// </summary>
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

        /// <summary>
        /// Read on every access, so lookup handlers act on whichever record is current when they
        /// fire, not when they were subscribed.
        /// </summary>
        private BO.rapRaport CurrentRaport
        {
            get
            {
                return (BO.rapRaport)Scope.DataSet.Current;
            }
        }

        #region IDisposable Members

        public void Dispose()
        {
        }

        #endregion
        #region ISubScopesProvider Members

        /// <summary>
        /// Returns null rather than an empty list; there are no sub-scopes.
        /// </summary>
        public List<ViewScope> GetSubScopes()
        {
            return null;
        }

        #endregion
        #region IBreakPlaceContainer Members
        /// <exclude />
        public void BreakPlace()
        {
        }

        #endregion
        #region ICurrentChangedSubscriber Members

        public void CurrentChanged(Boolean firstTime)
        {
            // The scope is treated as SingleBusinessViewScope, and the controller registered for
            // its scoped type is initialised with it, if one exists.
            if (firstTime)
            {
                var t = (Scope as SELTENIX.Core.Client.Business.Scopes.SingleBusinessViewScope);
                var process = Cops.Business.Controllers[t.ScopedType];
                if (process != null)
                {
                    process.Init(t);
                }
            }

            if (Scope.DataSet.Current != null)
            {
                // A new record in an insert scope whose Systemowy is true is switched to false. It
                // is then revalidated with an empty callback so its rules reflect the change.
                if ((Scope is SELTENIX.Core.Client.Business.Scopes.InsertScope) && (Scope.DataSet.Current as BO.rapRaport).Systemowy.GetValueOrDefault() && (Scope.DataSet.Current as BO.rapRaport).Systemowy != null)
                {
                    (Scope.DataSet.Current as BO.rapRaport).Systemowy = false;
                    (Scope.DataSet.Current as BO.rapRaport).Validate((o, e) => { });

                }

                // Outside developer mode, both save commands are enabled only when Systemowy is
                // explicitly false. For example, with null, GetValueOrDefault gives false and the
                // negation gives true, but the null check fails, so saving is disabled. True also
                // disables saving, under the reason key CantModifySystemObject.
                if (!Cops.Core.IsDeveloperMode)
                {
                    Scope.Commands["Save"].SetEnabled("CantModifySystemObject", !(Scope.DataSet.Current as BO.rapRaport).Systemowy.GetValueOrDefault() && (Scope.DataSet.Current as BO.rapRaport).Systemowy != null);
                    Scope.Commands["SaveAndClose"].SetEnabled("CantModifySystemObject", !(Scope.DataSet.Current as BO.rapRaport).Systemowy.GetValueOrDefault() && (Scope.DataSet.Current as BO.rapRaport).Systemowy != null);

                }
            }

        }

        #endregion
        
        /// <summary>
        /// Sets up the data-view lookup and keeps IdWidokuDanych and rapWidokDanych on the current
        /// report in step with the user's choice.
        /// </summary>
        internal void InitLookupWidokDanych(AutoCompleteRepositoryItem autoCompleteRepositoryItem)
        {
            LookupConfigurationWidokDanych.MakeStandardConfiguration(autoCompleteRepositoryItem);
            autoCompleteRepositoryItem.BusinessBindingOperator.OnApplyData += delegate(object o, ApplyDataArgs e)
            {
                // With no found object, the report keeps its previous id and related object.
                if (e.FoundObject == null)
                    return;
                // The id is unboxed as Int64, so the found object must hold a boxed long under
                // this name.
                CurrentRaport.IdWidokuDanych = (Int64)e.FoundObject.Get("IdWidokuDanych");
                // A full business object is assigned directly. Any other result only carries the
                // id, so the object is fetched asynchronously and assigned when it arrives. On an
                // error, the id is already updated but the related object keeps its old value.
                if (e.FoundObject is BO.rapWidokDanych)
                    CurrentRaport.rapWidokDanych = (BO.rapWidokDanych)e.FoundObject;
                else
                    BO.rapWidokDanych.BeginGet(CurrentRaport.IdWidokuDanych, delegate(object o2, Csla.DataPortalResult<BO.rapWidokDanych> e2)
                    {
                        if (e2.Error == null)
                            CurrentRaport.rapWidokDanych = e2.Object;
                    });
           };
        }

        /// <summary>
        /// Same pattern as the data-view lookup, applied to IdModulu and rapModul.
        /// </summary>
        internal void InitLookupModul(AutoCompleteRepositoryItem autoCompleteRepositoryItem)
        {
            LookupConfigurationModul.MakeStandardConfiguration(autoCompleteRepositoryItem);
            autoCompleteRepositoryItem.BusinessBindingOperator.OnApplyData += delegate(object o, ApplyDataArgs e)
            {
                if (e.FoundObject == null)
                    return;
                CurrentRaport.IdModulu = (Int64)e.FoundObject.Get("IdModulu");
                if (e.FoundObject is BO.rapModul)
                    CurrentRaport.rapModul = (BO.rapModul)e.FoundObject;
                else
                    BO.rapModul.BeginGet(CurrentRaport.IdModulu, delegate(object o2, Csla.DataPortalResult<BO.rapModul> e2)
                    {
                        if (e2.Error == null)
                            CurrentRaport.rapModul = e2.Object;
                    });
           };
        }

        /// <summary>
        /// Same pattern, applied to IdGrupyRaportow and rapGrupaRaportow.
        /// </summary>
        internal void InitLookupGrupa(AutoCompleteRepositoryItem autoCompleteRepositoryItem)
        {
            LookupConfigurationGrupaRaportow.MakeStandardConfiguration(autoCompleteRepositoryItem);
            autoCompleteRepositoryItem.BusinessBindingOperator.OnApplyData += delegate(object o, ApplyDataArgs e)
            {
                if (e.FoundObject == null)
                    return;
                CurrentRaport.IdGrupyRaportow = (Int64)e.FoundObject.Get("IdGrupyRaportow");
                if (e.FoundObject is BO.rapGrupaRaportow)
                    CurrentRaport.rapGrupaRaportow = (BO.rapGrupaRaportow)e.FoundObject;
                else
                    BO.rapGrupaRaportow.BeginGet(CurrentRaport.IdGrupyRaportow, delegate(object o2, Csla.DataPortalResult<BO.rapGrupaRaportow> e2)
                    {
                        if (e2.Error == null)
                            CurrentRaport.rapGrupaRaportow = e2.Object;
                    });
           };
        }

        /// <summary>
        /// Same pattern, applied to IdTypuRaportu and rapTypRaportu.
        /// </summary>
        internal void InitLookupTyp(AutoCompleteRepositoryItem autoCompleteRepositoryItem)
        {
            LookupConfigurationTypRaportu.MakeStandardConfiguration(autoCompleteRepositoryItem);
            autoCompleteRepositoryItem.BusinessBindingOperator.OnApplyData += delegate(object o, ApplyDataArgs e)
            {
                if (e.FoundObject == null)
                    return;
                CurrentRaport.IdTypuRaportu = (Int64)e.FoundObject.Get("IdTypuRaportu");
                if (e.FoundObject is BO.rapTypRaportu)
                    CurrentRaport.rapTypRaportu = (BO.rapTypRaportu)e.FoundObject;
                else
                    BO.rapTypRaportu.BeginGet(CurrentRaport.IdTypuRaportu, delegate(object o2, Csla.DataPortalResult<BO.rapTypRaportu> e2)
                    {
                        if (e2.Error == null)
                            CurrentRaport.rapTypRaportu = e2.Object;
                    });
           };
        }

        /// <summary>
        /// Same pattern, but this id is an int and the report property is nullable, hence the unbox
        /// to int and the use of Value when fetching.
        /// </summary>
        internal void InitLookupRodzajWygladu(AutoCompleteRepositoryItem autoCompleteRepositoryItem)
        {
            LookupConfigurationRodzajWygladuRaportu.MakeStandardConfiguration(autoCompleteRepositoryItem);
            autoCompleteRepositoryItem.BusinessBindingOperator.OnApplyData += delegate(object o, ApplyDataArgs e)
            {
                if (e.FoundObject == null)
                    return;
                CurrentRaport.IdRodzajuWygladuRaportu = (int)e.FoundObject.Get("IdRodzajuWygladuRaportu");
                if (e.FoundObject is BO.rapRodzajWygladuRaportu)
                    CurrentRaport.rapRodzajWygladuRaportu = (BO.rapRodzajWygladuRaportu)e.FoundObject;
                else
                    BO.rapRodzajWygladuRaportu.BeginGet(CurrentRaport.IdRodzajuWygladuRaportu.Value, delegate(object o2, Csla.DataPortalResult<BO.rapRodzajWygladuRaportu> e2)
                    {
                        if (e2.Error == null)
                            CurrentRaport.rapRodzajWygladuRaportu = e2.Object;
                    });
           };
        }
    }
}
