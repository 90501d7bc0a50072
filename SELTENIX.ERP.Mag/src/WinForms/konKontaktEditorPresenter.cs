/*
 * Presenter for the contact editor, linking autocomplete lookups to the current contact and to the
 * current contact element. On the first current-record change it initialises the konKontakt
 * business controller. If the contact already has a contractor, it shows the contractor's short
 * name in a disabled control and copies its id into IdPodmiotu. Each InitLookup method applies a
 * lookup configuration and may attach handlers that copy the chosen row's ids into the bound
 * object. When the chosen row is not already the full business object, that object is fetched
 * asynchronously, and the UI is frozen during the contractor and type fetches.
 */
using System;
using System.Collections.Generic;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Mag.Client.Lookups;
using Csla;
using SELTENIX.ERP.Mag.Client;

namespace SELTENIX.ERP.Mag.WinForms
{
    using Csla;
    using SELTENIX.Core.Client;
    using SELTENIX.Core.Client.Business.Interfaces;
    using SELTENIX.Core.Controls.AutoComplete;
    using SELTENIX.ERP.Mag.BO;
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;

    internal class konKontaktEditorPresenter : IPresenter, IDisposable, ISubScopesProvider, ICurrentChangedSubscriber
    {
        /// <summary>
        /// Message shown while the UI is frozen for the type and subtype fetch.
        /// </summary>
        public static LocalizationKey lkTrwaPobieranieDanych = new LocalizationKey("SELTENIX.ERP.Mag") { PurposeEnum = LocalizationPurposeEnum.ParameterInPlainText, Key = "TrwaPobieranieDanych", PL = @"Trwa pobieranie danych." };
        /// <summary>
        /// Message shown while the UI is frozen for the contractor fetch.
        /// </summary>
        public static LocalizationKey lkTrwaPobieranieDanychKontrahenta = new LocalizationKey("SELTENIX.ERP.Mag") { PurposeEnum = LocalizationPurposeEnum.ParameterInPlainText, Key = "TrwaPobieranieDanychKontrahenta", PL = @"Trwa pobieranie danych kontrahenta." };
        private konKontaktEditorControl _view;

        public konKontaktEditorPresenter(IView view)
        {
            // A direct cast, so a view of any other type throws InvalidCastException here instead
            // of leaving a null field.
            this._view = (konKontaktEditorControl) view;
        }

        public void AfterShow()
        {
        }

        public void BeforeShow()
        {
        }

        public void CurrentChanged(bool firstTime)
        {
            if (firstTime)
            {
                IBusinessController controller = Cops.Business.Controllers.Get<Mag.BO.konKontakt>();
                if (controller != null)
                {
                    // The scope must be a SingleBusinessViewScope, or the cast throws.
                    controller.Init((SELTENIX.Core.Client.Business.Scopes.SingleBusinessViewScope) this.Scope);
                }
                if (this.KontaktCurrent.Kontrahent != null)
                {
                    this._view.SetKontrahentAndDisableControl(this.KontaktCurrent.Kontrahent.NazwaKrotka);
                    // Copies the attached contractor's id so IdPodmiotu and the contractor object
                    // agree before editing starts.
                    this.KontaktCurrent.IdPodmiotu = new long?(this.KontaktCurrent.Kontrahent.IdKontrahenta);
                }
            }
        }

        public void Created()
        {
            this._view.Created();
        }

        public void Dispose()
        {
        }

        public List<ViewScope> GetSubScopes()
        {
            return null;
        }

        internal void InitLookupDzialRepositoryItem(AutoCompleteRepositoryItem autoCompleteRepositoryItem)
        {
            KontaktLookupConfiguration.MakeDzialConfiguration(autoCompleteRepositoryItem);
        }

