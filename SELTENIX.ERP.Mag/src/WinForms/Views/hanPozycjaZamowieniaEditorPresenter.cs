/*
 * Backs the editor for a single order line: it wires the view's lookups, keeps the line's batch
 * specification rows and their category parameters in step, and saves the edited line back into
 * its order. Every member reads the line through Scope.DataSet.Current and its order through
 * DokumentCurrent, so Scope must be set before CurrentChanged or any command runs.
 * CurrentChanged(true) does one-time setup, and each later change of the current object refreshes
 * command statuses and batch views. The save commands first check the batch rows, then the
 * business rules asynchronously, and only then copy the edited line into a new or the original
 * order line. parametryDict is shared state: NowyDict fills it from the product category, and
 * WykluczParametrowTowaru reads it to mark batch parameters as excluded.
 */
namespace SELTENIX.ERP.Mag.WinForms.Views {

using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using Csla;
using SELTENIX.Core.Controls;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Client.Business.Interfaces;
using SELTENIX.Core.Interfaces;
using SELTENIX.Core.Client.Business;
using SELTENIX.Core.Client.Business.Scopes;
using SELTENIX.Core.Client.UiTargets;
using SELTENIX.Core.Controls.AutoComplete;
using SELTENIX.ERP.Mag.BO;
using SELTENIX.ERP.Mag.Client.Lookups;
using SELTENIX.ERP.Par.BO;
using SELTENIX.ERP.Mag.Client;
using SELTENIX.ERP.Mag.Client.Editors.Common;
using System.Windows.Forms.Layout;
using SELTENIX.ERP.Mag.Client.Editors;
using DevExpress.XtraEditors.Repository;

internal class hanPozycjaZamowieniaEditorPresenter: IPresenter, IDisposable, ISubScopesProvider, ICurrentChangedSubscriber, IExecuteAfterReadEanProvider, ISecyfikacjaPartiiDokumentu
{
    private hanPozycjaZamowieniaEditorControl _view;
    /// <summary>
    /// Maps parameter id to the product category's parameter. It stays null until NowyDict runs,
    /// and each NowyDict call replaces it. WykluczParametrowTowaru copies its Wyklucz flags onto
    /// batch row parameters.
    /// </summary>
    private Dictionary<long, parParametr> parametryDict;

    /// <summary>
    /// UstawUsun sets the delete command's status under this key's Key in both branches, so the
    /// same status entry is switched between Disabled and Enabled.
    /// </summary>
    public static LocalizationKey lkNieMoznaUsunacOstatniejPartii = new LocalizationKey("SELTENIX.ERP.Mag"){  Key = "NieMoznaUsunacOstatniejPartii", PL = "Nie można usunąć ostatiej pozycji", PurposeEnum = LocalizationPurposeEnum.Message };        

    /// <summary>
    /// The `as` cast yields null when the data set has no current object or it is of another type;
    /// most members dereference the result without a check.
    /// </summary>
    public hanPozycjaZamowienia PozycjaCurrent
    {
        get
        {
            return Scope.DataSet.Current as hanPozycjaZamowienia;
        }
    }

    public hanZamowienie DokumentCurrent
    {
        get
        {
            // Uses the parent order reached through GetParenthanZamowienie, and falls back to the
            // line's own Zamowienie reference only when that call returns null.
            return PozycjaCurrent.GetParenthanZamowienie() ?? PozycjaCurrent.Zamowienie;
        }
    }


    public hanPozycjaZamowieniaEditorPresenter(IView view)
    {
        // An IView of any other type throws InvalidCastException here, and the View setter behaves
        // the same way.
        _view = (hanPozycjaZamowieniaEditorControl)view;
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
            _view = (hanPozycjaZamowieniaEditorControl)value;
        }
    }

    ViewScope scope;
    public ViewScope Scope
    {
        get => scope;
        set => scope = value;
    }


    public void Created()
    {
        _view.Created();
    }

    public void BeforeShow()
    {

        // The generic Ok command is hidden; saving goes through the cmdZatwierdz* commands further
        // down.
        Scope.Commands["Ok"].ShowInUi = false;
    }

    public void AfterShow()
    {
        _view.AffterShow();
    }

    #endregion

    #region IDisposable Members

    public void Dispose()
    {
        
    }

    #region ISubScopesProvider Members

    public List<ViewScope> GetSubScopes()
    {
        return null;
    }

    #endregion

    #endregion

    #region ICurrentChangedSubscriber Members

    public void CurrentChanged(bool firstTime)
    {
        // Lookup setup, the controller Init and the property-changed subscription run only on the
        // first call, so each handler is attached once per presenter.
        if (firstTime)
        {
            _view.InitLookups();
            _view.SetInitialFocus();
            // Document type 1 keeps the price type field read-only.
            if (DokumentCurrent.IdTypuDokumentu == 1)
                _view.TypCenyControl.Enabled = false;

            // Scope is expected to be a SingleBusinessViewScope; its ScopedType selects the
            // business controller, and a missing controller is skipped.
            var singleScope = Scope as SingleBusinessViewScope;
            var controller = Cops.Business.Controllers[singleScope.ScopedType];
            if (controller != null)
                controller.Init(singleScope);

            // A line created in insert mode starts with the order's price type id and name.
            if (Scope is InsertScope)
            {
                hanPozycjaZamowienia.IdTypuCenyProperty.Load(PozycjaCurrent, DokumentCurrent.IdTypuCeny);
                hanPozycjaZamowienia.NazwaTypuCenyProperty.Load(PozycjaCurrent, DokumentCurrent.NazwaTypuCeny);
            }

            var dataSet = Scope.DataSet as IEditorDataSet;
            // Every change to the line's product id makes the view re-evaluate the batch
            // specification.
            dataSet.EditedObjectPropertyChanged += (o, e) =>
            {
                if (e.PropertyName == hanPozycjaZamowienia.IdTowaruProperty.Name)
                    _view.UstawSpecyfikacjePartii();
            };
        }

        UstawStatusKomend();
        // This is the only call here guarded against a missing current object; the calls after it
        // assume a line exists.
        if (Scope.DataSet.Current != null)
            _view.UstawMagazynDostepny(PozycjaCurrent.IsNew);
        _view.UstawLookupPartii();
        UstawUsun();
        _view.UstawSpecyfikacjePartii();

        // Odd document types hide the insert-batches command; UstawUsun applies the same rule
        // again.
        if (DokumentCurrent.IdTypuDokumentu % 2 == 1)
            Scope.Commands[cmdWstawPartie].SetStatus("niedostepne", GinaCommandStatus.Hidden);
    }

