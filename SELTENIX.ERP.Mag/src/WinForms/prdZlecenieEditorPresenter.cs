/*
 * Presenter for the production order editor. It ties the view's list of order positions to the
 * enabled state of the editor commands, and it runs those commands: cost calculation, removing a
 * position, showing the recipe, and computing the producible quantity through server check
 * commands. It also configures the autocomplete lookups for location, product, recipe, unit and
 * worker, and writes chosen values back into the current order or position. Scope must be assigned
 * before BeforeShow runs, because the selection handler and the commands read Scope.Commands and
 * Scope.DataSet.
 */
using System;
using System.Collections.Generic;

using SELTENIX.Core.Client;
using SELTENIX.Core.Client.Business.Scopes;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Interfaces;
using SELTENIX.Core.Controls.AutoComplete;
using SELTENIX.ERP.Mag.BO;
using SELTENIX.ERP.Mag.Client;
using SELTENIX.ERP.Mag.Client.Editors.Produkcja;
using SELTENIX.ERP.Mag.Client.Lookups;
using System.Linq;
using Csla;

namespace SELTENIX.ERP.Mag.WinForms
{
	internal class prdZlecenieEditorPresenter : IPresenter, ISubScopesProvider, ICurrentChangedSubscriber, IBreakPlaceContainer
	{
		/// <summary>
		/// Holds the concrete control. The View setter casts, so assigning any other IView
		/// implementation throws InvalidCastException.
		/// </summary>
		private prdZlecenieEditorControl _view;
		public IView View
		{
			get { return _view; }
			set { _view = (prdZlecenieEditorControl)value; }
		}

        /// <summary>
        /// Supplies the command set and the DataSet whose Current is the edited order. Most members
        /// dereference it without a null check.
        /// </summary>
        private ViewScope _scope;
        public ViewScope Scope { get => _scope; set => _scope = value; }

        public prdZlecenieEditorPresenter(IView view)
        {
            _view = (prdZlecenieEditorControl)view;
        }

        public void Created()
        {
            _view.Created();
        }

        public void BeforeShow()
        {
            // The handler is invoked once by hand right after subscribing. Otherwise the command
            // enablement would reflect no selection until the user first moves in the list.
            _view.PozycjeZlecenia.CurrentChanged += new EventHandler(PozycjeZlecenia_CurrentChanged);
            this.PozycjeZlecenia_CurrentChanged(null, EventArgs.Empty);
        }

        void PozycjeZlecenia_CurrentChanged(object sender, EventArgs e)
        {
            // All four position-dependent commands share one disable reason key. With no current
            // position each is disabled with the "Nie wybrano pozycji zlecenia" reason, and with
            // one they are all enabled.
            bool isCurrentZleceniePozycja = (_view.PozycjeZlecenia.Current != null);
            Scope.Commands[cmdKalkulujKosztyDodatkowe].SetEnabled(lkNieWybranoPozycjiZlecenia.Key, isCurrentZleceniePozycja);
            Scope.Commands[cmdObliczIloscDlaReceptury].SetEnabled(lkNieWybranoPozycjiZlecenia.Key, isCurrentZleceniePozycja);
            Scope.Commands[cmdUsunPozycjeZlecenia].SetEnabled(lkNieWybranoPozycjiZlecenia.Key, isCurrentZleceniePozycja);
            Scope.Commands[cmdPokazReceptureZAktualnejPozycjiZlecenia].SetEnabled(lkNieWybranoPozycjiZlecenia.Key, isCurrentZleceniePozycja);

        }

        public void AfterShow()
        {
        }

        [CommandLocalization(DisplayName = "Kalkuluj koszty dodatkowe", LanguageSymbol = "Pl")]
        [GinaCommand(RootKey = "Produkcja")]
        public void cmdKalkulujKosztyDodatkowe(CommandExecutionContext cec)
        {
            // Repeats the enablement rule in case the command is invoked directly. It marks the
            // context cancelled and finished before returning, so the execution pipeline
            // completes.
            if (_view.PozycjeZlecenia.Current == null)
            {
                cec.CancelIt = true;
                cec.Finished();
                return;
            }

            SELTENIX.ERP.Mag.Client.Editors.Produkcja.KalkulatorKosztow kk = new KalkulatorKosztow();
            kk.AssignData(_view.PozycjeZlecenia.Current);
            // Passing FinishedAsyncHandler keeps the command open until the calculator view
            // closes. The scope callback registers the calculator's own input commands in the new
            // view.
            kk.BeginShowEx("KalkulatorKosztow", cec.FinishedAsyncHandler, vs => vs.AddInputCommands(kk));
        }

