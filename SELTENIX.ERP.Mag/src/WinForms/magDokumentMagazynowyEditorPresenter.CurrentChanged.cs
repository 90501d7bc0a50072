/*
 * Refreshes the warehouse document editor whenever its current document changes. A call with
 * firstTime set also configures the view, runs the document controller's Init, sets item
 * availability, subscribes to property changes of the edited object and builds the order picker
 * from the scope's selected orders. Every call then hides or shows the line-editing commands,
 * depending on whether the document is linked to a trade document, and refreshes the VAT mode,
 * document type list, status panel and currency visibility. A static helper wires the product
 * auto-complete lookup so that it reads the current document and line when it queries and when a
 * product is picked.
 */
namespace SELTENIX.ERP.Mag.WinForms
{
    #region Using Statements
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Linq;
    using System.Windows.Forms;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraGrid.Views.Layout;
    using SELTENIX.ERP.Mag.BO;
    using SELTENIX.ERP.Mag.Client.Editors;
    using SELTENIX.ERP.Mag.Client.Editors.Common;
    using SELTENIX.ERP.Mag.Client.Lookups;
    using SELTENIX.ERP.PDC.Interfaces;
    using SELTENIX.ERP.PDC.Interfaces.Custom;
    using SELTENIX.Core.Controls.AutoComplete;
    using SELTENIX.Core.Client.Business;
    using SELTENIX.Core.Client.Business.Interfaces;
    using SELTENIX.Core.Client.Business.Scopes;
    using SELTENIX.Core.Client.Interfaces;
    using SELTENIX.Core.Controls.AutoComplete.ExtraActions;
    using SELTENIX.Core.Interfaces;
    #endregion

    internal partial class magDokumentMagazynowyEditorPresenter : IDataCollInsertDocument, IOpisPozycjiDokumentuProvider, IPresenter, IDisposable, ISubScopesProvider, ICurrentChangedSubscriber, SELTENIX.ERP.Mag.Client.Editors.Common.IWybierzTowaryPresenter, IExecuteAfterReadEanProvider, IZaznaczonePresenter, IWstawPozycjeZPliku, ISetNazwaFocus
    {
        #region Konstruktor i inicjacje

        #region CurrentChanged