    #endregion

    /// <summary>
    /// Configures the batch column of the specification grid. Before each query, the filter is
    /// rebuilt from the current line: its product, its own warehouse (0 when none), and an
    /// exclusion of batches already on other rows. For example, rows with IdPartii 5, null and 8
    /// give "s.IdPartii not in (5,8)". With no chosen batches AdditionalWhere is reset to null, so
    /// an earlier exclusion does not carry over.
    /// </summary>
    internal void InitLookupSpecyfikacjePartii(AutoCompleteRepositoryItem lookupItem)
    {
        var settings = new PartiaTowaruQuery();

        magPartiaLookupConfiguration.MakeStandardConfiguration(lookupItem, settings);

        lookupItem.QueryOperator.QueryEngine.OnBeforeQueryStarted += (o, e) =>
            {
                var pozycja = PozycjaCurrent;
                var freeQuery = lookupItem.QueryOperator.QueryEngine as FreeQueryEngine;
                var queringMaker = freeQuery.QueryStringMaker as SqlQueryStringMaker;

                settings.PartiaITowar.SetValuesAndUse(pozycja.IdTowaru, pozycja.IdLokalizacjiMagazynu ?? 0);
                var wybranePartie = WybranePartie(pozycja);
                if(wybranePartie.Length > 0)
                    settings.AdditionalWhere = string.Format("s.IdPartii not in ({0})",  wybranePartie.ToString());
                else
                    settings.AdditionalWhere = null;
            };



        lookupItem.BusinessBindingOperator.OnApplyData += (o, e) => { 

            // Clearing the selection resets only the batch id and number; the expiry date, code
            // and available quantity keep their values.
            if (e.FoundObject == null)
            {
                _view.SpecyfikacjePartiiDokumentu.Current.IdPartii = null;
                _view.SpecyfikacjePartiiDokumentu.Current.NumerPartii = null;
                return;
            }
            PropertyAccessor va = e.FoundObject.GetPropertyValueAccessor(); 
           
            _view.SpecyfikacjePartiiDokumentu.Current.NumerPartii = (string)va["NumerPartii"];
            // The expiry date is copied only when the batch has one, so an earlier date on the row
            // is kept otherwise.
            if (va["DataWaznosci"] != null)
               _view.SpecyfikacjePartiiDokumentu.Current.DataWaznosci = (DateTime?)va["DataWaznosci"];
            

            _view.SpecyfikacjePartiiDokumentu.Current.IdPartii = (Int64)va["IdPartii"];
            // Stock quantity is converted into the line's unit by its conversion factor, with null
            // treated as 1. For example, 24 in stock with Przelicznik 12 gives 2; a factor of 0
            // throws DivideByZeroException.
            _view.SpecyfikacjePartiiDokumentu.Current.IloscDostepna = (decimal)va["Ilosc"] / (PozycjaCurrent.Przelicznik ?? 1);
            if (va["IdKodu"] != null)
                _view.SpecyfikacjePartiiDokumentu.Current.IdKodu = (Int64?)va["IdKodu"];

        };

    }


    /// <summary>
    /// Deleting is disabled for a saved line that has at most one batch row, and enabled in every
    /// other case, including new lines and a null list. For example, a saved line with 1 row gets
    /// Disabled and one with 2 rows gets Enabled.
    /// </summary>
    void UstawUsun()
    {
        if (!PozycjaCurrent.IsNew && PozycjaCurrent.magSpecyfikacjaPartiiDokumentus != null && PozycjaCurrent.magSpecyfikacjaPartiiDokumentus.Count <= 1)
            Scope.Commands[cmdUsun].SetStatus(lkNieMoznaUsunacOstatniejPartii.Key, GinaCommandStatus.Disabled);
        else
            Scope.Commands[cmdUsun].SetStatus(lkNieMoznaUsunacOstatniejPartii.Key, GinaCommandStatus.Enabled);


        if (DokumentCurrent.IdTypuDokumentu % 2 == 1) Scope.Commands[cmdWstawPartie].SetStatus("niedostepne", GinaCommandStatus.Hidden);        //zamowienia do oid
    }