        [CommandLocalization(DisplayName = "Usuń pozycję", LanguageSymbol = "Pl")]
        [GinaCommand(RootKey = "Produkcja", IsDsEditable = true)]
        public void cmdUsunPozycjeZlecenia(CommandExecutionContext cec)
        {
            prdZleceniePozycja current = _view.PozycjeZlecenia.Current;
            if (current == null)
            {
                cec.CancelIt = true;
                cec.Finished();
                return;
            }
            // Removal is synchronous, so the context is finished immediately after the current
            // position is dropped from the list.
            _view.PozycjeZlecenia.RemoveCurrent();
            cec.Finished();
        }


        [CommandLocalization(DisplayName = "Pokaż recepturę z aktualnej pozycji zlecenia", ShortName="Pokaż recepturę", LanguageSymbol = "Pl")]
        [GinaCommand(RootKey = "Produkcja")]
        public void cmdPokazReceptureZAktualnejPozycjiZlecenia(CommandExecutionContext cec)
        {
            // Without a recipe on the current position, the message key is shown and the command
            // is cancelled.
            if (_view.PozycjeZlecenia.Current.towReceptura == null)
            {
                lkNieWybranoReceptury.ShowIt();
                cec.CancelIt = true;
                cec.Finished();
                return;
            }

            towRecepturaPozycjas receptura = _view.PozycjeZlecenia.Current.towReceptura.towRecepturaPozycjas;
            // Re-reads the recipe positions when it runs instead of using the captured value,
            // because it may run after an asynchronous load has filled the collection. If the
            // collection is still null, the context is finished without showing anything.
            Action actionShow = () =>
            {
                towRecepturaPozycjas receptura2 = _view.PozycjeZlecenia.Current.towReceptura.towRecepturaPozycjas;
                if (receptura2 != null)
                {
                    List<PozycjaRecepturyBindable> l = (PozycjaRecepturyBindable.MakeList(receptura2));
                    l.BeginShowEx("PozycjeReceptury", cec.FinishedAsyncHandler, vs =>
                    {
                    });
                }
                else
                {
                    cec.Finished();
                }
            };

            // Three paths are possible. If positions are already loaded they are shown at once. If
            // a load is already running, the code waits for it. Otherwise a new load is started
            // and the list is shown from its callback.
            if (receptura == null)
            {
                if (_view.PozycjeZlecenia.Current.towReceptura.BeginGettowRecepturaPozycjasIsRunning)
                {
                    // The delegate given to Sync.ExecUnsafe polls the running flag every 500 ms.
                    // When the flag clears, it hands actionShow to Sync.SyncDelayed rather than
                    // calling it directly.
                    Sync.ExecUnsafe = delegate ()
                    {
                        while (_view.PozycjeZlecenia.Current.towReceptura.BeginGettowRecepturaPozycjasIsRunning)
                        {
                            System.Threading.Thread.Sleep(500);
                        }
                        Sync.SyncDelayed = () =>
                        {
                            actionShow();
                        };
                    };
                }
                else
                {
                    _view.PozycjeZlecenia.Current.towReceptura.BeginGettowRecepturaPozycjas((o, e) =>
                    {
                        // A failed load finishes the context with the error result, and no view is
                        // opened.
                        if (e.Error != null)
                        {
                            cec.Finished(e);
                            return;
                        }

                        actionShow();
                    });
                }
            }
            else
            {
                actionShow();
            }
        }