        /// <summary>
        /// The subscription to EditedObjectPropertyChanged happens only inside the firstTime
        /// branch, so each call with firstTime true attaches the handler once more.
        /// </summary>
        public void CurrentChanged(bool firstTime)
        {
            // A direct cast, so a scope whose DataSet is not an IEditorDataSet throws
            // InvalidCastException here, before any view work.
            var edss = (IEditorDataSet)Scope.DataSet;

            if (firstTime)
            {
				// Passes false only for document type ids 27 and 28 and true for all others. For
				// example, type 27 gives false and type 1 gives true.
				_view.UstawSposobLiczeniaCeny(this.DokumentMagazynowyCurrent.IdTypuDokumentu != 28 && this.DokumentMagazynowyCurrent.IdTypuDokumentu != 27);

                _view.SetInitialFocus();

                _view.ConfigureLinkHelpers();


                // The controller may be absent, in which case Init is skipped. When present it
                // needs the scope as a SingleBusinessViewScope, and any other scope type makes the
                // cast throw.
                var magConf = SELTENIX.ERP.Mag.Client.Cops.Business.Controllers.Get<magDokumentMagazynowy>();
                if (magConf != null)
                    magConf.Init((SingleBusinessViewScope)Scope);

                // Availability is set once here. After that, the handler attached below recomputes
                // it whenever IdLokalizacji changes.
                this.UstawPozycjeDostepne();

                edss.EditedObjectPropertyChanged += magDokumentMagazynowyEditorPresenter_EditedObjectPropertyChanged;

                #region dokumenty


                // Each id in the scope's "WybraneZamowienia" list is marked true in the dictionary
                // passed to WybierzZamowieniaDM. Because Dictionary.Add is used, a repeated id
                // throws ArgumentException.
                if (Scope.Elements.ContainsKey("WybraneZamowienia"))
                {
                    var wybraneZamowienia = (List<Int64>)Scope.Elements["WybraneZamowienia"];
                    var pss1 = new Dictionary<Int64, bool?>();
                    foreach (var l in wybraneZamowienia)
                    {
                        pss1.Add(l, true);
                    }

                    _WybierzZamowienia = new WybierzZamowieniaDM(DokumentMagazynowyCurrent, pss1, Scope);
                }
                #endregion
                _view.SetNumerNullText();
            }

            // A document linked to a trade document gets its line commands hidden and its lines
            // locked. Each status is set under the DokumentPowiazanyZDokumentemHandlowym key, and
            // the other branch sets that same key to Widoczny, so moving between documents
            // overwrites this entry.
            if (this.DokumentMagazynowyCurrent.IdDokumentuHandlowego != null)
            {
                _view.UstawTrypDokumentPowiazany(false);

                Scope.Commands[cmdDodajPartieTowaru].SetStatus(magDokumentMagazynowy.DokumentPowiazanyZDokumentemHandlowym.Key, GinaCommandStatus.Ukryty);
                Scope.Commands[cmdDodajPozycje].SetStatus(magDokumentMagazynowy.DokumentPowiazanyZDokumentemHandlowym.Key, GinaCommandStatus.Ukryty);
                Scope.Commands[cmdDodajPozycjeDokumentuMagazynowego].SetStatus(magDokumentMagazynowy.DokumentPowiazanyZDokumentemHandlowym.Key, GinaCommandStatus.Ukryty);

                // String-keyed commands are checked with ContainsKey first because they may not be
                // registered in this scope.
                if (Scope.Commands.ContainsKey("WstawWariantTowaru"))
                    Scope.Commands["WstawWariantTowaru"].SetStatus(magDokumentMagazynowy.DokumentPowiazanyZDokumentemHandlowym.Key, GinaCommandStatus.Ukryty);

                Scope.Commands[cmdPokazPartiePozycji].SetStatus(magDokumentMagazynowy.DokumentPowiazanyZDokumentemHandlowym.Key, GinaCommandStatus.Ukryty);
                Scope.Commands[cmdPokazSpecyfikacjePartii].SetStatus(magDokumentMagazynowy.DokumentPowiazanyZDokumentemHandlowym.Key, GinaCommandStatus.Ukryty);

                Scope.Commands[cmdPoprawPozycjeDokumentuMagazynowego].SetStatus(magDokumentMagazynowy.DokumentPowiazanyZDokumentemHandlowym.Key, GinaCommandStatus.Ukryty);

                Scope.Commands[cmdPotwierdzPrzyjecie].SetStatus(magDokumentMagazynowy.DokumentPowiazanyZDokumentemHandlowym.Key, GinaCommandStatus.Ukryty);


                Scope.Commands[cmdUsunPozycjeDokumentuMagazynowego].SetStatus(magDokumentMagazynowy.DokumentPowiazanyZDokumentemHandlowym.Key, GinaCommandStatus.Ukryty);

                Scope.Commands[cmdPozycjaDoDolu].SetStatus(magDokumentMagazynowy.DokumentPowiazanyZDokumentemHandlowym.Key, GinaCommandStatus.Ukryty);
                Scope.Commands[cmdPozycjaDoGory].SetStatus(magDokumentMagazynowy.DokumentPowiazanyZDokumentemHandlowym.Key, GinaCommandStatus.Ukryty);

                Scope.Commands[cmdWstawPozycjeZPliku].SetStatus(magDokumentMagazynowy.DokumentPowiazanyZDokumentemHandlowym.Key, GinaCommandStatus.Ukryty);

                Scope.Commands[cmdWybierzKursWalut].SetStatus(magDokumentMagazynowy.DokumentPowiazanyZDokumentemHandlowym.Key, GinaCommandStatus.Ukryty);
                Scope.Commands[cmdWybierzSpecyfikacjePartii].SetStatus(magDokumentMagazynowy.DokumentPowiazanyZDokumentemHandlowym.Key, GinaCommandStatus.Ukryty);

                Scope.Commands[cmdWybierzZamowieniaKontrahenta].SetStatus(magDokumentMagazynowy.DokumentPowiazanyZDokumentemHandlowym.Key, GinaCommandStatus.Ukryty);

                if (Scope.Commands.ContainsKey("WybierzDomyslnaCeneSprzedazy"))
                    Scope.Commands["WybierzDomyslnaCeneSprzedazy"].SetStatus(magDokumentMagazynowy.DokumentPowiazanyZDokumentemHandlowym.Key, GinaCommandStatus.Ukryty);

                if (Scope.Commands.ContainsKey("OdczytKoduEan"))
                    Scope.Commands["OdczytKoduEan"].SetStatus(magDokumentMagazynowy.DokumentPowiazanyZDokumentemHandlowym.Key, GinaCommandStatus.Ukryty);

                if (Scope.Commands.ContainsKey("WstawBuforKolektoraNaDokument"))
                    Scope.Commands["WstawBuforKolektoraNaDokument"].SetStatus(magDokumentMagazynowy.DokumentPowiazanyZDokumentemHandlowym.Key, GinaCommandStatus.Ukryty);

                // Editing, adding and removing lines are all disabled on the line collection
                // itself, not only through the hidden commands.
                DokumentMagazynowyCurrent.magPozycjaDokumentuMagazynowegos.AllowEdit = false;
                DokumentMagazynowyCurrent.magPozycjaDokumentuMagazynowegos.AllowNew = false;
                DokumentMagazynowyCurrent.magPozycjaDokumentuMagazynowegos.AllowRemove = false;
            }
            else
            {
                // For a document with no linked trade document, the view gets true and the same
                // commands are set to Widoczny under the same key.
                _view.UstawTrypDokumentPowiazany(true);

                Scope.Commands[cmdDodajPartieTowaru].SetStatus(magDokumentMagazynowy.DokumentPowiazanyZDokumentemHandlowym.Key, GinaCommandStatus.Widoczny);
                Scope.Commands[cmdDodajPozycje].SetStatus(magDokumentMagazynowy.DokumentPowiazanyZDokumentemHandlowym.Key, GinaCommandStatus.Widoczny);
                Scope.Commands[cmdDodajPozycjeDokumentuMagazynowego].SetStatus(magDokumentMagazynowy.DokumentPowiazanyZDokumentemHandlowym.Key, GinaCommandStatus.Widoczny);

                if (Scope.Commands.ContainsKey("WstawWariantTowaru"))
                    Scope.Commands["WstawWariantTowaru"].SetStatus(magDokumentMagazynowy.DokumentPowiazanyZDokumentemHandlowym.Key, GinaCommandStatus.Widoczny);

                  Scope.Commands[cmdPokazSpecyfikacjePartii].SetStatus(magDokumentMagazynowy.DokumentPowiazanyZDokumentemHandlowym.Key, GinaCommandStatus.Widoczny);

                Scope.Commands[cmdPokazPartiePozycji].SetStatus(magDokumentMagazynowy.DokumentPowiazanyZDokumentemHandlowym.Key, GinaCommandStatus.Widoczny);

                Scope.Commands[cmdPoprawPozycjeDokumentuMagazynowego].SetStatus(magDokumentMagazynowy.DokumentPowiazanyZDokumentemHandlowym.Key, GinaCommandStatus.Widoczny);

                Scope.Commands[cmdPotwierdzPrzyjecie].SetStatus(magDokumentMagazynowy.DokumentPowiazanyZDokumentemHandlowym.Key, GinaCommandStatus.Widoczny);


                Scope.Commands[cmdUsunPozycjeDokumentuMagazynowego].SetStatus(magDokumentMagazynowy.DokumentPowiazanyZDokumentemHandlowym.Key, GinaCommandStatus.Widoczny);

                Scope.Commands[cmdWstawPozycjeZPliku].SetStatus(magDokumentMagazynowy.DokumentPowiazanyZDokumentemHandlowym.Key, GinaCommandStatus.Widoczny);

                Scope.Commands[cmdWybierzKursWalut].SetStatus(magDokumentMagazynowy.DokumentPowiazanyZDokumentemHandlowym.Key, GinaCommandStatus.Widoczny);
                Scope.Commands[cmdWybierzSpecyfikacjePartii].SetStatus(magDokumentMagazynowy.DokumentPowiazanyZDokumentemHandlowym.Key, GinaCommandStatus.Widoczny);

                Scope.Commands[cmdWybierzZamowieniaKontrahenta].SetStatus(magDokumentMagazynowy.DokumentPowiazanyZDokumentemHandlowym.Key, GinaCommandStatus.Widoczny);

                if (Scope.Commands.ContainsKey("WybierzDomyslnaCeneSprzedazy"))
                    Scope.Commands["WybierzDomyslnaCeneSprzedazy"].SetStatus(magDokumentMagazynowy.DokumentPowiazanyZDokumentemHandlowym.Key, GinaCommandStatus.Widoczny);

                if (Scope.Commands.ContainsKey("OdczytKoduEan"))
                    Scope.Commands["OdczytKoduEan"].SetStatus(magDokumentMagazynowy.DokumentPowiazanyZDokumentemHandlowym.Key, GinaCommandStatus.Widoczny);

                if (Scope.Commands.ContainsKey("WstawBuforKolektoraNaDokument"))
                    Scope.Commands["WstawBuforKolektoraNaDokument"].SetStatus(magDokumentMagazynowy.DokumentPowiazanyZDokumentemHandlowym.Key, GinaCommandStatus.Widoczny);

            }

            // Runs on every call so the VAT mode matches the newly current document. The
            // property-change handler repeats it after edits.
            UstawSposobLiczeniaVat();

            // Document types come from the registry cache, keyed by id. A saved document offers
            // ids 15, 16, 1 and 2, while a new one offers only 1 and 2. A missing key throws
            // KeyNotFoundException.
            var dict = Registry.Cache["TypyDokumentu"] as Dictionary<int, SELTENIX.ERP.Mag.BO.wspTypDokumentu>;
            var dop = new List<SELTENIX.ERP.Mag.BO.wspTypDokumentu>();
            if (DokumentMagazynowyCurrent.IsNew == false)
            {
                dop.Add(dict[15]);
                dop.Add(dict[16]);
            }
            dop.Add(dict[1]);
            dop.Add(dict[2]);
            _view.wspTypDokumentuBindingSource.DataSource = dop;

            _view.UstawPanelStatusPrzyjecia();

            this.UstawKomendyMM();
            this.UstawcmdWybierzDM();

            // The Save command is removed from the UI on every call.
            Scope.Commands["Save"].ShowInUi = false;

            // The currency columns are shown only when the document's currency is not the base
            // currency. With no currency loaded, visibility is left as it was.
            if (this.DokumentMagazynowyCurrent.finWaluta != null)
                this.UstawWidocznoscWalute(!this.DokumentMagazynowyCurrent.finWaluta.CzyWalutaBazowa);

            // Odd type ids such as 1 set the batch command's "niedostepne" entry to Wlaczony,
            // while even ids such as 2 skip it. A null id gives a null remainder, so it also
            // skips.
            if (DokumentMagazynowyCurrent.IdTypuDokumentu % 2 == 1)
                Scope.Commands[cmdDodajPartieTowaru].SetStatus("niedostepne", GinaCommandStatus.Wlaczony);
        }