    /// <summary>
    /// Configures the variant/barcode column of the specification grid. Each query is limited to
    /// the current line's product and unit of measure; a chosen code then triggers an asynchronous
    /// load of its full record to fill in the variant name and batch category.
    /// </summary>
    internal void InitLookupWariantRepositoryItem(AutoCompleteRepositoryItem lookupItem)
    {   
        var settings = new KodKreskowyQuery();

        towKodKreskowyLookupConfiguration.MakeStandardConfiguration(lookupItem, settings);

        lookupItem.QueryOperator.QueryEngine.OnBeforeQueryStarted += (o, e) =>
            {
                var pozycja = PozycjaCurrent;
                var freeQuery = lookupItem.QueryOperator.QueryEngine as FreeQueryEngine;
                var queringMaker = freeQuery.QueryStringMaker as SqlQueryStringMaker;

                settings.FwIdProduktu.SetValuesAndUse(pozycja.IdTowaru);
                settings.StaticWhere = string.Format("tk.IdJednostki={0}", pozycja.IdJednostkiMiary);
            };

        lookupItem.BusinessBindingOperator.OnApplyData += (o, e) => 
        {
            if (e.FoundObject == null)
            {
                    // With no selection, only the code id and text are cleared; the variant name
                    // and category stay as they were.
                    _view.SpecyfikacjePartiiDokumentu.Current.IdKodu = null;
                    _view.SpecyfikacjePartiiDokumentu.Current.KodKreskowy = null;
                }
                else 
                {
                    // The row is captured before the asynchronous call, so the callback writes
                    // into this row even if the grid's current row changes in the meantime.
                    var sp = _view.SpecyfikacjePartiiDokumentu.Current;
                    var idKodu = (Int64)e.FoundObject.GetPropertyValue("IdKodu");
                    sp.IdKodu = idKodu;
                    sp.KodKreskowy = (string)e.FoundObject.GetPropertyValue("KodKreskowy");
                    sp.Wariant = (string)e.FoundObject.GetPropertyValue("NazwaLookup");

                    // The criteria carry the variant id and the order's document type, and the
                    // warehouse-document type name as ScopeType.
                    var criteria = new towKodKreskowy.KodKreskowyCriteria("");
                    criteria.ScopeType = typeof(magDokumentMagazynowy).ToString();
                    criteria.IdWariantu = idKodu;
                    criteria.IdTypuDokumentu = DokumentCurrent.IdTypuDokumentu;
                    towKodKreskowy.BeginGet(criteria, (o2, e2) =>
                    {
                        // The UI is frozen right after the request starts and unfrozen first thing
                        // in the callback, so both the error path and the success path release it.
                        Cops.Ui.UnFreeze();

                        if (e2.Error != null)
                        {
                            Cops.Ui.MsgException(e2.Error);
                        }
                        else
                        {
                            // A null record leaves the lookup's own NazwaLookup as the variant
                            // name and skips the category and the automatic batch number.
                            if (e2.Object == null)
                                return;
                            sp.Wariant = towKodKreskowy.GetNazwaWariantu(e2.Object);
                            // The category comes from the criteria object returned with the
                            // record, not from the request criteria built above.
                            var parCriteria = (e2.Object.criteria) as towKodKreskowy.KodKreskowyCriteria;
                            if(parCriteria.parKategoria != null)
                            {
                                sp.parKategoria = parCriteria.parKategoria;
                                sp.parKategoria.IdTabeli = 47; //we can have both kategorie dostawcy and kategorie partii so we need to say which one should be used
                                sp.Parametry = parCriteria.parKategoria.PobierzParametry();
                                OdswiedzParametr(sp);

                            }

                            // An empty batch number gets the "<auto>" placeholder, the same value
                            // NowaPartia loads into new rows.
                            if (string.IsNullOrEmpty(sp.NumerPartii))
                                sp.NumerPartii = "<auto>";
                        }
                    });
                    Cops.Ui.FreezeRaw("");
                }
            };

    }

    /// <summary>
    /// Builds a comma-separated list of the batch ids already on the line's specification rows,
    /// skipping rows without a batch. For example, ids 3, null, 7 give "3,7". With no batches the
    /// builder is empty, and callers check Length before adding a "not in" clause.
    /// </summary>
    static StringBuilder WybranePartie( hanPozycjaZamowienia pozycja)
    {
        var sb = new StringBuilder();
        foreach (var spd in pozycja.magSpecyfikacjaPartiiDokumentus)
        {
            if (!spd.IdPartii.HasValue)
                continue;
            if (sb.Length > 0) sb.Append(",");
            sb.Append(spd.IdPartii.Value);
        }
        return sb;
    }

    /// <summary>
    /// Opens a modal multi-select over warehouse stock for the line's product and warehouse,
    /// leaving out batches already chosen. The command finishes through FinishedAsyncHandler when
    /// the select scope ends, and the chosen rows are added by DodajPartie when Select starts.
    /// </summary>
    [GinaCommand(RootKey = "Partie", IsDsEditable=true)]
    public void cmdWstawPartie(CommandExecutionContext cec)
    {
        var pozycja = PozycjaCurrent;

        var sb = WybranePartie(pozycja);
        var selectScope = new SelectScope(Scope);
        selectScope.ScopedType = typeof(magStanMagazynu);
        selectScope.SelectMode = SelectModeEnum.Multile;
        // The product category and the IDTABELI value are passed to the select scope as elements.
        selectScope.Elements["parKategoria"] = PozycjaCurrent.TowarSimple.parKategoria;
        selectScope.Elements["IdTabeli"] = IDTABELI;
        selectScope.DistinctName = "StanPartiiTowaruDoWydania";
        var additionalWhere = "";
        // The exclusion starts with " and " so that it can be appended after either base
        // condition.
        if (sb.Length > 0) additionalWhere = string.Format(" and magStanMagazynu.IdPartii not in ({0})", sb.ToString());

        var equlasParam = "";
        // Odd document types list stock rows whatever their quantity; other types require Ilosc>0.
        // For example, location 4, product 10 and chosen "3,7" on an even type give
        // "(magStanMagazynu.IdLokalizacji=4 and magStanMagazynu.Ilosc>0 and
        // magStanMagazynu.IdTowaru = 10)  and magStanMagazynu.IdPartii not in (3,7)".
        if (PozycjaCurrent.Zamowienie.IdTypuDokumentu % 2 == 1) //zamowienia do oid
            equlasParam = string.Format("magStanMagazynu.IdLokalizacji={0} and magStanMagazynu.IdTowaru = {1} {2}", PozycjaCurrent.IdLokalizacjiMagazynu ?? 0, PozycjaCurrent.IdTowaru, additionalWhere);
        else
            equlasParam = string.Format("(magStanMagazynu.IdLokalizacji={0} and magStanMagazynu.Ilosc>0 and magStanMagazynu.IdTowaru = {1}) {2}", PozycjaCurrent.IdLokalizacjiMagazynu??0, PozycjaCurrent.IdTowaru, additionalWhere);

        // Keeps stock rows that have no price at all or a price of the order's price type.
        equlasParam += string.Format(" and (cena.IdTypuCeny IS NULL or cena.IdTypuCeny={0})", DokumentCurrent.IdTypuCeny);
        selectScope.DataContext["EqualsParam"] = new SimpleQueryAndContextItem { Where = equlasParam};

        selectScope.UiTarget = ModalTarget.Main;
        // The handler runs at the start of the scope's Select command and passes the select scope,
        // the current line and the view to DodajPartie.
        selectScope.AddCommandHandler(ExecutionStage.OnStart, Scope.GetCommandInfo("Select"), delegate
        {

            magPozycjaDokumentuMagazynowegoEditorPresenter.DodajPartie(selectScope, PozycjaCurrent, this._view);
        });

        selectScope.BeginRun(cec.FinishedAsyncHandler);
    }