        [CommandLocalization(DisplayName = "Oblicz ilość maksymalną", Tip = "Oblicz maksymalną ilość, jaką można wyprodukować dla aktualnej receptury", LanguageSymbol = "Pl")]
        [GinaCommand(RootKey = "Produkcja")]
        public void cmdObliczIloscDlaReceptury(CommandExecutionContext cec)
        {
            // GetCurrentRecepturaId signals "no recipe" with -1, which cancels the command.
            long idReceptury = _view.GetCurrentRecepturaId();

            if (idReceptury == -1)
            {
                cec.CancelIt = true;
                cec.Finished();
                return;
            }

            prdZlecenie zlecenie = Scope.DataSet.Current as prdZlecenie;

            int idTypuDokumentu = zlecenie.IdTypuDokumentu;

            // A document type id of 54 selects the kompletacja check, which needs only the recipe
            // id. Every other type runs the dekompletacja check, which also needs the order's
            // location as the warehouse id.
            if (idTypuDokumentu == 54)
            {
                // The position is captured before the server call. The result is then converted
                // with the unit and conversion factor of the position selected when the command
                // started, even if the selection changes before the callback.
                prdZleceniePozycja pozycja = _view.PozycjeZlecenia.Current;
                CheckRecepturaKompletacjaCommand v = new CheckRecepturaKompletacjaCommand();  //instancja na serwerze
                v.IdReceptury = idReceptury;   //wprowadzenie danych do procedury na serwerze
                v.BeginExecute((o, e) =>
                {
                    // The context is finished before the result view opens, and that view gets an
                    // empty completion handler. The command therefore does not wait for the user
                    // to close the result.
                    cec.Finished(e);
                    if (e.Error == null)
                    {
                        MozliwosciRealizacjiRecepturyKompletacja rb = MakeBindableRezultatMozliwosciReceptury(e.Object, pozycja);

                        rb.BeginShowEx("IleMoznaWyprodukowacZReceptury", (o2, e2) => {
                        }, vs =>
                        {
                        });
                     }
                });
            }
            else
            {
                // Dekompletacja needs a warehouse, so an order without a location cancels the
                // command.
                if (!zlecenie.IdLokalizacji.HasValue)
                {
                    cec.CancelIt = true;
                    cec.Finished();
                    return;
                }

                CheckRecepturaDekompletacjaCommand v = new CheckRecepturaDekompletacjaCommand();  //instancja na serwerze
                v.IdReceptury = idReceptury;   //wprowadzenie danych do procedury na serwerze
                v.IdMagazynu = zlecenie.IdLokalizacji.Value;
                prdZleceniePozycja pozycja = _view.PozycjeZlecenia.Current;
                v.BeginExecute((o, e) =>
                {
                    cec.Finished(e);
                    if (e.Error == null)
                    {
                        MozliwosciRealizacjiRecepturyDekompletacja rb = MakeBindableRezultatMozliwosciReceptury(e.Object, pozycja);

                        rb.BeginShowEx("IleMoznaWyprodukowacZReceptury", (o2, e2) =>
                        {
                        }, vs =>
                        {
                        });
                    }
                });
            }
        }

        /// <summary>
        /// Uses only the first row of Rezultat. The available quantity is divided by the position's
        /// conversion factor to express it in the position's unit, then floored for indivisible
        /// units. Example: IloscDostepna 25 with Przelicznik 10 gives 2.5, which becomes 2 for an
        /// indivisible unit.
        /// </summary>
        private MozliwosciRealizacjiRecepturyDekompletacja MakeBindableRezultatMozliwosciReceptury(CheckRecepturaDekompletacjaCommand checkRecepturaDekompletacjaCommand, prdZleceniePozycja pzp)
        {
            MozliwosciRealizacjiRecepturyDekompletacja r = new MozliwosciRealizacjiRecepturyDekompletacja();
            r.NazwaTowaru = checkRecepturaDekompletacjaCommand.Produkt.Nazwa;
            r.IndeksTowaru = checkRecepturaDekompletacjaCommand.Produkt.Indeks;
            SprawdzReceptureDekompletacjaResult sprawdzReceptureDekompletacjaResult = checkRecepturaDekompletacjaCommand.Rezultat[0];
            r.IleMoznaZdekompletowac = sprawdzReceptureDekompletacjaResult.IloscDostepna / pzp.Przelicznik.Value;

            if (!pzp.towJednostkaMiary.CzyPodzielna)
            {
                r.IleMoznaZdekompletowac = Math.Floor(r.IleMoznaZdekompletowac);
            }

            r.NazwaJednostkiMiary = pzp.NazwaJednostki;

            return r;
        }