        internal void InitLookupKontrahentRepositoryItem(AutoCompleteRepositoryItem autoCompleteRepositoryItem)
        {
            // The contractor configuration receives the scope, so Scope must already be set when
            // this runs.
            KontrahentLookupConfiguration.MakeStandardConfiguration(autoCompleteRepositoryItem, this.Scope);
            autoCompleteRepositoryItem.BusinessBindingOperator.OnApplyData += delegate (object o, ApplyDataArgs e)
            {
                EventHandler<DataPortalResult<konKontrahent>> callback = null;
                if (e != null)
                {
                    // The contact is read from the binding source when data is applied, not
                    // captured when the handler was attached.
                    var kon = this._view.BindingSource.Current as konKontakt;
                    if (e.Accepted)
                    {
                        // An accepted lookup that found nothing returns and leaves the contact
                        // unchanged.
                        if (e.FoundObject == null)
                        {
                        return;
                    }
                        // The id is read by name whatever the found object's type and unboxed as
                        // long, so the row must carry IdKontrahenta as a long.
                        kon.IdPodmiotu = (long)UnifiedValuesHelper.Get(e.FoundObject, "IdKontrahenta");
                        // A full contractor object is assigned at once; any other row type
                        // triggers a fetch by the id.
                        if (e.FoundObject is konKontrahent)
                        {
                            kon.konKontrahent = (konKontrahent) e.FoundObject;
                        }
                        else
                        {
                            var criteria = new konKontrahent.DokumentHandlowyCriteria(kon.IdPodmiotu.Value);
                            if (callback == null)
                            {
                                callback = delegate (object o2, DataPortalResult<konKontrahent> e2)
                                {
                                    // The UI is unfrozen before the error check so it is released
                                    // on failure as well; on error the message is shown.
                                    Ui.UnFreeze();
                                    if (e2.WhenErrorThenShow()) return;
                                    kon.konKontrahent = e2.Object;
                                };
                            }
                            konKontrahent.BeginGet(criteria, callback);
                            // Freeze is called after BeginGet has started, and the callback
                            // releases it.
                            Ui.Freeze(lkTrwaPobieranieDanychKontrahenta);
                        }
                    }
                    else
                    {
                        // A rejected lookup clears the contractor only when the user changed the
                        // editor text; otherwise the existing contractor stays.
                        var oo = (AutoCompleteTextEditor)o;
                        if (oo.UserModifiedText)
                        {
                            kon = this._view.BindingSource.Current as konKontakt;
                            kon.konKontrahent = null;
                        kon.IdPodmiotu = -1L;
                    }
                }
            }
        };
        }

        internal void InitLookupPodtypElementuRepositoryItem(AutoCompleteRepositoryItem podtypRepositoryItems)
        {
            KontaktyLookupsConfiguration.MakePodtypElementuConfiguration(podtypRepositoryItems);
            // Before each subtype query, the type-id filter is switched on and set to the current
            // element's type, so only subtypes of that type are offered. With no current element
            // the filter uses -1. The chain of as-casts assumes the configured engine, maker and
            // settings types; any mismatch throws NullReferenceException.
            podtypRepositoryItems.QueryOperator.QueryEngine.OnBeforeQueryStarted += delegate (object o, CancelEventArgs e)
            {
                wspElementKontaktu element = this._view.wspElementKontaktusBindingSource.Current as wspElementKontaktu;
                FreeQueryEngine qe = podtypRepositoryItems.QueryOperator.QueryEngine as FreeQueryEngine;
                SqlQueryStringMaker qsm = qe.QueryStringMaker as SqlQueryStringMaker;
                QueryTypElementuKontaktuPodtyp qs = qsm.Settings as QueryTypElementuKontaktuPodtyp;
                qs.FwIdTypu.Use = true;
                int idTypu = -1;
                if (element != null)
                {
                    idTypu = element.IdTypu;
                }
                qs.FwIdTypu.SetValuesAndUse(new object[] { idTypu });
            };
            podtypRepositoryItems.BusinessBindingOperator.OnApplyData += delegate (object o, ApplyDataArgs e) {
                if (e != null)
                {
                    EventHandler<DataPortalResult<wspPodtypElementuKontaktu>> callback = null;
                    var element = this._view.wspElementKontaktusBindingSource.Current as wspElementKontaktu;
                    // When nothing was found, both the subtype id (set to 0) and the subtype
                    // object are cleared.
                    if (e.FoundObject == null)
                    {
                        element.IdPodtypu = 0;
                    element.wspPodtypElementuKontaktu = null;
                }
                    else
                    {
                        element.IdPodtypu = (int)e.FoundObject.GetPropertyValue("IdPodtypu");
                        // A row that is already a subtype object is assigned directly; any other
                        // row is fetched by id. A failed fetch leaves the previous subtype object
                        // in place, with no message and no UI freeze.
                        if (e.FoundObject is wspPodtypElementuKontaktu)
                        {
                            element.wspPodtypElementuKontaktu = (wspPodtypElementuKontaktu)e.FoundObject;
                        }
                        else
                        {
                            int id = element.IdPodtypu;
                            if (callback == null)
                            {
                                callback = delegate (object o2, DataPortalResult<wspPodtypElementuKontaktu> e2)
                                {
                                    if (e2.Error == null)
                                    {
                                        element.wspPodtypElementuKontaktu = e2.Object;
                                    }
                                };
                            }
                            wspPodtypElementuKontaktu.BeginGet(id, callback);
                        }
                    }
                }
            };
        }