    [GinaCommand(RootKey = "Partie", IsDsEditable=true)]
    public void cmdUsun(CommandExecutionContext cec)
    {
        // Removes the grid's current specification row; the delete status is recalculated on the
        // next UstawUsun call.
        _view.SpecyfikacjePartiiDokumentu.RemoveCurrent();
        cec.Finished();
    }

    [GinaCommand(RootKey = "Partie", IsDsEditable=true, InUi=false)]
    public void cmdPokazPartie(CommandExecutionContext cec)
    {
        // The command is hidden from the UI. After the view shows the batches, the delete status
        // is recalculated for the current row count.
        _view.PokazPartie();
        UstawUsun();
        cec.Finished();
    }

    [GinaCommand(RootKey = "Partie", IsDsEditable=true)]
    public void cmdDodajPartie(CommandExecutionContext cec)
    {
        // Odd document types add a row pre-filled by NowaPartia and select it. Only when it is the
        // first row (index 0) does the view show its parameters and the line quantity get
        // recalculated from the rows. Other types add a blank row and validate it straight away.
        if (DokumentCurrent.IdTypuDokumentu % 2 == 1)
        {
            var i = NowaPartia();
            var index = PozycjaCurrent.magSpecyfikacjaPartiiDokumentus.IndexOf(i);

            _view.Select(index);
            if (index == 0)
            {
                _view.UstawParametry(i);
                PozycjaCurrent.magSpecyfikacjaPartiiDokumentus.ObliczIlosc();
            }

        }
        else
        {
            var pd=  PozycjaCurrent.magSpecyfikacjaPartiiDokumentus.AddNew();
            pd.Validate();
        }
       
        cec.Finished();
    }


    internal void InitLookupTowarRepositoryItem(AutoCompleteRepositoryItem lookupItem)
    {
        // The getters are lambdas, so the shared product lookup reads the document and the binding
        // source's current line at the moment it needs them, not when it is set up.
        hanZamowienieEditorPresenter.InitLookupTowar(lookupItem, 
            ()=>{ return DokumentCurrent;}, 
            ()=>{ return  _view.BindingSource.Current as hanPozycjaZamowienia;}, 
            Scope);
    }

    internal void InitLookupJednostkaRepositoryItem(AutoCompleteRepositoryItem jmRepositoryItem)
    {
        // Lists the units of the current line's product; when the binding source has no line, the
        // product passed is null.
        JednostkaMiaryLookupConfiguration.MakeConfigurationJednostkiTowaru(jmRepositoryItem, () => { return (_view.BindingSource.Current as hanPozycjaZamowienia)==null ? null: (_view.BindingSource.Current as hanPozycjaZamowienia).TowarSimple;});

        // The chosen unit is written into the binding source's current line.
        var op = new CurrentApplier<hanPozycjaZamowienia, towJednostkaMiary>
        {
            GetCurrent = () => _view.BindingSource.Current as hanPozycjaZamowienia,
            ApplyObject = (current, selected) => current.towJednostkaMiary = selected
        };
        op.MakeOnApplyHandler(jmRepositoryItem.BusinessBindingOperator);
    }

    internal void InitLookupTypCenyRepositoryItem(AutoCompleteRepositoryItem autoCompleteRepositoryItem)
    {
        // Lists the price types and markups available for the current line's product.
        CenaSprzedazyLookupConfiguration.MakeCenyNarzutyTowaruConfiguration(
            autoCompleteRepositoryItem, 
            ()=> (_view.BindingSource.Current as hanPozycjaZamowienia).IdTowaru);

        autoCompleteRepositoryItem.BusinessBindingOperator.OnApplyData += (ed, e) =>
            {
                // With no selection nothing changes. Otherwise the line takes the price type id
                // and name, and the shared handler recalculates its price using the order's
                // exchange rate (null means 1).
                if (e.FoundObject == null)
                    return;
                var result = e.FoundObject as CenySprzedazyTowaruResult;
                var b = _view.BindingSource.Current as hanPozycjaZamowienia;
                b.IdTypuCeny = result.IdTypuCeny;
                b.NazwaTypuCeny = result.NazwaCeny;
                decimal kursWaluty = DokumentCurrent.KursWaluty ?? 1;
                hanPozycjaDokumentuHandlowegoEditorPresenter.UstawCenePozycji(kursWaluty, result, DokumentCurrent, b);

            };
    }

    internal void InitLookupStawkaVatRepositoryItem(AutoCompleteRepositoryItem lookupItem)
    {
        StawkaVatLookupConfiguration.MakeStandardConfiguration(lookupItem);

        // The chosen VAT rate is written into the binding source's current line.
        var op = new CurrentApplier<hanPozycjaZamowienia, sloStawkaVat>
            {
                GetCurrent = () => _view.BindingSource.Current as hanPozycjaZamowienia,
                ApplyObject = (current, selected) => current.sloStawkaVat = selected
            };
        op.MakeOnApplyHandler(lookupItem.BusinessBindingOperator);
    }