        /// <summary>
        /// Converts every result row in place, so the rows exposed through Pozycje already hold
        /// quantities in the position's unit. The overall producible amount is the smallest per-row
        /// value, because the scarcest component limits production. Example: rows of 12 and 7.5
        /// with Przelicznik 2 give 6 and 3.75, floored to 6 and 3 for an indivisible unit, so the
        /// result is 3.
        /// </summary>
        private MozliwosciRealizacjiRecepturyKompletacja MakeBindableRezultatMozliwosciReceptury(CheckRecepturaKompletacjaCommand checkRecepturaCommand, prdZleceniePozycja pzp) 
        {
            MozliwosciRealizacjiRecepturyKompletacja r = new MozliwosciRealizacjiRecepturyKompletacja();
            r.NazwaProduktu = checkRecepturaCommand.Produkt.Nazwa;
            r.IndeksProduktu = checkRecepturaCommand.Produkt.Indeks;
            r.NazwaJednostkiMiary = pzp.NazwaJednostki;
            r.Pozycje = checkRecepturaCommand.Rezultat;

            decimal? ileMoznaZrobic = null;
            foreach (SprawdzReceptureKompletacjaResult wiersz in r.Pozycje)
            {
                wiersz.ileMoznaZrobic = wiersz.ileMoznaZrobic / pzp.Przelicznik.Value;

                if (pzp.towJednostkaMiary.CzyPodzielna == false)
                {
                    wiersz.ileMoznaZrobic = Math.Floor(wiersz.ileMoznaZrobic);
                }

                if ((null == ileMoznaZrobic) || (wiersz.ileMoznaZrobic < ileMoznaZrobic))
                    ileMoznaZrobic = wiersz.ileMoznaZrobic;
            }

            // With an empty result list ileMoznaZrobic stays null, and reading Value throws
            // InvalidOperationException.
            r.IleMoznaWyprodukowac = ileMoznaZrobic.Value;

            return r;
        }

        public void CurrentChanged(bool firstTime)
        {
            // Setup runs only on the first current change. It initialises the business controller
            // registered for the scope's type, if one exists, and then prepares the view's link
            // helpers and the placeholder text for the number field.
            if (firstTime)
            {
                SingleBusinessViewScope scope = Scope as SingleBusinessViewScope;
                var controller = Cops.Business.Controllers[scope.ScopedType];
                if (controller != null) controller.Init(scope);

                _view.ConfigureLinkHelpers();
                _view.SetNumerNullText();
            }
        }

        /// <summary>
        /// Casts the DataSet's current object, so any current object other than prdZlecenie throws
        /// InvalidCastException.
        /// </summary>
        private prdZlecenie prdZlecenieCurrent
        {
            get { return (prdZlecenie)Scope.DataSet.Current; }
        }

        public void Dispose()
        {

        }

        public List<ViewScope> GetSubScopes()
        {
            return null;
        }

        public void BreakPlace()
        {
        }

        /// <summary>
        /// The message-purpose key is shown as a notice. The DisableReason-purpose key is the
        /// reason passed to SetEnabled for the position commands.
        /// </summary>
        public static LocalizationKey lkNieWybranoReceptury = new LocalizationKey("SELTENIX.ERP.Mag") { PurposeEnum = LocalizationPurposeEnum.Message, Key = "NieWybranoReceptury", PL = "Nie wybrano receptury" };

        public static LocalizationKey lkNieWybranoPozycjiZlecenia = new LocalizationKey("SELTENIX.ERP.Mag") { PurposeEnum = LocalizationPurposeEnum.DisableReason, Key = "NieWybranoPozycjiZlecenia", PL = "Nie wybrano pozycji zlecenia" };

        /// <summary>
        /// Shown through Cops.Ui.Freeze while product and recipe data load after a product is
        /// picked.
        /// </summary>
        public static LocalizationKey lkTrwaPobieranieDanychTowaru = new LocalizationKey("SELTENIX.ERP.Mag") { PurposeEnum = LocalizationPurposeEnum.Message, Key = "TrwaPobieranieDanychTowaru", PL = "Trwa pobieranie danych towaru" };