        /// <summary>
        /// Sets the batch specification command's "NieDostepny" entry to Wlaczony.
        /// </summary>
        private void UstawKomendyPokazSpecyfikacjePartii()
        {
	        Scope.Commands[cmdPokazSpecyfikacjePartii].SetStatus("NieDostepny", GinaCommandStatus.Wlaczony);
		}

        #endregion
        #endregion

        /// <summary>
        /// A null PropertyName throws NullReferenceException at the first Equals call, before any
        /// check.
        /// </summary>
        private void magDokumentMagazynowyEditorPresenter_EditedObjectPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Changing the calculation mode or the price type both affect how VAT is computed, so
            // either one triggers a refresh.
            if (e.PropertyName.Equals(magDokumentMagazynowy.SposobWyliczaniaDokumentuProperty.Name) ||
                e.PropertyName.Equals(magDokumentMagazynowy.IdTypuCenyProperty.Name))
            {
                this.UstawSposobLiczeniaVat();
            }

            // A location change can turn item availability on or off, as in UstawPozycjeDostepne
            // below.
            if (e.PropertyName == "IdLokalizacji")
            {
                UstawPozycjeDostepne();
            }
        }

        /// <summary>
        /// Appends short markers to Log for a null scope (s1/s0), a disposing scope (si1/si0) and a
        /// null dataset (d1/d0) before the scope is used.
        /// </summary>
        private void UstawPozycjeDostepne()
        {
            Log.Append(Scope == null ? "s1" : "s0");
            Log.Append(Scope.IsDisposing ? "si1" : "si0");
            Log.Append(Scope.DataSet == null ? "d1" : "d0");

            if (Scope.DataSet.Current != null)
            {
                // Items are available for odd type ids whatever the location, or for any type when
                // the location id is positive. For example, type 2 with location 0 gives false,
                // type 2 with location 5 gives true and type 1 gives true.
                if (DokumentMagazynowyCurrent.IdTypuDokumentu % 2 == 1 || DokumentMagazynowyCurrent.IdLokalizacji > 0)
                    _view.UstawPozycjeDostepne(true);
                else
                    _view.UstawPozycjeDostepne(false);
            }
            else
            {
                _view.UstawPozycjeDostepne(false);
            }
        }

