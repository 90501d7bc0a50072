/*
 * Presenter for the wspElementKontaktu editor. It configures three lookups: type with subtype,
 * subtype filtered by the chosen type, and contact person. Each writes the picked ids onto the
 * element that is current in the view's BindingSource. When the lookup returns something other
 * than the business object, the related object is fetched by id with BeginGet, and a failed fetch
 * leaves the old object in place. On the first CurrentChanged, it initializes the business
 * controller registered for the scope's type.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.ERP.Mag.BO;
using DevExpress.XtraLayout;
using SELTENIX.Core.Controls.AutoComplete;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Mag.Client.Lookups;
using SELTENIX.Core.Client.Business.Scopes;
using SELTENIX.Core.Client.Business.Interfaces;
using SELTENIX.ERP.Mag.Client;

namespace SELTENIX.ERP.Mag.WinForms
{
    /// <summary>
    /// Element kontaktu editor
    /// </summary>
    internal class wspElementKontaktuEditorPresenter : IPresenter, IDisposable, ISubScopesProvider, ICurrentChangedSubscriber, IBreakPlaceContainer
    {
        private wspElementKontaktuEditorControl _view;

        /// <summary>
        /// The view must be a wspElementKontaktuEditorControl, or the cast throws
        /// InvalidCastException. The View setter has the same rule.
        /// </summary>
        public wspElementKontaktuEditorPresenter(IView view)
        {
            _view = (wspElementKontaktuEditorControl)view;
        }

        public IView View
        {
            get
            {
                return _view;
            }
            set
            {
                _view = (wspElementKontaktuEditorControl)value;
            }
        }

        private ViewScope _scope;

        public ViewScope Scope
        {
            get { return _scope; }
            set { _scope = value; }
        }

        public void Created()
        {
            // chodzi o to, zeby lookupy zaczely dzialac od poczatku, a bindingi tez sobie elegancko przebiegly
            _view.Created();
        }

        public void BeforeShow()
        {
            
        }

        public void AfterShow()
        {
         
        }

        /// <summary>
        /// Wybrany element
        /// </summary>
        private wspElementKontaktu ElementKontaktuCurrent
        {
            get
            {
                // Reads the current element from the scope's data set. The lookup handlers below
                // read it from the view's BindingSource instead.
                return (wspElementKontaktu)Scope.DataSet.Current;
            }
        }

        #region Lookupy

        /// <summary>
        /// One pick sets both IdTypu and IdPodtypu from the found object. Clearing the lookup sets
        /// both ids to 0 and both related objects to null.
        /// </summary>
        internal void InitLookupTypElementuRepositoryItem(AutoCompleteRepositoryItem autoCompleteRepositoryItem)
        {
            KontaktyLookupsConfiguration.MakeTypIPodtypElementuConfiguration(autoCompleteRepositoryItem);
            autoCompleteRepositoryItem.BusinessBindingOperator.OnApplyData += delegate(object o, ApplyDataArgs e)
            {
                if (e == null)
                    return;

                wspElementKontaktu element = _view.BindingSource.Current as wspElementKontaktu;

                if (e.FoundObject == null)
                {
                    element.IdTypu = 0;
                    element.IdPodtypu = 0;
                    element.wspTypElementuKontaktu = null;
                    element.wspPodtypElementuKontaktu = null;
                    return;
                }

                element.IdTypu = (int)e.FoundObject.GetPropertyValue("IdTypu");
                element.IdPodtypu = (int)e.FoundObject.GetPropertyValue("IdPodtypu");
                
                // Both fetches start before the UI is frozen. Only the subtype callback unfreezes,
                // and it does so before checking its error, so the UI is released even when that
                // fetch fails. The type callback does not touch the freeze.
                wspTypElementuKontaktu.BeginGet(element.IdTypu, (o2, e2) =>
                {
                    if (e2.Error == null)
                    {
                        element.wspTypElementuKontaktu = e2.Object;
                    }
                });

                wspPodtypElementuKontaktu.BeginGet(element.IdPodtypu, (o3, e3) =>
                {
                    Cops.Ui.UnFreeze();

                    if (e3.Error == null)
                    {
                        element.wspPodtypElementuKontaktu = e3.Object;
                    }
                });

                // Freezes the UI with the "Trwa pobieranie danych." message until the subtype
                // fetch completes.
                Cops.Ui.Freeze(wspElementKontaktuEditorPresenter.lkTrwaPobieranieDanych);

            };
        }

        public static LocalizationKey lkTrwaPobieranieDanych = new LocalizationKey("SELTENIX.ERP.Mag")
        {
            PurposeEnum = LocalizationPurposeEnum.UIControl,
            Key = "TrwaPobieranieDanych",
            PL = "Trwa pobieranie danych.",
        };
        #endregion Lookupy

        #region Podtyp

        /// <summary>
        /// Dzieki temu, nie dajemy mozliwosci wybierania z calej listy podtypow, ale tylko z podtypow ktore maja IdTypu takie
        /// same jak wybrane IdTypu.
        /// </summary>
        /// <param name="autoCompleteRepositoryItem"></param>
        internal void InitLookupPodtypElementuRepositoryItem(AutoCompleteRepositoryItem autoCompleteRepositoryItem)
        {
            KontaktyLookupsConfiguration.MakePodtypElementuConfiguration(autoCompleteRepositoryItem);
            // Runs before every subtype search and limits the results to subtypes of the element's
            // current IdTypu. The casts require the configured engine to be a FreeQueryEngine
            // whose SqlQueryStringMaker holds QueryTypElementuKontaktuPodtyp settings.
            autoCompleteRepositoryItem.QueryOperator.QueryEngine.OnBeforeQueryStarted += delegate(object o, CancelEventArgs e)
            {
                wspElementKontaktu element = _view.BindingSource.Current as wspElementKontaktu;
                var subEngine = autoCompleteRepositoryItem.QueryOperator.QueryEngine as FreeQueryEngine;
                var sqlMaker = subEngine.QueryStringMaker as SqlQueryStringMaker;
                var query = sqlMaker.Settings as QueryTypElementuKontaktuPodtyp;
                query.FwIdTypu.Use = true;
                // The value is read at search time. After the type is cleared, IdTypu is 0, and
                // the filter then asks for subtypes with IdTypu 0.
                query.FwIdTypu.SetValuesAndUse(element.IdTypu);
            };
            autoCompleteRepositoryItem.BusinessBindingOperator.OnApplyData += delegate(object o, ApplyDataArgs e)
            {
                if (e == null)
                    return;

                wspElementKontaktu element = _view.BindingSource.Current as wspElementKontaktu;

                // Clearing the lookup clears only the subtype. IdTypu and the type object keep
                // their values.
                if (e.FoundObject == null)
                {
                    element.IdPodtypu = 0;
                    element.wspPodtypElementuKontaktu = null;
                }
                else
                {
                    element.IdPodtypu = (int)e.FoundObject.GetPropertyValue("IdPodtypu");

                    // A found subtype business object is used directly. Any other result, such as
                    // a query row, needs a separate fetch by id.
                    if (e.FoundObject is wspPodtypElementuKontaktu)
                    {
                        element.wspPodtypElementuKontaktu = (wspPodtypElementuKontaktu)e.FoundObject;
                    }
                    else // trzeba go pobrac z Business Portal
                    {
                        int idPodtypu = element.IdPodtypu;

                        wspPodtypElementuKontaktu.BeginGet(idPodtypu, (o2, e2) =>
                        {
                            if (e2.Error == null)
                            {
                                element.wspPodtypElementuKontaktu = e2.Object;
                            }
                        });
                    }
                }

            };

        }
        #endregion Podtyp

        #region OsobaKontaktowa

        internal void InitLookupOsobaKontaktowaRepositoryItem(AutoCompleteRepositoryItem autoCompleteRepositoryItem)
        {
            KontaktyLookupsConfiguration.MakeKontaktEmailTelefonConfiguration(autoCompleteRepositoryItem);
            autoCompleteRepositoryItem.BusinessBindingOperator.OnApplyData += delegate(object o, ApplyDataArgs e)
            {
                if (e == null)
                    return;

                wspElementKontaktu element = _view.BindingSource.Current as wspElementKontaktu;

                // The chosen contact's IdKontaktu is stored as the element's IdPodmiotu. A cleared
                // selection clears the contact id and the contact object.
                if (e.FoundObject == null)
                {
                    element.IdPodmiotu = null;
                    element.konKontakt = null;
                    return;
                }

                // The contact id must come back as a long, or the unboxing cast throws.
                element.IdPodmiotu = (long)e.FoundObject.GetPropertyValue("IdKontaktu");

                // A found konKontakt object is stored directly. Otherwise it is fetched by id, and
                // a failed fetch leaves the previous contact.
                if (e.FoundObject is konKontakt)
                {
                    element.konKontakt = (konKontakt)e.FoundObject;
                }
                else // trzeba go pobrac z Business Portal
                {
                    long idPodmiotu = element.IdPodmiotu ?? 0;

                    konKontakt.BeginGet(idPodmiotu, (o2, e2) =>
                    {
                        if (e2.Error == null)
                        {
                            element.konKontakt = e2.Object;
                        }
                    });
                }

            };

        }

        #endregion OsobaKontaktowa

        #region IDisposable Members

        public void Dispose()
        {
         
        }

        #endregion IDisposable Members

        #region ISubScopesProvider Members

        /// <summary>
        /// Returns null; this presenter provides no sub-scopes.
        /// </summary>
        public List<ViewScope> GetSubScopes()
        {
            return null;
        }

        #endregion

        #region ICurrentChangedSubscriber Members

        /// <summary>
        /// Runs the controller set-up only on the first current change. Scope must be a
        /// SingleBusinessViewScope, because its ScopedType selects the controller. When no
        /// controller is registered for that type, nothing is initialized.
        /// </summary>
        public void CurrentChanged(bool firstTime)
        {
            if (firstTime)
            {
                SingleBusinessViewScope scope = Scope as SingleBusinessViewScope;
                IBusinessController bc = Cops.Business.Controllers[scope.ScopedType];
                if (bc != null)
                    bc.Init(scope);
            }
        }

        #endregion

        #region IBreakPlaceContainer Members

        public void BreakPlace()
        {
        }

        #endregion
    }
}