        /// <summary>
        /// Configures the warehouse lookup. OnGetUid reports the displayed id from the found object
        /// when one is supplied, and otherwise from the current order's IdLokalizacji.
        /// </summary>
        internal void InitLookupLokalizacja(AutoCompleteRepositoryItem properties)
        {
            magLokalizacjaLookupConfiguration.PobierzMagazynyConfiguration(properties);

            properties.BusinessBindingOperator.OnGetUid = (fo, uid) =>
            {
                if (fo != null)
                    return fo.Get("IdLokalizacji");
                else
                    return prdZlecenieCurrent.IdLokalizacji;
            };

            properties.BusinessBindingOperator.OnApplyData += delegate (object ed, ApplyDataArgs e)
            {
                // Skips writes that arrive when the scope is missing or being disposed. This keeps
                // a late apply from touching data of a view that is closing.
                if (Scope == null || Scope.IsDisposing)
                    return;

                if (e.FoundObject == null)
                {
                    // Clearing the lookup resets the order's location to id 0 and an empty name.
                    prdZlecenieCurrent.IdLokalizacji = 0;
                    prdZlecenieCurrent.NazwaLokalizacji = "";
                }
                else
                {
                    EventHandler<DataPortalResult<magLokalizacja>> getElement = null;

                    Action<magLokalizacja> setLokalizacja = ml =>
                    {
                        prdZlecenieCurrent.IdLokalizacji = ml.IdLokalizacji;
                        prdZlecenieCurrent.NazwaLokalizacji = ml.Nazwa;
                    };

                    // The found object is either a full magLokalizacja entity, which is applied at
                    // once, or an object exposing fields through Get. In the second case the
                    // entity is fetched by id, and a fetch error is shown while the order keeps
                    // its previous location.
                    if (e.FoundObject is magLokalizacja)
                    {
                        setLokalizacja(e.FoundObject as magLokalizacja);
                    }
                    else
                    {
                        var idLokalizacji = (long)e.FoundObject.Get("IdLokalizacji");
                        if (getElement == null) getElement = (o2, e2) =>
                        {
                            if (e2.WhenErrorThenShow()) return;
                            setLokalizacja(e2.Object);
                        };
                        magLokalizacja.BeginGet(idLokalizacji, getElement);
                    }
                }
            };
        }

		/// <summary>
		/// Configures the product lookup for the current position, using the product configuration
		/// bound to this scope.
		/// </summary>
		internal void InitLookupProduktRepositoryItem(AutoCompleteRepositoryItem autoCompleteRepositoryItem)
		{
			SELTENIX.ERP.Mag.Client.Lookups.TowarLookupConfiguration.MakeProduktyConfiguration(autoCompleteRepositoryItem, Scope);

			autoCompleteRepositoryItem.BusinessBindingOperator.OnGetUid = (a, b) =>
			{
				if (_view.PozycjeZlecenia.Current == null)
					return null;
				return _view.PozycjeZlecenia.Current.IdProduktu;
			};

			autoCompleteRepositoryItem.ExtraActionsOperator.Add(new SELTENIX.Core.Controls.AutoComplete.ExtraActions.SelectInBrowser()
			{
				CustomizeScope = s =>
				{
					// The browser reached through the extra action is limited by the where clause
					// on the product type id.
					s.DataContext.Add("Produkty", new SimpleQueryAndContextItem()
					{
						Where = "towTowar.IdTypuTowaru=3"
					});
				}
			});

			autoCompleteRepositoryItem.BusinessBindingOperator.OnApplyData += delegate (object o, ApplyDataArgs e)
			{
				// Clearing the product resets only the product id and entity, and keeps the
				// position's recipe. Choosing a product sets IdProduktu at once, then loads the
				// product entity if needed, then its default recipe.
				var poz = _view.PozycjeZlecenia.Current;
				if (e.FoundObject == null)
				{
					poz.IdProduktu = 0;
					poz.towProdukt = null;
				}
				else
				{
					EventHandler<DataPortalResult<towTowar>> getArt = null;

					poz.IdProduktu = (long)e.FoundObject.Get("IdTowaru");

					// Loads the default recipe for the chosen product. On error the position's
					// recipe is cleared. Either way the UI freeze started below is released here.
					Action getReceptura = delegate ()
					{
						towReceptura.DomyslnaRecepturaTowaruCriteria criteria = new towReceptura.DomyslnaRecepturaTowaruCriteria();
						criteria.IdTowaru = poz.IdProduktu;
						towReceptura.BeginGet(criteria, (oe, ee) =>
						{
							if (ee.Error == null)
							{
								poz.IdReceptury = ee.Object.IdReceptury;
								poz.towReceptura = ee.Object;
							}
							else
							{
								poz.IdReceptury = 0;
								poz.towReceptura = null;
							}

							Cops.Ui.UnFreeze();
						});

					};

					if (e.FoundObject is towTowar)
					{
						poz.towProdukt = (e.FoundObject as towTowar);
						getReceptura();
					}
					else
					{
						var idTowaru = poz.IdProduktu;
						// A failed product load clears the recipe and product, releases the freeze
						// and skips the recipe lookup. A successful load continues with the
						// default recipe.
						if (getArt == null) getArt = delegate (object o2, DataPortalResult<towTowar> e2)
						{
							if (e2.Error == null)
							{
								poz.towProdukt = e2.Object;
							}
							else
							{
								poz.IdReceptury = 0;
								poz.towReceptura = null;
								poz.towProdukt = null;
								Cops.Ui.UnFreeze();
								return;
							}

							getReceptura();
						};
						towTowar.BeginGet(idTowaru, getArt);
					}

					// Freezes the UI with the loading message. It is released by the recipe
					// callback or by the product load failure.
					Cops.Ui.Freeze(lkTrwaPobieranieDanychTowaru);

				}
			};
		}