        /// <summary>
        /// Binds the lookup to this presenter's current document and to the view's current line.
        /// </summary>
        internal void InitLookupTowarRepositoryItem(AutoCompleteRepositoryItem lookupItem, SELTENIX.Core.Client.Interfaces.Scope scope)
        {
            InitLookupTowar(lookupItem, () => this.DokumentMagazynowyCurrent, () => _view.PozycjeDokumentu.Current, scope);
        }

        /// <summary>
        /// Takes getters instead of objects, so every query and every apply reads the document and
        /// line current at that moment.
        /// </summary>
        public static void InitLookupTowar(AutoCompleteRepositoryItem lookupItem,
        Func<magDokumentMagazynowy> GetDokument, Func<magPozycjaDokumentuMagazynowego> GetPozycja, SELTENIX.Core.Client.Interfaces.Scope scope)
        {

            TowarLookupConfiguration.MakeDokumentHandlowyStanConfiguration(lookupItem, scope);
            // Each getter returns null when there is no document or line. GetId reads the current
            // line's IdDokumentu.
            lookupItem.ExtraActionsOperator.Add(new TowarLookupConfiguration.StanTowarowPlusUslugi()
            {
                ParentScope = scope,
                GetId = () => GetPozycja() == null ? null : (long?)GetPozycja().IdDokumentu,
                GetIdCeny = () => GetDokument() == null ? null : GetDokument().TypCenyData != null ? (int?)GetDokument().TypCenyData.IdTypuCeny : null,
                GetIdLokalizacji = () => GetDokument() == null ? null : GetDokument().IdLokalizacji,
                GetIdTypuDokumentu = () => GetDokument() == null ? null : (int?)GetDokument().IdTypuDokumentu,
                GetSymbolMagazynu = () => GetDokument() == null ? null : (GetDokument().magLokalizacja == null ? null : GetDokument().magLokalizacja.Symbol)
            });

            // The stock configuration action is added in every application except Consolidator.
            if(Ops.VersionInfo.Application != ApplicationEnum.Consolidator)
				lookupItem.ExtraActionsOperator.Add(new TowarLookupConfiguration.UstawKonfiguracjeStanuTowaru());

			// The search settings are keyed by the scope's configuration name joined directly to
			// the lookup item's name.
			lookupItem.ExtraActionsOperator.Add(
                new ConfigureSearch(scope.ConfigurationName + lookupItem.Name));

            // Before each query starts, the result's argument factory is replaced. The result is
            // reached through dynamic, so member binding happens at runtime.
            lookupItem.QueryOperator.QueryEngine.OnBeforeQueryStarted +=
            (o, e) =>
            {
	            var result = ((dynamic)e).Result;

                // Every request for arguments builds a new Bag from the defaults and then adds
                // values read lazily from the current document.
                result.OnGetCommandArguments = new Func<Bag>(() =>
                {
                    Bag bag = new Bag();

                    GetDefaultBag(bag);

                    bag.GetArgument("idDokumentu", () => GetDokument().IdDokumentu);
                    bag.GetArgument("idSposobWyl", () => GetDokument().SposobWyliczaniaDokumentu);
                    bag.GetArgument("idTypuCeny", () => GetDokument().TypCenyData == null ? new int?() : GetDokument().TypCenyData.IdTypuCeny);
                    bag.GetArgument("priceDecimals", () => GetDokument().TypCenyData == null ? new int?() : GetDokument().TypCenyData.Precyzja);
                    bag.GetArgument("pokazMarkeTowaru", () =>
                    {
                        // czyWZ is true only when the type is Wydanie or Przyjecie. A null type is
                        // treated as 0.
                        var czyWZ = new[] { (int)TypDokumentuEnum.Wydanie, (int)TypDokumentuEnum.Przyjecie }.Contains(GetDokument().IdTypuDokumentu ?? 0);

                        // Variants are always requested, and the charges flag is added only when
                        // czyWZ is false.
                        var polePodrzędnePozycjeCzy = czyWZ ? Pozycjepodrzedne.WezWarianty : Pozycjepodrzedne.WezWarianty | Pozycjepodrzedne.dochargesTowaru;

                        // This argument is registered while the pokazMarkeTowaru value is being
                        // computed, not with the other arguments.
                        bag.GetArgument("pozycjepodrzedne", () => polePodrzędnePozycjeCzy);
                        return GetDokument().IdTypuDokumentu != null && czyWZ;
                    });
                    // Both sort flags share one value, which is always false.
                    bag.GetArgument(new[] { "sortuj_po_dacie_potwierdzenia", "sortuj_po_dacie_kompletacji" }, () =>
                    {
                        return false;
					});
                    // With net price entry and a price type in a non-base currency, the price
                    // type's currency is used. In every other case, including a price type with no
                    // currency, the document's default price currency is used.
                    bag.GetArgument("idWaluty", () => {

                        if ((GetDokument().CzyTowarWprowadzanyWcenieBrutto == false &&
                         GetDokument().TypCenyData != null &&
                         GetDokument().TypCenyData.finWaluta != null &&
                         GetDokument().TypCenyData.finWaluta.CzyWalutaBazowa == false))
                            return GetDokument().TypCenyData.IdWaluty;

                        return GetDokument().IdWalutyDomyslnejCeny;
                    });

                    return bag;
                });
            };


            // Sub-details receive the document and line through the IDokument and
            // IPozycjaDokumentu interfaces.
            SELTENIX.ERP.Mag.Client.Lookups.DocumentLookupsConfiguration.DoSubdetails(lookupItem.ResultsViewOperator as GridResultsViewOperator,
                () => (IDokument)GetDokument(),
                () => (IPozycjaDokumentu)GetPozycja());


            // The context keeps the same getters and scope, so a row picked from the results fills
            // the line that is current at that time.
            var kontekst = new PozycjaTowaruContext { GetDokument = GetDokument, GetPozycja = GetPozycja, scope = scope };
            CurrentApplier<magPozycjaDokumentuMagazynowego, towTowar> b = new CurrentApplier<magPozycjaDokumentuMagazynowego, towTowar>()
            {
                GetCurrent = () => GetPozycja(),
                ApplyObject = (dm, towar) =>
                {
                    // Without a price type the product is set with a null price type id.
                    var idTypuCeny = GetDokument().TypCenyData != null ? (int?)GetDokument().TypCenyData.IdTypuCeny: null;
                    dm.SetTowarInPozycja(towar, idTypuCeny);

                    // The customer-specific price lookup runs after the product is set, using the
                    // document's direction and calculation mode cast to their enums.
                    PobierzCeneDlaKontrahenta(dm, GetDokument(), (KierunekDokumentuEnum)GetDokument().Kierunek, (SposobLiczeniaCenEnum)GetDokument().SposobWyliczaniaDokumentu);
                },
                // The row fills the line through the product context; it returns false, which leaves
                // further processing of the selected row to the binding.
                ApplyDataRow = kontekst.UstawTowarZWiersza
            };

            // Attaches the applier to the lookup's binding, so a picked product or row is applied
            // to the current line.
            b.MakeOnApplyHandler(lookupItem.BusinessBindingOperator);

            // Gives a picked result its identity. Null maps to null, a towTowar to its IdTowaru,
            // and a DataRow to its IdTowaru column. Any other type throws.
            lookupItem.BusinessBindingOperator.OnGetUid = (current, result) =>
            {
                if (result == null)
                    return null;

                if (result is towTowar)
                {
                    var towar = (towTowar)result;
                    return towar.IdTowaru;
                }

                if (result is DataRow)
                {
                    var row = (DataRow)result;
                    return row[towTowar.IdTowaruProperty.Name];
                }

                throw new Exception("Nie wiem jak to przetworzyć");
            };
        }