    /// <summary>
    /// Configures the batch lookup for the line itself rather than for a specification row; the
    /// choice is applied by BusinessBindingOperator_OnApplyData.
    /// </summary>
    internal void InitLookupPartiaRepositoryItem(AutoCompleteRepositoryItem lookupItem)
    {
        var settings = new PartiaTowaruQuery();

        magPartiaLookupConfiguration.MakeStandardConfiguration(lookupItem, settings);

        lookupItem.QueryOperator.QueryEngine.OnBeforeQueryStarted += (o, e) =>
        {
            var pozycja = PozycjaCurrent;
            var freeQuery = lookupItem.QueryOperator.QueryEngine as FreeQueryEngine;
            var queringMaker = freeQuery.QueryStringMaker as SqlQueryStringMaker;
            // Unlike the specification lookup, this one reads the document's warehouse; a document
            // with no warehouse filters on location 0.
            settings.PartiaITowar.SetValuesAndUse(pozycja.IdTowaru, PozycjaCurrent.Zamowienie.IdLokalizacjiMagazynu ?? 0); 
        };

        lookupItem.BusinessBindingOperator.OnApplyData += this.BusinessBindingOperator_OnApplyData;
    }

    internal void InitLookupMagazynRepositoryItem(AutoCompleteRepositoryItem lookupItem)
    {
        string switchKey;
        // Document type 23 uses one lookup switch key and every other type uses the other, which
        // picks the kind of target warehouse offered.
        if (DokumentCurrent.IdTypuDokumentu.Value == 23)        //zo Zamowieinie do dostawcow
            switchKey = "DocelowyDlaZamowienDoDostawcow";
        else
            switchKey = "DocelowyDlaZamowienOdOdbiorcow";
        magLokalizacjaLookupConfiguration.MakeStandardConfiguration(lookupItem, switchKey);
        lookupItem.BusinessBindingOperator.OnApplyData += (ed, e) =>
        {
            if(e.FoundObject == null)
                return;
            var pozycja = PozycjaCurrent;
            // The selection can be a magLokalizacja or another object whose IdLokalizacji is read
            // through UnifiedValuesHelper. In the second case an id of 0 or less clears the line's
            // warehouse; for example, 0 gives null and 12 gives 12.
            if (e.FoundObject is magLokalizacja )
            {
                pozycja.IdLokalizacjiMagazynu = (e.FoundObject as magLokalizacja).IdLokalizacji;
            }
            else
            {
                var lokalizacjaZId = (long)UnifiedValuesHelper.Get(e.FoundObject, "IdLokalizacji");
                if (lokalizacjaZId > 0)
                    pozycja.IdLokalizacjiMagazynu = (long)UnifiedValuesHelper.Get(e.FoundObject, "IdLokalizacji");
                else pozycja.IdLokalizacjiMagazynu = null;
            }
        };
    }

    /// <summary>
    /// Copies the chosen batch into the line: the expiry date only when the batch has one, and the
    /// batch id always.
    /// </summary>
    private void BusinessBindingOperator_OnApplyData(object o, ApplyDataArgs args)
    {
        if (args.FoundObject == null)
            return;
        if ( args.FoundObject.GetPropertyValueAccessor()["DataWaznosci"] != null)
            PozycjaCurrent.DataWaznosci = (DateTime?)args.FoundObject.GetPropertyValueAccessor()["DataWaznosci"];
        PozycjaCurrent.IdPartii = (Int64)args.FoundObject.GetPropertyValueAccessor()["IdPartii"];
    }

    /// <summary>
    /// All three save commands follow the same pattern. Invalid batch rows end the command without
    /// saving and without cancelling. Next, the business rules are checked asynchronously: an error
    /// finishes the command with that error, and a failed rule check (Key not true) cancels it.
    /// This command adds the line and keeps the form open for the next line.
    /// </summary>
    [GinaCommand(RootKey = "Saving", Paralell = false, UsesCheckedState = true, CheckedStateHintKey = "DataWasModifed", Tags = new string[] { "DisableWhenObjectIsBusy", "StatusPendingWhenDirty" })]
    public void cmdZatwierdzNowaPozycjeZamowienia(CommandExecutionContext cec)
    {
        if (!PozycjaCurrent.magSpecyfikacjaPartiiDokumentus.IsValid)
        {
            cec.Finished();
            return;
        }

        BusinessHelper.BeginCheckAndShowValidationRules(Scope, Scope.DataSet.Current, (oo, ee) =>
        {
            if (ee.Error != null)
            {
                cec.Finished(ee.Error);
                return;
            }
            if (ee.Key == true)
                DodajPozycjeDokumentu(cec, false);
            else
            {
                cec.CancelIt = true;
                cec.Finished();
            }
        });
    }

    /// <summary>
    /// Same flow as cmdZatwierdzNowaPozycjeZamowienia, but after a successful add the form closes.
    /// </summary>
    [GinaCommand(RootKey = "Saving", Paralell = false, UsesCheckedState = true, CheckedStateHintKey = "DataWasModifed", Tags = new string[] { "DisableWhenObjectIsBusy", "StatusPendingWhenDirty" })]
    public void cmdZatwierdzNowaPozycjeZamowieniaIZamknij(CommandExecutionContext cec)
    {
        if (!PozycjaCurrent.magSpecyfikacjaPartiiDokumentus.IsValid)
        {
            cec.Finished();
            return;
        }

        BusinessHelper.BeginCheckAndShowValidationRules(Scope, Scope.DataSet.Current, (oo, ee) =>
        {
            if (ee.Error != null)
            {
                cec.Finished(ee.Error);
                return;
            }
            if (ee.Key == true)
                DodajPozycjeDokumentu(cec, true);
            else
            {
                cec.CancelIt = true;
                cec.Finished();
            }
        });
    }