        /// <summary>
        /// Configures the recipe lookup, filtered by the current position's product id, or 0 when
        /// no position is selected.
        /// </summary>
        internal void InitLookupRecepturaRepositoryItem(AutoCompleteRepositoryItem autoCompleteRepositoryItem)
        {
            towRecepturaLookupConfiguration.MakeStandardConfiguration(autoCompleteRepositoryItem, () =>
            {
                if (_view.PozycjeZlecenia.Current == null)
                    return 0;
                return _view.PozycjeZlecenia.Current.IdProduktu;
            });

            autoCompleteRepositoryItem.BusinessBindingOperator.OnApplyData += delegate (object o, ApplyDataArgs e)
            {
                // Clearing the lookup is ignored, so the position keeps its recipe.
                if (e.FoundObject == null) return;

                EventHandler<DataPortalResult<towReceptura>> getElement = null;
                // Reads the position from the binding source rather than from PozycjeZlecenia.
                var poz = _view.prdZleceniePozycjaBindingSource.Current as prdZleceniePozycja;

                // The id is written at once. The entity follows asynchronously when the found
                // object is not already a towReceptura. On a fetch error the previous entity stays
                // in place.
                poz.IdReceptury = (long)e.FoundObject.Get("IdReceptury");

                if (e.FoundObject is towReceptura)
                {
                    poz.towReceptura = (e.FoundObject as towReceptura);
                }
                else
                {
                    var idReceptury = poz.IdReceptury;
                    if (getElement == null) getElement = (o2, e2) =>
                    {
                        if (e2.Error == null)
                        {
                            poz.towReceptura = e2.Object;
                        }
                    };
                    SELTENIX.ERP.Mag.BO.towReceptura.BeginGet(idReceptury, getElement);
                }
            };
        }

        internal void InitLookupJednostkaRepositoryItem(AutoCompleteRepositoryItem item)
        {
            // Unit candidates come from the current position's product, or none when no position
            // is selected.
            JednostkaMiaryLookupConfiguration.MakeConfigurationJednostkiTowaru(item, 
                () => 
                {
                    var c = _view.PozycjeZlecenia.Current;
                    if (c == null) return null;
                    return c.towProdukt;
                });
            // A null selection clears the unit id and name. A selected unit sets the entity and
            // copies its name. A data row leaves the position unchanged and returns true.
            new CurrentApplier<prdZleceniePozycja, towJednostkaMiary>()
            {
                GetCurrent = () => _view.PozycjeZlecenia.Current,
                ApplyObject = (current, selected) =>
                {
                    if (selected == null)
                    {
                        current.IdJednostkiMiary = null;
                        current.NazwaJednostki = null;
                    }
                    else
                    {
                        current.towJednostkaMiary = selected;
                        current.NazwaJednostki = selected.NazwaJednostki;
                    }
                },
                ApplyDataRow = (current, row) =>
                {
                    return true;
                }

            }.MakeOnApplyHandler(item.BusinessBindingOperator);
        }

        internal void InitLookupPracownik(AutoCompleteRepositoryItem properties)
        {
            // The worker lookup needs only the standard configuration.
            SELTENIX.ERP.Mag.Client.Lookups.praPracownikLookupConfiguration.MakeStandardConfiguration(properties);
        }

        /// <summary>
        /// Read-only display row for one recipe position, used by the recipe view opened from the
        /// show-recipe command.
        /// </summary>
        public class PozycjaRecepturyBindable
        {
            private int? lp;
            [Bind(ReadOnly = true)]
            public int? Lp { get => lp; set => lp = value; }