        internal void InitLookupStanowiskoRepositoryItem(AutoCompleteRepositoryItem autoCompleteRepositoryItem)
        {
            KontaktLookupConfiguration.MakeStanowiskoConfiguration(autoCompleteRepositoryItem);
        }

        internal void InitLookupTypElementuRepositoryItem(AutoCompleteRepositoryItem typRepositoryItem)
        {
            KontaktyLookupsConfiguration.MakeTypIPodtypElementuConfiguration(typRepositoryItem);
            // Supplies the current element's IdTypu as the uid, or 0 when no element is current.
            typRepositoryItem.BusinessBindingOperator.OnGetUid = (o, e) => ((this._view.wspElementKontaktusBindingSource.Current == null) ? 0 : (this._view.wspElementKontaktusBindingSource.Current as wspElementKontaktu).IdTypu);
            typRepositoryItem.BusinessBindingOperator.OnApplyData += delegate (object o, ApplyDataArgs e) {
                // When no row was chosen, the element is not changed.
                if (e != null && e.FoundObject != null)
                {
                    var element = this._view.wspElementKontaktusBindingSource.Current as wspElementKontaktu;
                    element.IdTypu = (int)e.FoundObject.GetPropertyValue("IdTypu");
                    wspTypElementuKontaktu.BeginGet(element.IdTypu, delegate (object o2, DataPortalResult<wspTypElementuKontaktu> e2) {
                        EventHandler<DataPortalResult<wspPodtypElementuKontaktu>> callback = null;
                        // Every path of this callback ends in UnFreeze, either directly or inside
                        // the subtype callback, so the freeze set below is released whether the
                        // fetches succeed or fail. A failed type fetch is not reported to the
                        // user.
                        if (e2.Error == null)
                        {
                            element.wspTypElementuKontaktu = e2.Object;
                            // When the chosen row also has IdPodtypu, the subtype is fetched as
                            // well and the UI stays frozen until it arrives.
                            if (e.FoundObject.HasProperty("IdPodtypu"))
                            {
                                element.IdPodtypu = (int)e.FoundObject.GetPropertyValue("IdPodtypu");
                                int id = element.IdPodtypu;
                                if (callback == null)
                                {
                                    callback = delegate (object o3, DataPortalResult<wspPodtypElementuKontaktu> e3) {
                                        Ui.UnFreeze();
                                            if (e3.Error == null)
                                            {
                                                element.wspPodtypElementuKontaktu = e3.Object;
                                            }
                                        };
                                    }
                                    wspPodtypElementuKontaktu.BeginGet(id, callback);
                                }
                                else
                                {
                                    Ui.UnFreeze();
                                }
                            }
                            else
                            {
                                Ui.UnFreeze();
                            }
                        });
                    // Freeze is set after the type fetch has started, and the callback chain above
                    // releases it.
                    Ui.Freeze(lkTrwaPobieranieDanych);
                    }
            };
        }

        public IView View
        {
            get
            {
                return this._view;
            }
            set
            {
                this._view = (konKontaktEditorControl) value;
            }
        }

        /// <summary>
        /// Assumes Scope is a Scope whose DataSet current item is a konKontakt.
        /// </summary>
        private SELTENIX.ERP.Mag.BO.konKontakt KontaktCurrent =>
            ((SELTENIX.ERP.Mag.BO.konKontakt)((SELTENIX.Core.Client.Interfaces.Scope)this.Scope).DataSet.Current);

        /// <summary>
        /// Set from outside the class; CurrentChanged and the contractor lookup both read it.
        /// </summary>
        public ViewScope Scope { get; set; }
    }
}