    /// <summary>
    /// Update-mode counterpart of the add commands; once the rules pass it writes the changes into
    /// the original line.
    /// </summary>
    [GinaCommand(RootKey = "Saving", Paralell = false, UsesCheckedState = true, CheckedStateHintKey = "DataWasModifed", Tags = new string[] { "DisableWhenObjectIsBusy", "StatusPendingWhenDirty" })]
    public void cmdZatwierdzZmianyPozycjiZamowienia(CommandExecutionContext cec)
    {
        if (!PozycjaCurrent.magSpecyfikacjaPartiiDokumentus.IsValid)
        {
            cec.Finished();
            return;
        }

        BusinessHelper.BeginCheckAndShowValidationRules(Scope, Scope.DataSet.Current, (oo, ee) =>
        {
            if (ee.Error != null)
            {
                cec.Finished(ee.Error);
                return;
            }
            if (ee.Key == true)
                PoprawPozycjeDokumentu(cec);
            else
            {
                cec.CancelIt = true;
                cec.Finished();
            }
        });
    }

    /// <summary>
    /// Copies the edited line into a new child of the order, together with its batch list,
    /// itemisation flag and reserved quantity. Totals are recalculated after the line is added. The
    /// line is then validated: on failure the new child is removed again and totals are
    /// recalculated, leaving the editor open. On success the form either closes or starts a fresh
    /// line for the same order.
    /// </summary>
    private void DodajPozycjeDokumentu(CommandExecutionContext cec, bool closeForm)
    {
        var nowaPozycja = DokumentCurrent.hanPozycjaZamowienias.AddNew();
        PozycjaDokumentu.PrzeniesDanePozycji(PozycjaCurrent, nowaPozycja);
        nowaPozycja.magSpecyfikacjaPartiiDokumentus = PozycjaCurrent.magSpecyfikacjaPartiiDokumentus;
        nowaPozycja.CzyWyszczegolnicPartie = PozycjaCurrent.CzyWyszczegolnicPartie;
        DokumentCurrent.PrzeliczPodsumowania();
        nowaPozycja.IloscZarezerwowana = PozycjaCurrent.IloscZarezerwowana;
        // The line's warehouse becomes the order's warehouse; a line with no warehouse leaves the
        // order's warehouse as it is.
        if (PozycjaCurrent.IdLokalizacjiMagazynu.HasValue)
        {
            DokumentCurrent.IdLokalizacjiMagazynu = PozycjaCurrent.IdLokalizacjiMagazynu.Value;
            DokumentCurrent.SymbolMagazynu = PozycjaCurrent.SymbolMagazynu;
        }
        var czyBladWalidacji = WalidacjaPozycjiDokumentu.Waliduj(nowaPozycja, Scope);
        // A false result means validation failed: the added child is rolled back, the edit marker
        // is reset, and focus moves to the quantity field, with no close.
        if (czyBladWalidacji == false)
        {
            DokumentCurrent.hanPozycjaZamowienias.Remove(nowaPozycja);
            hanPozycjaZamowienia.PozycjaEdytowanaProperty.Load(PozycjaCurrent, wspPozycjaDokumentuEdytowanego.New());
            DokumentCurrent.PrzeliczPodsumowania();
            _view.UstawFocusNaIlosc();
            cec.Finished();
            return;
        }
        if (closeForm)
        {
            // Before closing, the editing object is detached from its batch list and order and
            // marked clean, along with its product's category.
            PozycjaCurrent.magSpecyfikacjaPartiiDokumentus = null;
            if (PozycjaCurrent.towTowar != null && PozycjaCurrent.towTowar.parKategoria != null)
                PozycjaCurrent.towTowar.parKategoria.MarkClean();

            PozycjaCurrent.hanZamowienie = null;
            PozycjaCurrent.MarkClean();
            cec.FinishAndCloseScope();
            return;
        }



        // A fresh child of the same order becomes the edited object. Command statuses and focus
        // are refreshed only if the swap succeeds, and the command finishes with the swap's result
        // either way.
        var nowyObiekt = hanPozycjaZamowienia.NewChild(new hanPozycjaZamowienia.ZamowienieCriteria(DokumentCurrent));
        (Scope.DataSet as IEditorDataSet).BeginSetEditedObject(nowyObiekt, null, (o, ee) =>
        {
            if (ee.Error == null)
            {
                UstawStatusKomend();
                _view.UstawFocusNaTowar();
            }
            cec.Finished(ee);
        });


    }



    /// <summary>
    /// The line being edited in the order comes from the scope element "PozycjaOryginalna". The
    /// edited copy is validated first, and a failure keeps the editor open. On success the data,
    /// reserved quantity, batch list and itemisation flag go to the original, and its quantity is
    /// re-validated. The edit marker is copied across, and the editing copy is detached before the
    /// scope closes.
    /// </summary>
    private void PoprawPozycjeDokumentu(CommandExecutionContext cec)
    {
        var pFocus = Scope.Elements["PozycjaOryginalna"] as hanPozycjaZamowienia;
        var czyBladWalidacji = WalidacjaPozycjiDokumentu.Waliduj(PozycjaCurrent, Scope);
        if (czyBladWalidacji == false)
        {
            DokumentCurrent.PrzeliczPodsumowania();
            _view.UstawFocusNaIlosc();
            cec.Finished();
            return;
        }
        PozycjaDokumentu.PrzeniesDanePozycji(PozycjaCurrent, pFocus);
        pFocus.IloscZarezerwowana = PozycjaCurrent.IloscZarezerwowana;
        //przkaz partie
        pFocus.magSpecyfikacjaPartiiDokumentus = PozycjaCurrent.magSpecyfikacjaPartiiDokumentus;
        pFocus.CzyWyszczegolnicPartie = PozycjaCurrent.CzyWyszczegolnicPartie;
        pFocus.Validate(hanPozycjaZamowienia.IloscProperty.Name);

        // Only for odd document types and an original line that is still new, each batch row's
        // category runs its dirty check.
        if (DokumentCurrent.IdTypuDokumentu % 2 == 1 && pFocus.IsNew)
        {
            if (pFocus.magSpecyfikacjaPartiiDokumentus != null)
                foreach (var spd in pFocus.magSpecyfikacjaPartiiDokumentus)
                {
                    if (spd.parKategoria != null) { spd.parKategoria.SprawdzCzyDirty(); }
                }
        }
        DokumentCurrent.PrzeliczPodsumowania();
        hanPozycjaZamowienia.PozycjaEdytowanaProperty.Load(pFocus, PozycjaCurrent.PozycjaEdytowana);
        PozycjaCurrent.magSpecyfikacjaPartiiDokumentus = null;
        PozycjaCurrent.hanZamowienie = null;
        PozycjaCurrent.MarkClean();
        cec.FinishAndCloseScope();
    }