            private string indeks;
            [Bind(ReadOnly = true)]
            public string IndeksTowaru { get => indeks; set => indeks = value; }
            private string nazwa;
            [Bind(ReadOnly = true)]
            public string NazwaTowaru { get => nazwa; set => nazwa = value; }
            private string nazwaMagazynu;
            [Bind(ReadOnly = true)]
            public string NazwaMagazynu { get => nazwaMagazynu; set => nazwaMagazynu = value; }
            private decimal ilosc;
            [Bind(ReadOnly = true, FormatString = "n3")]
            public decimal Ilosc { get => ilosc; set => ilosc = value; }
            private string jedn;
            [Bind(ReadOnly = true)]
            public string NazwaJednostkiMiary { get => jedn; set => jedn = value; }

            /// <summary>
            /// Rows are ordered by Lp, so positions without Lp come first. Ilosc.Value throws
            /// InvalidOperationException for any position without a quantity.
            /// </summary>
            public static List<PozycjaRecepturyBindable> MakeList(towRecepturaPozycjas pozycjas)
            {
                List<PozycjaRecepturyBindable> r = new List<PozycjaRecepturyBindable>();

                foreach (towRecepturaPozycja item in pozycjas.OrderBy(p => p.Lp))
                {
                    r.Add(new PozycjaRecepturyBindable()
                    {
                        IndeksTowaru = item.IndeksTowaru,
                        NazwaTowaru = item.NazwaTowaru,
                        NazwaMagazynu = item.NazwaMagazynu,
                        NazwaJednostkiMiary = item.NazwaJednostkiMiary,
                        Ilosc = item.Ilosc.Value,
                        Lp = item.Lp
                    });
                }

                return r;
            }
        }

        /// <summary>
        /// Read-only result model for the dekompletacja check. The quantity is formatted with three
        /// decimals.
        /// </summary>
        public class MozliwosciRealizacjiRecepturyDekompletacja
        {
            private string nazwaProduktu;
            [Bind(ReadOnly = true)]
            public string NazwaTowaru { get => nazwaProduktu; set => nazwaProduktu = value; }

            private string indeksProduktu;
            [Bind(ReadOnly = true)]
            public string IndeksTowaru { get => indeksProduktu; set => indeksProduktu = value; }

            private decimal iloscMozliwaDoZrobienia;
            [Bind(ReadOnly = true, FormatString = "n3")]
            public decimal IleMoznaZdekompletowac { get => iloscMozliwaDoZrobienia; set => iloscMozliwaDoZrobienia = value; }

            private string indeksNazwaMiary;
            [Bind(ReadOnly = true)]
            public string NazwaJednostkiMiary { get => indeksNazwaMiary; set => indeksNazwaMiary = value; }
        }

        /// <summary>
        /// Read-only result model for the kompletacja check, holding the overall producible amount
        /// in the position's unit.
        /// </summary>
        public class MozliwosciRealizacjiRecepturyKompletacja
        {
            private string nazwaProduktu;
            [Bind(ReadOnly = true)]
            public string NazwaProduktu { get => nazwaProduktu; set => nazwaProduktu = value; }

            private string indeksProduktu;
            [Bind(ReadOnly = true)]
            public string IndeksProduktu { get => indeksProduktu; set => indeksProduktu = value; }

            private string indeksNazwaMiary;
            [Bind(ReadOnly = true)]
            public string NazwaJednostkiMiary { get => indeksNazwaMiary; set => indeksNazwaMiary = value; }

            private decimal iloscMozliwaDoZrobienia;
            [Bind(ReadOnly = true, FormatString = "n3")]
            public decimal IleMoznaWyprodukowac { get => iloscMozliwaDoZrobienia; set => iloscMozliwaDoZrobienia = value; }

            private List<SprawdzReceptureKompletacjaResult> dataSource;
            /// <summary>
            /// Shows the converted per-component rows as a read-only grid limited to the component
            /// name and its producible quantity, with adding and removing disabled.
            /// </summary>
            [BindList(ReadOnly = true, AllowNew = false, AllowRemove = false, DataType = typeof(SprawdzReceptureKompletacjaResult), DataTypeBoundProperties = new string[] { "NazwaTowaru", "ileMoznaZrobic" })]
            public List<SprawdzReceptureKompletacjaResult> Pozycje { get => dataSource; set => dataSource = value; }

        }
	}
}