        /// <summary>
        /// A customer price is looked up only for documents with Ujemny direction, a customer with
        /// a positive id and a loaded price table, and a line whose product id is not -2.
        /// </summary>
        private static void PobierzCeneDlaKontrahenta(SELTENIX.ERP.Mag.BO.magPozycjaDokumentuMagazynowego poz, SELTENIX.ERP.Mag.BO.magDokumentMagazynowy dokument, SELTENIX.ERP.Mag.BO.KierunekDokumentuEnum kierunek, SELTENIX.ERP.Mag.BO.SposobLiczeniaCenEnum sposobliczenia)
        {
            if (kierunek == SELTENIX.ERP.Mag.BO.KierunekDokumentuEnum.Ujemny && (dokument.IdKontrahenta > 0 && dokument.konKontrahent != null && dokument.konKontrahent.IdTabeliCen != null) && poz.IdTowaru != -2L)
            {
                int? idWalutyCeny = dokument.IdWalutyDomyslnejCeny;
                decimal kursCeny = 1;

                // The rate is KursCeny divided by PrzelicznikKursuCeny, with a zero in either one
                // replaced by 1. For example, 4.30 and 100 give 0.043, and 0 and 0 give 1. Without
                // a price type the rate stays 1.
                if (dokument.TypCenyData != null)
                    kursCeny = (dokument.TypCenyData.KursCeny == 0 ? 1 : dokument.TypCenyData.KursCeny) / (dokument.TypCenyData.PrzelicznikKursuCeny == 0 ? 1 : dokument.TypCenyData.PrzelicznikKursuCeny);

                // Value cannot fail here because the positive id check above already rules out
                // null.
                SELTENIX.ERP.Mag.Client.Editors.Common.IndywidualneCenySprzedazyController.PobierzCeneDlaKontrahenta(
                    dokument.IdKontrahenta.Value, poz.IdTowaru,
                    // The found price and discount are set on the line by the customer price
                    // context (its price for the line's unit, in the document's price mode).
                    new CenaKontrahentaContext { parametry = new CenaKontrahentaParams { poz = poz, sposobliczenia = sposobliczenia }, idWalutyCeny = idWalutyCeny, kursCeny = kursCeny }.UstawCeneKontrahenta);
            }
        }
    }
}