    /// <summary>
    /// An insert scope hides the update command, and an update scope hides both add commands; any
    /// other scope leaves the statuses unchanged.
    /// </summary>
    private void UstawStatusKomend()
    {
        if (Scope is InsertScope)
        {
            Scope.Commands[cmdZatwierdzZmianyPozycjiZamowienia].SetStatus("InnyKontekst", GinaCommandStatus.Hidden);
        }
        else if (Scope is UpdateScope)
        {
            Scope.Commands[cmdZatwierdzNowaPozycjeZamowienia].SetStatus("InnyKontekst", GinaCommandStatus.Hidden);
            Scope.Commands[cmdZatwierdzNowaPozycjeZamowieniaIZamknij].SetStatus("InnyKontekst", GinaCommandStatus.Hidden);
        }

    }


    /// <summary>
    /// Adds a batch row with the "&lt;auto&gt;" number, quantity 1 and a clone of the product
    /// category, and marks the line as itemising batches. MarkClean leaves the new row not dirty
    /// despite the loaded values. The product's TowarSimple and category must already be present.
    /// </summary>
    public magSpecyfikacjaPartiiDokumentu NowaPartia()
    {

        var parKategoria = PozycjaCurrent.TowarSimple.parKategoria.Clone();

        var nowa = PozycjaCurrent.magSpecyfikacjaPartiiDokumentus.AddNew();

        magSpecyfikacjaPartiiDokumentu.NumerPartiiProperty.Load(nowa, "<auto>");
        magSpecyfikacjaPartiiDokumentu.IloscProperty.Load(nowa, (decimal?)1);

        magSpecyfikacjaPartiiDokumentu.parKategoriaProperty.Load(nowa, parKategoria);
        hanPozycjaZamowienia.CzyWyszczegolnicPartieProperty.Load(PozycjaCurrent, true);
        nowa.MarkClean();
        return nowa;

    }


    #region specyfikacja i parametry

    /// <summary>
    /// Table id used when fetching a product's category and passed to the stock select scope.
    /// </summary>
    public static int IDTABELI = 2;

    public parKategorias parKategorias
    {
        // Category collection read from the registry cache; PobierzKategorie uses its first entry
        // as the fallback category.
        get { return (parKategorias)Cops.Registry.Cache["Kategorie"]; }
    }

    /// <summary>
    /// Does nothing when the product category is already known or the product id is not positive.
    /// Otherwise it fetches the category asynchronously; a result with IdKategorii of 0 or less is
    /// replaced by a clone of the first cached category. The callback then stores the category on
    /// the line, rebuilds parametryDict, and for odd document types with no batch rows creates the
    /// first row using the line's quantity.
    /// </summary>
    public void PobierzKategorie()
    {
        if (PozycjaCurrent.TowarSimple == null || PozycjaCurrent.TowarSimple.parKategoria == null)
            if (PozycjaCurrent.IdTowaru > 0)
            {
                Csla.CriteriaBase criteria = new parKategoria.IdRekorduCriteria(IDTABELI, PozycjaCurrent.IdTowaru);

                parKategoria.BeginGet(criteria, (o, e) =>
                {
                    Cops.Ui.UnFreeze();

                    if (e.Error != null)
                    {
                        e.Error.ShowIt();
                        return;
                    }
                    long currentId = (Int64)Scope.DataSet.CurrentId;
                    parKategoria kategoriaTowaru = null;
                    if (e.Object.IdKategorii > 0)
                    {
                        kategoriaTowaru = e.Object;
                    }
                    else
                        kategoriaTowaru = parKategorias[0].Clone();

                    if (PozycjaCurrent.TowarSimple == null)
                        PozycjaCurrent.TowarSimple = new TowarSimple();
                    PozycjaCurrent.TowarSimple.parKategoria = kategoriaTowaru;

                    NowyDict();
                    if (DokumentCurrent.IdTypuDokumentu % 2 == 1 && PozycjaCurrent.magSpecyfikacjaPartiiDokumentus.Count == 0)
                    {
                        var i = NowaPartia();
                        magSpecyfikacjaPartiiDokumentu.IloscProperty.Load(i, PozycjaCurrent.Ilosc);

                        _view.UstawParametry(i);
                    }


                });
                Cops.Ui.Freeze(Cops.lkTrwaPobieranieDanych);
            }

    }

