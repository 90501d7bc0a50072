/*
 * Presents the packaging settlement editor. It sets up the view's commands according to the
 * "TrybKliencki" scope element, adds and removes settlement lines, and wires autocomplete lookups
 * for packaging products, customers and warehouse locations. Values picked in those lookups are
 * copied into the current settlement or line. On the first CurrentChanged call it configures link
 * helpers and initializes the business controller registered for the scope's type. Every later
 * call also sets the line collection to client or edit mode. Most data access reads
 * Scope.DataSet.Current, so Scope must be assigned before commands or lookup callbacks run.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.ERP.Mag.BO;
using SELTENIX.ERP.Mag.Client;
using SELTENIX.Core.Interfaces;
using SELTENIX.Core.Client.Business;
using SELTENIX.Core.Client.Business.Scopes;
using SELTENIX.Core.Client.Business.Interfaces;
using SELTENIX.ERP.Sys.BO;
using SELTENIX.ERP.Mag.Client.Lookups;
using SELTENIX.Core.Controls.AutoComplete;
using System.Data.SqlClient;
using SELTENIX.ERP.Mag.BO.Custom;
using Csla.Server;

namespace SELTENIX.ERP.Mag.WinForms
{
    class magRozliczenieOpakowanEditorPresenter : IPresenter, IDisposable, ISubScopesProvider, ICurrentChangedSubscriber, IBreakPlaceContainer
    {
        /// <summary>
        /// Name of a bool scope element. Only when it is present and true does the editor run in
        /// client mode; if it is missing or false, normal mode applies.
        /// </summary>
        const string trybkliencki = "TrybKliencki";
        magRozliczenieOpakowanEditorControl _view;
        ViewScope _scope;

        /// <summary>
        /// Any view that is not magRozliczenieOpakowanEditorControl makes this cast throw
        /// InvalidCastException.
        /// </summary>
        public magRozliczenieOpakowanEditorPresenter(IView view)
        {
            _view = (magRozliczenieOpakowanEditorControl)view;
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
                _view = (magRozliczenieOpakowanEditorControl)value;
            }
        }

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
            // Save is hidden from the UI in both modes.
            Scope.Commands["Save"].ShowInUi = false;

            // In client mode saving is blocked, the approve and cancel commands disappear, and
            // cancelling closes without asking. In normal mode those two commands are only made
            // inactive. All statuses are registered under the TrybKliencki key.
            if (Scope.Elements.ContainsKey(trybkliencki) && (bool)Scope.Elements[trybkliencki] == true)
            {
                Scope.Commands["Close"].ShowInUi = false;
                Scope.Commands["SaveAndClose"].SetStatus(trybkliencki, GinaCommandStatus.Inactive);
                Scope.Commands["Save"].SetStatus(trybkliencki, GinaCommandStatus.Inactive);
                Scope.Commands[cmdZatwierdz].SetStatus(trybkliencki, GinaCommandStatus.Invisible);
                Scope.Commands[cmdAnuluj].SetStatus(trybkliencki, GinaCommandStatus.Invisible);
                Scope.AskOnCancel = false;
            }
            else
            {
                Scope.Commands[cmdZatwierdz].SetStatus(trybkliencki, GinaCommandStatus.Inactive);
                Scope.Commands[cmdAnuluj].SetStatus(trybkliencki, GinaCommandStatus.Inactive);
            }

            _view.BeforeShow();
        }



        [GinaCommandAttribute]
        public void cmdZatwierdz(CommandExecutionContext cec)
        {
            // Approve and cancel both just finish and close the scope; neither saves nor reverts
            // anything here.
            cec.FinishAndCloseScope();
        }

        [GinaCommandAttribute]
        public void cmdAnuluj(CommandExecutionContext cec)
        {
            cec.FinishAndCloseScope();
        }


        [GinaCommandAttribute(RootKey = "Pozycje")]
        public void cmdDodaj(CommandExecutionContext cec)
        {
            // The new line is appended to the current settlement. Validating NazwaOpakowania at
            // once runs that property's rules before the user types anything.
            magPozycjaRozliczeniaOpakowan pozycja = magRozliczenieOpakowan.magPozycjaRozliczeniaOpakowans.AddNew();
            pozycja.Validate(magPozycjaRozliczeniaOpakowan.NazwaOpakowaniaProperty.Name);

            _view.UstawFocus(pozycja);

            cec.Finished();
        }


        [GinaCommandAttribute(RootKey = "Pozycje", IsDsCurrent = true)]
        public void cmdUsun(CommandExecutionContext cec)
        {
            // Uses the line selected in the view. With no selection nothing is removed, but the
            // command still finishes.
            magPozycjaRozliczeniaOpakowan pozycja = _view.PozycjeRozliczeniaOpakowan.Current;

            if (pozycja != null) magRozliczenieOpakowan.magPozycjaRozliczeniaOpakowans.Remove(pozycja);

            cec.Finished();
        }


        public void AfterShow()
        {
            _view.AfterShow();
        }

        /// <summary>
        /// The hard cast throws if the current object is of another type, and gives null when there
        /// is none.
        /// </summary>
        magRozliczenieOpakowan magRozliczenieOpakowan
        {
            get
            {
                return (magRozliczenieOpakowan)Scope.DataSet.Current;
            }
        }

        #endregion

        #region IDisposable Members

        public void Dispose()
        {
        }

        #endregion

        public List<ViewScope> GetSubScopes()
        {
            return null;
        }
        #region ICurrentChangedSubscriber Members

        public void CurrentChanged(bool firstTime)
        {
            if (firstTime)
            {
                _view.ConfigureLinkHelpers();
                

                SingleBusinessViewScope viewScope = Scope as SingleBusinessViewScope;
                // Initializes the controller registered for the scope's type with this scope; if
                // none is registered, this step is skipped.
                IBusinessController controller = Cops.Business.Controllers[viewScope.ScopedType];
                if (controller != null) controller.Init(viewScope);

            }
            // The mode is set on every current change, so a newly loaded settlement gets it too.
            // In client mode the customer lookup property is also validated.
            if (Scope.Elements.ContainsKey("TrybKliencki") && (bool)Scope.Elements["TrybKliencki"] == true)
            {
                magRozliczenieOpakowan.magPozycjaRozliczeniaOpakowans.TrybKliencki = true;
                magRozliczenieOpakowan.Validate(magRozliczenieOpakowan.NazwaKontrahentaLookupProperty.Name);
            }
            else
            {
                magRozliczenieOpakowan.magPozycjaRozliczeniaOpakowans.TrybEdycji = true;
            }
        }
        #endregion

        #region IBreakPlaceContainer Members

        public void BreakPlace()
        {

        }


        #endregion

        internal void NowyKontrahentAkceptacja(EventArgs<bool> e)
        {
        }

        /// <summary>
        /// Called when the user typed a customer name that was not accepted from the list. It drops
        /// the linked customer object and sets the id to -1 rather than null.
        /// </summary>
        public void UstawNowyKontrahent()
        {
            magRozliczenieOpakowan dok = _view.BindingSource.Current as magRozliczenieOpakowan;
            dok.konKontrahent = null;
            dok.IdKontrahenta = -1;
            
        }

        internal void InitLookupOpakowaniaRepositoryItem(AutoCompleteRepositoryItem autoCompleteRepositoryItem)
        {
            TowarLookupConfiguration.MakeOpakowanieConfiguration(autoCompleteRepositoryItem, Scope);
            // The uid comes from the found object or, when there is none, from IdTowaru of the
            // line selected in the view.
            autoCompleteRepositoryItem.BusinessBindingOperator.OnGetUid = (fo, uid) => UnifiedValuesHelper.Get(fo ?? _view.PozycjeRozliczeniaOpakowan.Current, "IdTowaru");

            // Runs before each query, so the static WHERE condition on the product type column is
            // reapplied on every search.
            autoCompleteRepositoryItem.QueryOperator.QueryEngine.OnBeforeQueryStarted += (o, e) =>
            {
                FreeQueryEngine fqe = autoCompleteRepositoryItem.QueryOperator.QueryEngine as FreeQueryEngine;
                SqlQueryStringMaker sqsm = fqe.QueryStringMaker as SqlQueryStringMaker;

                sqsm.Settings.StaticWhere = "towTowar.IdTypuTowaru=5";                
            };

            autoCompleteRepositoryItem.BusinessBindingOperator.OnApplyData += (o, e) =>
                {
                    // With no found object the line is left untouched.
                    if (e.FoundObject == null) return;
                    
                        magPozycjaRozliczeniaOpakowan current = _view.magPozycjaRozliczeniaOpakowansBindingSource.Current as magPozycjaRozliczeniaOpakowan;

                        PropertyAccessor o1 = e.FoundObject.GetPropertyValueAccessor();
                        // Product id, base unit and sales VAT rate are always copied. Deposit,
                        // unit name and index are copied only when present, so a product with a
                        // null CenaBazowa keeps the line's current Kaucja.
                        current.IdTowaru = (Int64)o1["IdTowaru"];
                        current.IdJednostkiMiary = (int)o1[towTowar.IdJednostkiPodstawowejProperty.Name];
                        current.IdStawkiVat = (int)o1[towTowar.IdStawkiVatSprzedazyProperty.Name];
                        
                        if (o1[towTowar.CenaBazowaProperty.Name] != null) current.Kaucja = (decimal)o1[towTowar.CenaBazowaProperty.Name];
                        if (o1.HasProperty("JednostkaPodstawowa") && o1["JednostkaPodstawowa"] != null) current.NazwaJednostkiMiary = (string)o1["JednostkaPodstawowa"];
                        if (o1[towTowar.IndeksProperty.Name] != null) current.Indeks = (string)o1[towTowar.IndeksProperty.Name];
                                              

                        // Quantities that are still null start at zero; existing values are kept.
                        if (!current.Wydano.HasValue) current.Wydano = 0.0M;
                        if (!current.Przyjeto.HasValue) current.Przyjeto = 0.0M;
                };
        }

        /// <summary>
        /// Uses an as-cast, so it returns null instead of throwing when the current object is of
        /// another type.
        /// </summary>
        public magRozliczenieOpakowan RozliczenieOpakowanCurrent
        {
            get
            {
                magRozliczenieOpakowan o = (Scope.DataSet.Current as magRozliczenieOpakowan);
                return o;
            }
        }

        internal void InitLookupKontrahent(AutoCompleteRepositoryItem kontrahentRI, Scope scope)
        {
            KontrahentLookupConfiguration.MakeStandardConfiguration(kontrahentRI, scope);

            kontrahentRI.BusinessBindingOperator.OnApplyData += (o, e) =>
                {
                    // Clearing the lookup drops the customer object but leaves IdKontrahenta as it
                    // was.
                    if (e.FoundObject == null)
                    {
                        RozliczenieOpakowanCurrent.konKontrahent = null;
                    }
                    else
                    {
                        var dok = RozliczenieOpakowanCurrent;
                        if (e.Accepted)
                        {
                            if (e.FoundObject == null) return;

                            // The id is taken from the found object whatever its type.
                            dok.IdKontrahenta = (Int64)UnifiedValuesHelper.Get(e.FoundObject, "IdKontrahenta");

                            // A full customer object is used directly. Any other result is
                            // reloaded by id with the trade document criteria.
                            if (e.FoundObject is konKontrahent)
                            {
                                dok.konKontrahent = (konKontrahent)e.FoundObject;
                                if (!string.IsNullOrEmpty(dok.konKontrahent.KomunikatPrzyWyborzeNaDokument()))
                                {
                                    dok.konKontrahent.KomunikatPrzyWyborzeNaDokument().ShowIt();
                                }
                            }
                            else
                            {
                                var criteria = new konKontrahent.DokumentHandlowyCriteria(dok.IdKontrahenta.Value);
                                // The UI is frozen right after the load starts, and the callback
                                // unfreezes it on both success and error.
                                konKontrahent.BeginGet(criteria, (a2, e2) =>
                                {
                                    Cops.Ui.UnFreeze();

                                    // On a load error the error is shown and no customer stays
                                    // attached.
                                    if (e2.WhenErrorThenShow())
                                    {
                                        dok.konKontrahent = null;
                                        return;
                                    }
                                    dok.konKontrahent = e2.Object;
                                    if (dok.konKontrahent != null && !string.IsNullOrEmpty(dok.konKontrahent.KomunikatPrzyWyborzeNaDokument()))
                                    {
                                        dok.konKontrahent.KomunikatPrzyWyborzeNaDokument().ShowIt();
                                    }
                                });

                                Cops.Ui.Freeze(lkTrwaPobieranieDanychKontrahenta);
                            }
                        }
                        else
                        {
                            // The sender is the text editor. The customer is reset only if the
                            // user changed the text; otherwise the current values stay.
                            var ed = (AutoCompleteTextEditor)o;
                            if (ed.UserModifiedText)
                            {
                                UstawNowyKontrahent();
                            }
                        }
                    }
                };
        }

        public static LocalizationKey lkTrwaPobieranieDanychKontrahenta = new LocalizationKey("SELTENIX.ERP.Mag")
        {
            PurposeEnum = LocalizationPurposeEnum.UIMessage,
            Key = "TrwaPobieranieDanychKontrahenta",
            PL = "Trwa pobieranie danych kontrahenta."
        };
        

        #region MagLokalizacja
        internal void InitLookupLokalizacja(AutoCompleteRepositoryItem properties)
        {
            // In the command-line variant of the configurator application the lookup gets no
            // configuration and no handlers.
            if (Core.Interfaces.Ops.VersionInfo.Application == ApplicationEnum.Konfigurator &&
                Core.Interfaces.Ops.VersionInfo.ApplicationVariant == AppVariantEnum.CommandLine) return;

            magLokalizacjaLookupConfiguration.PobierzMagazynyConfiguration(properties);

            // The uid comes from the found object or, when there is none, from the current
            // settlement's IdLokalizacji.
            properties.BusinessBindingOperator.OnGetUid = (fo, uid) => fo != null ? UnifiedValuesHelper.Get(fo, "IdLokalizacji") : magRozliczenieOpakowan.IdLokalizacji;

            properties.BusinessBindingOperator.OnApplyData += (ed, e) =>
            {
                // Ignores callbacks after the scope is gone or being disposed, because the
                // settlement is read through Scope.
                if (Scope == null || Scope.IsDisposing) return;

                if (e.FoundObject == null)
                {
                    // Clearing the location resets id and name only; the warehouse symbol and
                    // place of issue keep their values.
                    magRozliczenieOpakowan.IdLokalizacji = null;
                    magRozliczenieOpakowan.NazwaLokalizacji = "";
                }
                else
                {
                    // Copies id, name and symbol. The place of issue is filled from the address
                    // town only when the location has an address.
                    Action<magLokalizacja> setLokalizacja = delegate(magLokalizacja ml)
                    {
                        magRozliczenieOpakowan.IdLokalizacji = ml.IdLokalizacji;
                        magRozliczenieOpakowan.NazwaLokalizacji = ml.Nazwa;
                        magRozliczenieOpakowan.SymbolMagazynu = ml.Symbol;
                        if (ml.wspAdres != null) magRozliczenieOpakowan.MiejsceWystawienia = ml.wspAdres.Miejscowosc;
                    };

                    if (e.FoundObject is magLokalizacja)
                    {
                        setLokalizacja((magLokalizacja)e.FoundObject);
                    }
                    else
                    {
                        // A partial result is loaded by id. On a load error the error is shown and
                        // the settlement stays unchanged.
                        long IdLookup = (long)UnifiedValuesHelper.Get(e.FoundObject, "IdLokalizacji");
                        magLokalizacja.BeginGet(IdLookup, (o2, e2) =>
                        {
                            if (e2.WhenErrorThenShow()) return;
                            setLokalizacja(e2.Object);
                        });
                    }
                }
            };
        }
        #endregion

        internal void InitLookupRodzajEwidencji(AutoCompleteRepositoryItem autoCompleteRepositoryItem)
        {
            RodzajEwidencjiNipPeselLookupConfiguration.MakePopupLinkConfiguration(autoCompleteRepositoryItem);
        }

    }
       
}