    /// <summary>
    /// For each parameter not already excluded, this marks it excluded when it holds a value of its
    /// own type: a number for type 2, a date for 4, non-empty text for 3, and at least one ticked
    /// dictionary entry for 1. Each of these parameters is then added to parametryDict; parameters
    /// excluded on entry are skipped and not added. For example, a type-2 parameter with
    /// WartoscLiczbowa 5 becomes excluded and is stored. An id that appears twice across the two
    /// lists makes Dictionary.Add throw ArgumentException.
    /// </summary>
    private void SprawdzParametry(parParametrs parametry)
    {
        foreach (var param in parametry)
        {
            if (param.Wyklucz)
            {
                continue;
            }
            if (param.IdTypu == 2)
            {
                if (param.WartoscLiczbowa != null)
                {
                    parParametr.WykluczProperty.Load(param, true);
                }
            }
            else if (param.IdTypu == 4)
            {
                if (param.WartoscDaty != null)
                {
                    parParametr.WykluczProperty.Load(param, true);
                }
            }
            else if (param.IdTypu == 3)
            {
                if (!string.IsNullOrEmpty(param.WartoscTekstowa))
                {
                    parParametr.WykluczProperty.Load(param, true);
                }
            }
            else if (param.IdTypu == 1)
            {

                bool czyWybranySlownik = false;
                foreach (var slownik in param.parSlowniks)
                {
                    if (slownik.Zaznacz)
                    {
                        czyWybranySlownik = true;
                        break;
                    }
                }
                if (czyWybranySlownik)
                {
                    parParametr.WykluczProperty.Load(param, true);
                }
            }
            parametryDict.Add(param.IdParametru, param);

        }
    }

    /// <summary>
    /// Fetches a category only for rows that have none. The lookup is by batch id when the row has
    /// a batch, otherwise by code id, and nothing happens when it has neither. A result with
    /// IdKategorii of 0 or less falls back to a clone of the product category, and the row's
    /// parameters are taken from the category chosen.
    /// </summary>
    internal void PobierzKategorie(magSpecyfikacjaPartiiDokumentu sp)
    {
        if (sp == null || sp.parKategoria != null)
            return;
        if (sp.IdPartii.HasValue)
        {
            Csla.CriteriaBase criteria = new parKategoria.IdRekorduCriteria(47, sp.IdPartii.Value);
            parKategoria.BeginGet(criteria, (o, e) =>
                {
                    Cops.Ui.UnFreeze();

                    if (e.Error != null)
                    {
                        e.Error.ShowIt();
                        return;
                    }

                    parKategoria kategoriaTowaru = null;
                    if (e.Object.IdKategorii > 0)
                    {
                        kategoriaTowaru = e.Object;
                    }
                    else
                        kategoriaTowaru = PozycjaCurrent.TowarSimple.parKategoria.Clone();

                    sp.parKategoria = kategoriaTowaru;
                    sp.Parametry = kategoriaTowaru.PobierzParametry();
                });
            Cops.Ui.Freeze(Cops.lkTrwaPobieranieDanych);
        }
        else if (sp.IdKodu.HasValue)
        {
            Csla.CriteriaBase criteria = new parKategoria.IdRekorduCriteria(34, sp.IdKodu.Value);
            parKategoria.BeginGet(criteria, (o, e) =>
            {
                Cops.Ui.UnFreeze();

                if (e.Error != null)
                {
                    e.Error.ShowIt();
                    return;
                }

                parKategoria kategoriaTowaru = null;
                if (e.Object.IdKategorii > 0)
                {
                    kategoriaTowaru = e.Object;
                }
                else
                    kategoriaTowaru = PozycjaCurrent.TowarSimple.parKategoria.Clone();

                sp.parKategoria = kategoriaTowaru;
                sp.Parametry = kategoriaTowaru.PobierzParametry();
            });
            Cops.Ui.Freeze(Cops.lkTrwaPobieranieDanych);
        }
    }

    /// <summary>
    /// A parameter is excluded when the product parameter with the same id is excluded; ids missing
    /// from the dictionary are left alone.
    /// </summary>
    private void WykluczParametrowTowaru(parParametrs parametry)
    {
        foreach (parParametr param in parametry)
        {
            if(parametryDict.ContainsKey(param.IdParametru) && parametryDict[param.IdParametru].Wyklucz)
                parParametr.WykluczProperty.Load(param, true);
        }
    }

    /// <summary>
    /// Rows without a category are skipped. The dictionary is built on first use, and both the
    /// inherited and the own parameters of the row's category are then checked.
    /// </summary>
    public void WykluczParametrowTowaru(magSpecyfikacjaPartiiDokumentu sp)
    {
        if (sp.parKategoria == null)
            return;
        if (parametryDict == null)
        {
            NowyDict();
        }

        WykluczParametrowTowaru(sp.parKategoria.ParametryDziedziczone);
        WykluczParametrowTowaru(sp.parKategoria.parParametrs);
    }

    /// <summary>
    /// Starts a new dictionary and fills it from the product category's inherited parameters, then
    /// its own. The line's TowarSimple and category must not be null.
    /// </summary>
    private void NowyDict()
    {
        parametryDict = new Dictionary<long, parParametr>();
        var towar = PozycjaCurrent.TowarSimple;
        var kategoria = towar.parKategoria;
        SprawdzParametry(kategoria.ParametryDziedziczone);
        SprawdzParametry(kategoria.parParametrs);
    }

    /// <summary>
    /// After a barcode read, a missing product category is requested. That request is asynchronous,
    /// so focus is set before the category arrives.
    /// </summary>
    public void SetCurrentAfterReadEan(object newCurrent)
    {
        if (PozycjaCurrent.TowarSimple == null || PozycjaCurrent.TowarSimple.parKategoria == null)
            PobierzKategorie();
        _view.SetFocusAfterReadEAN(newCurrent);
    }

    public void OdswiedzParametr(magSpecyfikacjaPartiiDokumentu sp)
    {
        _view.UstawParametry(sp);
    }

    public magSpecyfikacjaPartiiDokumentu Current()
    {
        // Returns the specification row the view's grid currently points at.
        return _view.SpecyfikacjePartiiDokumentu.Current;
    }

    #endregion

}
}
