/*
 * Shows, for one document position, which stock batches it consumes or is expected to consume,
 * with their purchase prices, and compares their summed purchase value with the position's net
 * value. BeginInit takes the position from the presenter's Scope, wraps it in a PozycjaDokumentu
 * summary and asks SpecyfikacjePartiiPozycjiDokumentu.PobierzPartie to build the batch list
 * asynchronously. PobierzPartie picks one of several SQL queries by whether the position is saved,
 * by the document type and by whether batches are itemised, then turns each returned row into a
 * SpecyfikacjaPartii with prices converted by the document's exchange rate. Its callback hands the
 * list back, BeginInit sums the purchase values into Koszt, which drives the profit/loss split in
 * PozycjaDokumentu, binds both objects to the view and signals completion through the finished
 * handler.
 */
namespace SELTENIX.ERP.Mag.WinForms
{
    using Csla;
    using global::System;
    using global::System.Collections.Generic;
    using global::System.Data;
    using global::System.Linq;
    using global::System.Windows.Forms;
    using SELTENIX.Core.Client.Interfaces;
    using SELTENIX.Core.Interfaces;
    using SELTENIX.ERP.CslaExtensions;
    using SELTENIX.ERP.Fiskal.Interfaces;
    using SELTENIX.ERP.Fiskalny;
    using SELTENIX.ERP.Mag;
    using SELTENIX.ERP.Mag.BO;
    using SELTENIX.ERP.Mag.Client;
    using SELTENIX.ERP.Mag.Controls;
    using SELTENIX.ERP.Mag.Interfaces;
    using SELTENIX.ERP.Mag.WinForms;
    using SELTENIX.ERP.Par.BO;
    using SELTENIX.ERP.Par.Client;
    using SELTENIX.ERP.Sys.BO;
    using System.Data.SqlClient;

    /// <summary>
    /// Presenter wired to a SpecyfikacjePartiiPozycjiDokumentuControl; BeginInit is its only
    /// working step, and the other interface methods are left empty.
    /// </summary>
    internal class SpecyfikacjePartiiPozycjiDokumentuPresenter : IPresenter, IBreakPlaceContainer, IAsyncInit
    {
        /// <summary>
        /// Typed view reference; BeginInit writes the two binding sources on it, so it must be set
        /// through the constructor or View before initialisation.
        /// </summary>
        private SpecyfikacjePartiiPozycjiDokumentuControl _view;

        /// <summary>
        /// The double cast throws InvalidCastException if the view passed in is not a
        /// SpecyfikacjePartiiPozycjiDokumentuControl.
        /// </summary>
        public SpecyfikacjePartiiPozycjiDokumentuPresenter(IView view)
        {
            this._view = (SpecyfikacjePartiiPozycjiDokumentuControl)(IView)view;
        }

        /// <summary>
        /// Exposes the typed view through IView; the setter applies the same cast as the
        /// constructor, so another view type fails at assignment rather than later in BeginInit.
        /// </summary>
        public IView View
        {
            get
            {
                return (IView)this._view;
            }
            set
            {
                this._view = (SpecyfikacjePartiiPozycjiDokumentuControl)(IView)value;
            }
        }

        /// <summary>
        /// Backing store for Scope. BeginInit casts it to Core.Client.Interfaces.Scope and reads
        /// the position element and the message list from it, so it has to be assigned before
        /// BeginInit runs.
        /// </summary>
        private ViewScope buc;

        public ViewScope Scope
        {
            get
            {
                return this.buc;
            }
            set
            {
                this.buc = value;
            }
        }

        /// <summary>
        /// Created, BeforeShow, AfterShow, Dispose and BreakPlace do nothing; all loading and
        /// binding happens in BeginInit.
        /// </summary>
        public void Created()
        {
        }

        public void BeforeShow()
        {
        }

        public void AfterShow()
        {
        }

        /// <summary>
        /// Nothing to release: the presenter holds only the view and scope references.
        /// </summary>
        public void Dispose()
        {
        }

        public void BreakPlace()
        {
        }

        /// <summary>
        /// View-side summary of the position, shown above the batch grid. The constructor copies
        /// display values from the real position, BeginInit later sets Koszt, and OnPropertyChanged
        /// derives Zysk and Strata from Koszt and WartoscNetto.
        /// </summary>
        public class PozycjaDokumentu : BusinessBase<PozycjaDokumentu>
        {
            /// <summary>
            /// Each property is registered with CSLA under a string name; OnPropertyChanged
            /// compares against these names, so renaming a property means changing its string too.
            /// </summary>
            public static PropertyInfo<string> NazwaTowaruProperty = RegisterProperty<string>(typeof(PozycjaDokumentu), new PropertyInfo<string>("NazwaTowaru"));
            public string NazwaTowaru
            {
                get
                {
                    return GetProperty<string>(NazwaTowaruProperty);
                }
                set
                {
                    SetProperty<string>(NazwaTowaruProperty, value);
                }
            }

            /// <summary>
            /// Quantity in the position's own unit; the batch allocation in PobierzPartie uses the
            /// base-unit quantity instead.
            /// </summary>
            public static PropertyInfo<decimal> IloscProperty = RegisterProperty<decimal>(typeof(PozycjaDokumentu), new PropertyInfo<decimal>("Ilosc"));
            public decimal Ilosc
            {
                get
                {
                    return GetProperty<decimal>(IloscProperty);
                }
                set
                {
                    SetProperty<decimal>(IloscProperty, value);
                }
            }

            public static PropertyInfo<string> NazwaJednostkiMiaryProperty = RegisterProperty<string>(typeof(PozycjaDokumentu), new PropertyInfo<string>("NazwaJednostkiMiary"));
            public string NazwaJednostkiMiary
            {
                get
                {
                    return GetProperty<string>(NazwaJednostkiMiaryProperty);
                }
                set
                {
                    SetProperty<string>(NazwaJednostkiMiaryProperty, value);
                }
            }

            /// <summary>
            /// Base-unit quantity, copied from the same IloscWJednostcePodstawowej figure that
            /// PobierzPartie allocates across batches.
            /// </summary>
            public static PropertyInfo<decimal> IloscWJednoscePodstawowejProperty = RegisterProperty<decimal>(typeof(PozycjaDokumentu), new PropertyInfo<decimal>("IloscWJednoscePodstawowej"));
            public decimal IloscWJednoscePodstawowej
            {
                get
                {
                    return GetProperty<decimal>(IloscWJednoscePodstawowejProperty);
                }
                set
                {
                    SetProperty<decimal>(IloscWJednoscePodstawowejProperty, value);
                }
            }

            public static PropertyInfo<decimal> CenaNettoPoRabacieProperty = RegisterProperty<decimal>(typeof(PozycjaDokumentu), new PropertyInfo<decimal>("CenaNettoPoRabacie"));
            public decimal CenaNettoPoRabacie
            {
                get
                {
                    return GetProperty<decimal>(CenaNettoPoRabacieProperty);
                }
                set
                {
                    SetProperty<decimal>(CenaNettoPoRabacieProperty, value);
                }
            }

            public static PropertyInfo<decimal> WartoscNettoProperty = RegisterProperty<decimal>(typeof(PozycjaDokumentu), new PropertyInfo<decimal>("WartoscNetto"));
            public decimal WartoscNetto
            {
                get
                {
                    return GetProperty<decimal>(WartoscNettoProperty);
                }
                set
                {
                    SetProperty<decimal>(WartoscNettoProperty, value);
                }
            }

            /// <summary>
            /// Zysk and Strata are never both non-zero: OnPropertyChanged puts the positive
            /// difference between WartoscNetto and Koszt into one and zeroes the other.
            /// </summary>
            public static PropertyInfo<decimal> ZyskProperty = RegisterProperty<decimal>(typeof(PozycjaDokumentu), new PropertyInfo<decimal>("Zysk"));
            public decimal Zysk
            {
                get
                {
                    return GetProperty<decimal>(ZyskProperty);
                }
                set
                {
                    SetProperty<decimal>(ZyskProperty, value);
                }
            }

            /// <summary>
            /// Holds the loss as a positive number, e.g. a difference of -20 is stored as 20.
            /// </summary>
            public static PropertyInfo<decimal> StrataProperty = RegisterProperty<decimal>(typeof(PozycjaDokumentu), new PropertyInfo<decimal>("Strata"));
            public decimal Strata
            {
                get
                {
                    return GetProperty<decimal>(StrataProperty);
                }
                set
                {
                    SetProperty<decimal>(StrataProperty, value);
                }
            }

            /// <summary>
            /// Summed purchase value of the listed batches, set once by BeginInit after the batch
            /// query completes; setting it triggers the profit/loss split.
            /// </summary>
            public static PropertyInfo<decimal> KosztProperty = RegisterProperty<decimal>(typeof(PozycjaDokumentu), new PropertyInfo<decimal>("Koszt"));
            public decimal Koszt
            {
                get
                {
                    return GetProperty<decimal>(KosztProperty);
                }
                set
                {
                    SetProperty<decimal>(KosztProperty, value);
                }
            }

            public static PropertyInfo<string> SymbolWalutyProperty = RegisterProperty<string>(typeof(PozycjaDokumentu), new PropertyInfo<string>("SymbolWaluty"));
            public string SymbolWaluty
            {
                get
                {
                    return GetProperty<string>(SymbolWalutyProperty);
                }
                set
                {
                    SetProperty<string>(SymbolWalutyProperty, value);
                }
            }

            /// <summary>
            /// Defaults to 1 in the constructor; a zero or missing rate on the sales document never
            /// reaches this property.
            /// </summary>
            public static PropertyInfo<decimal> KursWalutyProperty = RegisterProperty<decimal>(typeof(PozycjaDokumentu), new PropertyInfo<decimal>("KursWaluty"));
            public decimal KursWaluty
            {
                get
                {
                    return GetProperty<decimal>(KursWalutyProperty);
                }
                set
                {
                    SetProperty<decimal>(KursWalutyProperty, value);
                }
            }

            //---------------

            public PozycjaDokumentu(IPozycjaDokumentu poz)
            {
                // The quantity and price fields are read through .Value, so the position must have
                // them filled when the view opens, before any batch query starts.
                NazwaTowaru = poz.NazwaTowaru;
                NazwaJednostkiMiary = poz.NazwaJednostkiMiary;
                Ilosc = poz.Ilosc.Value;
                IloscWJednoscePodstawowej = poz.IloscWJednostcePodstawowej.Value;
                CenaNettoPoRabacie = poz.CenaNettoPoRabacie.Value;
                WartoscNetto = poz.WartoscNetto;

                // Rate starts at 1 so non-sales documents, and sales documents without a usable
                // rate, keep a neutral conversion.
                KursWaluty = 1;
                // Only sales documents carry a currency symbol and rate here; for other document
                // types SymbolWaluty stays unset.
                if (poz.IDokument is IDokumentSprzedazy)
                {
                    var DS = poz.IDokument as IDokumentSprzedazy;
                    SymbolWaluty = DS.SymbolWaluty;
                    // A zero rate is replaced with 1 as well, e.g. KursWaluty 0 gives 1 while 4.30
                    // stays 4.30. Only this raw rate is stored; PobierzPartie additionally divides
                    // by the currency's Przelicznik.
                    if (DS.KursWaluty.HasValue)
                        KursWaluty = (DS.KursWaluty.Value == 0) ? 1 : DS.KursWaluty.Value;
                }


            }

            /// <summary>
            /// Re-entrancy guard: setting Zysk and Strata raises OnPropertyChanged again, and the
            /// flag makes those nested calls return straight after the base notification.
            /// </summary>
            private bool obliczenie = false;
            protected override void OnPropertyChanged(string propertyName)
            {
                base.OnPropertyChanged(propertyName);
                if (obliczenie)
                    return;
                obliczenie = true;

                // Only a Koszt change recalculates; changing WartoscNetto afterwards leaves Zysk
                // and Strata as they were.
                if (propertyName == "Koszt")
                {
                    // Example: WartoscNetto 100 and Koszt 120 give zt = -20, so Zysk 0 and Strata
                    // 20; Koszt 80 gives zt = 20, so Zysk 20 and Strata 0; equal values give both
                    // 0.
                    decimal zt = WartoscNetto - Koszt;

                    if (zt >= 0)
                    {
                        Zysk = zt;
                        Strata = 0;
                    }
                    else
                    {
                        Zysk = 0;
                        Strata = Math.Abs(zt);
                    }
                }

                obliczenie = false;
            }
        }

    
        /// <summary>
        /// Starts the asynchronous load. The finished handler is called once from the PobierzPartie
        /// callback, either with the error arguments or with EventArgs.Empty after both binding
        /// sources are filled.
        /// </summary>
        public void BeginInit(EventHandler finished)
        {
       
            // The scope must hold an IPozycjaDokumentuPartia under the key PozycjaDokumentu; the
            // same object feeds both the summary and the batch query.
            IPozycjaDokumentuPartia pozycja = (IPozycjaDokumentuPartia)((Core.Client.Interfaces.Scope)Scope).Elements["PozycjaDokumentu"];
                      
            // Built before the query so the callback can set Koszt on it once the batch list is
            // known.
            PozycjaDokumentu pozycja2 = new PozycjaDokumentu(pozycja);

            // Tworze obiekt odpowiaddający gridowi ze specyfikacja
            SpecyfikacjePartiiPozycjiDokumentu spec = new SpecyfikacjePartiiPozycjiDokumentu();
            // Wypełniam złożoną właściwość (PozycjaDokumentu)
            spec.PozycjaDokumentu = pozycja;
            // Wykonuję metodę
            spec.PobierzPartie((o, e) =>
            {
                // On a query error, the arguments carrying Error go straight to finished and
                // nothing is bound to the view.
                if (e.Error != null)
                {
                    finished(null, e);
                    return;
                }
                // On success PobierzPartie passes the List<SpecyfikacjaPartii> as Argument.
                var list = (List<SpecyfikacjaPartii>)e.Argument;
                // Koszt is the plain sum of each batch's WartoscNettoZakupu, e.g. batches worth
                // 40.00 and 35.50 give 75.50; an empty list gives 0.
                decimal koszt = 0;
                foreach (SpecyfikacjaPartii item in list)
                {
                    koszt = koszt + item.WartoscNettoZakupu;
                }
                // Setting Koszt here fills Zysk and Strata through OnPropertyChanged before the
                // summary is bound.
                pozycja2.Koszt = koszt;
                // The summary is an in-memory copy of the position's values, so edits through this
                // binding source do not reach the real position.
                _view.specyfikacjePartiiPozycjiDokumentuPresenter_PozycjaDokumentuBindingSource.DataSource = pozycja2;
                // The grid is bound to the list itself, so its rows show exactly what
                // PobierzPartie built, in query order.
                _view.BindingSource.DataSource = list;
                // Completion is signalled only after both data sources are assigned.
                finished(null, EventArgs.Empty);
            });

            // Runs right after the query is started, not inside the callback, so the note about
            // predicted batches is added for an unsaved position even if the query later fails.
            if (pozycja.IsNew)
                ((Core.Client.Interfaces.Scope)Scope).Messages.Add(new GinaMessage { Message = lkPrzewidywanePartie.Localize() });

        }

        /// <summary>
        /// Message text for an unsaved position, telling the user the grid lists predicted issue
        /// batches rather than recorded ones; BeginInit turns it into text with Localize.
        /// </summary>
        public static LocalizationKey lkPrzewidywanePartie = new LocalizationKey("SELTENIX.ERP.Mag")
        {
            Key = "PrzewidywanePartie",
            PL = "Pozycja dokumentu nie została zatwierdzona, poniżej pokazuje przewidywane partie rozchodowe.",
            PurposeEnum = LocalizationPurposeEnum.UI
        };

        #region Opisanie meontody i okna dla pobrania partii

        /// <summary>
        /// Builds the batch list for one position. PozycjaDokumentu must be set before
        /// PobierzPartie is called, since every branch reads it.
        /// </summary>
        public class SpecyfikacjePartiiPozycjiDokumentu
        {
            /// <summary>
            /// Position whose batches are listed; supplies the document, quantities, VAT rate,
            /// location and itemised batch assignments.
            /// </summary>
            private IPozycjaDokumentuPartia _PozycjaDokumentu;

            public IPozycjaDokumentuPartia PozycjaDokumentu
            {
                get
                {
                    return this._PozycjaDokumentu;
                }
                set
                {
                    this._PozycjaDokumentu = value;
                }
            }

            /// <summary>Metoda służy do pobrania specyfikacji partii pozycji dokumentu</summary>
            public void PobierzPartie(AsyncHandler handler)
            {
                // Divisor for converting purchase prices into the document's currency; stays 1
                // unless the document is a sales document with a non-zero rate.
                decimal kursWaluty = 1;
                if (this._PozycjaDokumentu.IDokument is IDokumentSprzedazy)
                {
                    var dk = this._PozycjaDokumentu.IDokument as IDokumentSprzedazy;
                    if (dk.KursWaluty != null)
                    {
                        kursWaluty = (dk.KursWaluty.Value != 0) ? dk.KursWaluty.Value : 1;
                        // When the currency defines a non-zero Przelicznik the rate is divided by
                        // it, e.g. rate 4.50 with Przelicznik 100 gives 0.045, and a purchase
                        // price of 9.00 then becomes 200.00 after division.
                        if (dk.finWaluta != null && dk.finWaluta.Przelicznik != null && dk.finWaluta.Przelicznik != 0 && dk.finWaluta.Przelicznik != null)
                            kursWaluty = kursWaluty / dk.finWaluta.Przelicznik.Value;
                    }
                }
                //Tworze liste obiektów (odpowiadających gridowi) do której zostaną pobrane dane z bazy i tam dopisane
                List<SpecyfikacjaPartii> list = new List<SpecyfikacjaPartii>();

                // At most one query is assigned below; a saved position whose document type is
                // neither magDokumentMagazynowy nor hanDokumentHandlowy gets none.
                string sql = "";
                // Jeżeli faktura jest zapisana, co oznacza, że jest przyjęciem - mamy z niej specyfikację magazynową
                if (!this.PozycjaDokumentu.IsNew)
                {
                    // Saved position on a warehouse document: the batches are those of the stock
                    // transactions recorded directly against this position.
                    if (Cops.TypDokumentu(this.PozycjaDokumentu.IDokument.IdTypuDokumentu) == typeof(magDokumentMagazynowy))
                    {
                        // ABS makes the quantity positive whatever sign the transaction stores.
                        // WartoscNettoZakupu is also computed in SQL, but the row loop recomputes
                        // it from the converted price and does not read this column.
                        sql = $@"SELECT partia.NumerPartii 
		,magDok.Numer NumerDokumentuMagazynowego
        ,magDok.DataWystawienia DataWystawieniaDokumentuMagazynowego
		,hanDok.Numer NumerDokumentuHandlowego
		,hanDok.DataWystawienia DataWystawieniaDokumentuHandlowego
		,ABS(trans.Ilosc) Ilosc
		,trans.CenaNettoZakupu
        ,ABS(trans.Ilosc) * trans.CenaNettoZakupu WartoscNettoZakupu
        ,jed.Nazwa NazwaJednostkiMiary
        ,hanDok.NumerObcy NumerDostawy
FROM dbo.magTransakcja AS trans with (nolock) 
INNER JOIN dbo.magPartia AS partia with (nolock) ON partia.IdPartii = trans.IdPartii 
INNER JOIN dbo.magPozycjaDokumentuMagazynowego AS magPoz with (nolock) ON partia.IdPozycjiDokumentuMagazynowego = magPoz.IdPozycji
INNER JOIN dbo.magDokumentMagazynowy AS magDok with (nolock) ON magPoz.IdDokumentuMagazynowego = magDok.IdDokumentu
LEFT JOIN dbo.hanDokumentHandlowy AS hanDok with (nolock) ON magDok.IdDokumentuHandlowego=hanDok.IdDokumentu
LEFT JOIN dbo.towTowar AS tow with (nolock) ON tow.IdTowaru = trans.IdTowaru
LEFT JOIN dbo.towVwJednostkaMiary AS jed with (nolock) ON jed.IdJednostkiMiary = tow.IdJednostkiPodstawowej
WHERE trans.IdPozycjiDokumentu={ this.PozycjaDokumentu.IdPozycji }
";
                    }
                    else
                    {
                        // Saved position on a commercial document: transactions are found through
                        // the warehouse positions (magPozW) linked to this commercial position,
                        // while each batch's source warehouse document is joined separately
                        // through magPoz.
                        if (Cops.TypDokumentu(this.PozycjaDokumentu.IDokument.IdTypuDokumentu) == typeof(hanDokumentHandlowy))
                        {
                            sql = $@"SELECT partia.NumerPartii 
		,magDok.Numer NumerDokumentuMagazynowego
        ,magDok.DataWystawienia DataWystawieniaDokumentuMagazynowego
		,hanDok.Numer NumerDokumentuHandlowego
		,hanDok.DataWystawienia DataWystawieniaDokumentuHandlowego
		,ABS(trans.Ilosc) Ilosc
		,trans.CenaNettoZakupu
        ,ABS(trans.Ilosc) * trans.CenaNettoZakupu WartoscNettoZakupu
        ,jed.Nazwa NazwaJednostkiMiary
        ,hanDok.NumerObcy NumerDostawy
FROM dbo.magTransakcja AS trans with (nolock) 
INNER JOIN dbo.magPartia AS partia with (nolock) ON partia.IdPartii = trans.IdPartii 
INNER JOIN dbo.magPozycjaDokumentuMagazynowego AS magPozW with (nolock) ON trans.IdPozycjiDokumentu = magPozW.IdPozycji
INNER JOIN dbo.magPozycjaDokumentuMagazynowego AS magPoz with (nolock) ON partia.IdPozycjiDokumentuMagazynowego = magPoz.IdPozycji
INNER JOIN dbo.magDokumentMagazynowy AS magDok with (nolock) ON magPoz.IdDokumentuMagazynowego = magDok.IdDokumentu
LEFT JOIN dbo.hanDokumentHandlowy AS hanDok with (nolock) ON magDok.IdDokumentuHandlowego=hanDok.IdDokumentu
LEFT JOIN dbo.towTowar AS tow with (nolock) ON tow.IdTowaru = trans.IdTowaru
LEFT JOIN dbo.towVwJednostkaMiary AS jed with (nolock) ON jed.IdJednostkiMiary = tow.IdJednostkiPodstawowej
WHERE magPozW.IdPozycjiDokumentuHandlowego={ this.PozycjaDokumentu.IdPozycji }
";
                        }
                    }
                }
                else
                {
                    // Unsaved position without itemised batches: the query lists current stock for
                    // the product at the position's warehouse location, and the row loop allocates
                    // the needed quantity across it.
                    if (!this.PozycjaDokumentu.CzyWyszczegolnicPartie)
                    {
                        // Only batches with positive stock are returned, ordered by warehouse
                        // document date and then line number, so allocation consumes the earliest
                        // receipts first. IdLokalizacjiMagazynu is read through .Value, so it must
                        // be set.
                        sql = $@"SELECT    partia.NumerPartii 
		,magDok.Numer NumerDokumentuMagazynowego
        ,magDok.DataWystawienia DataWystawieniaDokumentuMagazynowego
		,hanDok.Numer NumerDokumentuHandlowego
		,hanDok.DataWystawienia DataWystawieniaDokumentuHandlowego
        ,hanDok.NumerObcy NumerDostawy
		,stan.Ilosc Ilosc
		,partia.CenaNettoZakupu
        ,jed.Nazwa NazwaJednostkiMiary
FROM dbo.magStanMagazynu AS stan with (nolock) 
INNER JOIN dbo.magPartia AS partia with (nolock) ON partia.IdPartii = stan.IdPartii 
INNER JOIN dbo.magPozycjaDokumentuMagazynowego AS magPoz with (nolock) ON partia.IdPozycjiDokumentuMagazynowego = magPoz.IdPozycji
INNER JOIN dbo.magDokumentMagazynowy AS magDok with (nolock) ON magPoz.IdDokumentuMagazynowego = magDok.IdDokumentu
LEFT JOIN dbo.hanDokumentHandlowy AS hanDok with (nolock) ON magDok.IdDokumentuHandlowego=hanDok.IdDokumentu
LEFT JOIN dbo.towTowar AS tow with (nolock) ON tow.IdTowaru = stan.IdTowaru
LEFT JOIN dbo.towVwJednostkaMiary AS jed with (nolock) ON jed.IdJednostkiMiary = tow.IdJednostkiPodstawowej
WHERE stan.IdLokalizacji={this.PozycjaDokumentu.IdLokalizacjiMagazynu.Value} and stan.IdTowaru={ this.PozycjaDokumentu.IdTowaru } and stan.Ilosc>0
ORDER BY magDok.DataWystawienia,magPoz.LP";
                    }
                    else
                    {
                        // Unsaved position with itemised batches: the batch ids assigned on the
                        // position are joined into a comma list, skipping null ids, e.g. 12, null
                        // and 15 give 12,15.
                        System.Text.StringBuilder partie = new System.Text.StringBuilder();

                        foreach (var item in this.PozycjaDokumentu.magSpecyfikacjaPartiiDokumentus)
                        {
                            if (item.IdPartii != null)
                            {
                                if(partie.Length > 0)
                                {
                                    partie.Append(",");
                                }
                                partie.Append(item.IdPartii.Value);
                            }
                        }

                        // This query adds IloscWEdycji to the stock quantity, treating null as 0,
                        // and also returns IdPartii so each row can be matched to its assigned
                        // quantity.
                        sql = $@"SELECT    partia.NumerPartii 
		,magDok.Numer NumerDokumentuMagazynowego
        ,magDok.DataWystawienia DataWystawieniaDokumentuMagazynowego
		,hanDok.Numer NumerDokumentuHandlowego
		,hanDok.DataWystawienia DataWystawieniaDokumentuHandlowego
        ,hanDok.NumerObcy NumerDostawy
		,stan.Ilosc + isnull(stan.IloscWEdycji,0) Ilosc
		,partia.CenaNettoZakupu
        ,jed.Nazwa NazwaJednostkiMiary
        ,partia.IdPartii
FROM dbo.magStanMagazynu AS stan with (nolock) 
INNER JOIN dbo.magPartia AS partia with (nolock) ON partia.IdPartii = stan.IdPartii 
INNER JOIN dbo.magPozycjaDokumentuMagazynowego AS magPoz with (nolock) ON partia.IdPozycjiDokumentuMagazynowego = magPoz.IdPozycji
INNER JOIN dbo.magDokumentMagazynowy AS magDok with (nolock) ON magPoz.IdDokumentuMagazynowego = magDok.IdDokumentu
LEFT JOIN dbo.hanDokumentHandlowy AS hanDok with (nolock) ON magDok.IdDokumentuHandlowego=hanDok.IdDokumentu
LEFT JOIN dbo.towTowar AS tow with (nolock) ON tow.IdTowaru = stan.IdTowaru
LEFT JOIN dbo.towVwJednostkaMiary AS jed with (nolock) ON jed.IdJednostkiMiary = tow.IdJednostkiPodstawowej
WHERE stan.IdLokalizacji={this.PozycjaDokumentu.IdLokalizacjiMagazynu.Value} and stan.IdPartii in ({partie})
ORDER BY magDok.DataWystawienia,magPoz.LP";
                    }
                }

                // Wykonanie zapytania
                SELTENIX.ERP.Mag.BO.StoredProcedures.BeginExecuteDataSetQuery(sql, (o, e) =>
                {
                    // W przypadku błędu pracy asynchronicznego - informujemy usera...
                    if (e.Error != null)
                    {
                        // Query errors are passed on in a new AsyncArgs with no sender and no
                        // list.
                        handler(null, new AsyncArgs { Error = e.Error });
                        return;
                    }


                    // Remaining quantity still to allocate in the non-itemised new-position
                    // branch, starting from the base-unit quantity, or 0 when that is null; the
                    // other branches ignore it.
                    decimal fuckingKolejnosc;

                    if (this.PozycjaDokumentu.IloscWJednostcePodstawowej == null)
                    {
                        fuckingKolejnosc = 0;
                    }
                    else
                    { 
                        fuckingKolejnosc = this.PozycjaDokumentu.IloscWJednostcePodstawowej.Value;
                    }
                  
                    // Petla w ktorej pobiera sie partie (po jednym)
                    foreach (DataRow r in e.Key.DataSet.Tables[0].Rows)
                    {
                        // Tworze reczne przypisanie i przenoszenie informacji z bazy do naszego obiektu
                        SpecyfikacjaPartii i = new SpecyfikacjaPartii();
                        // NumerPartii, NumerDokumentuMagazynowego and the warehouse date are cast
                        // without a DBNull check, so these columns must be non-null in every
                        // query; they come from the inner-joined batch and warehouse document.
                        i.NumerPartii = (string)r["NumerPartii"];
                        i.NumerDokumentuMagazynowego = (string)r["NumerDokumentuMagazynowego"];
                        i.DataWystawieniaDokumentuMagazynowego = (Nullable<DateTime>)r["DataWystawieniaDokumentuMagazynowego"];
                        // The commercial document columns come from a LEFT JOIN and may be
                        // missing, so they are copied only when present.
                        if (r["NumerDokumentuHandlowego"] != DBNull.Value)
                            i.NumerDokumentuHandlowego = (string)r["NumerDokumentuHandlowego"];
                        if (r["DataWystawieniaDokumentuHandlowego"] != DBNull.Value)
                            i.DataWystawieniaDokumentuHandlowego = (Nullable<DateTime>)r["DataWystawieniaDokumentuHandlowego"];
                        if (r["NumerDostawy"] != DBNull.Value)
                            i.NumerDostawy = (string)r["NumerDostawy"];

                        // Jeżeli dokument nie został zapisany...
                        if (this.PozycjaDokumentu.IsNew)
                        {
                            // Jeżeli nie wyszczegóowuje patii
                            if (!this.PozycjaDokumentu.CzyWyszczegolnicPartie)
                            {
                                // Quantity starts as the batch's full stock; the row is fully
                                // priced before the allocation check decides whether it is kept.
                                i.Ilosc = (decimal)r["Ilosc"];
                                // Purchase price is divided by the rate and rounded to
                                // Konfig.Zaokraglanie decimals with halves away from zero, e.g.
                                // 10.005 to two decimals gives 10.01. The other branches use the
                                // same conversion.
                                i.CenaNettoZakupu = Math.Round((decimal)r["CenaNettoZakupu"] / kursWaluty, Konfig.Zaokraglanie, MidpointRounding.AwayFromZero);
                                // Gross adds the VAT percentage, a null rate counting as 0: net
                                // 2.00 with WartoscStawkiVat 23 gives 2.00 + 0.46 = 2.46. Values
                                // use the rounded net price, e.g. 3 × 2.00 = 6.00 net and 7.38
                                // gross.
                                i.CenaBruttoZakupu = i.CenaNettoZakupu + (i.CenaNettoZakupu * ((this.PozycjaDokumentu.WartoscStawkiVat ?? 0) / 100));
                                i.WartoscNettoZakupu = i.Ilosc * i.CenaNettoZakupu;
                                i.WartoscBruttoZakupu = i.WartoscNettoZakupu + (i.WartoscNettoZakupu * ((this.PozycjaDokumentu.WartoscStawkiVat ?? 0) / 100));
                                i.NazwaJednostkiMiary = (string)r["NazwaJednostkiMiary"];

                                // Dodanie partii o ktorej mówilem na poczatku. Dodajemy do listy (grida) partie, jak dopisujemy wartość ilości to sprawdzamy czy to koniec pozycji...
                                if (fuckingKolejnosc <= 0)
                                {
                                    // Stops reading rows once nothing remains to allocate; a
                                    // position whose quantity is 0 or null therefore lists no
                                    // batches.
                                    break;
                                }

                                // Dopisujemy danej partii ilość na fakturze, sprawdza czy nie będzie większa od ilości na fakturze
                                if (fuckingKolejnosc > i.Ilosc)
                                {
                                    // A batch smaller than the remaining need is taken whole, and
                                    // the need shrinks by its quantity.
                                    list.Add(i);
                                    fuckingKolejnosc = fuckingKolejnosc - i.Ilosc;
                                }
                                else
                                {
                                    // Obliczamy w jaki sposób zapisać ilość do pozycji, jeżeli zostanie zejście "w minus", żeby tego uniknąć wysyłamy minimum z "fuckingKolejnosci" bo, jeżeli za dużo podwstawmy to zostanie ujemna partia z czym program sobie niepoadała...
                                    i.Ilosc = Math.Min(i.Ilosc, fuckingKolejnosc);
                                    // The last batch is cut to the remaining need and its values
                                    // recomputed. Example: a need of 10 with batches of 4, 5 and 8
                                    // gives rows 4 and 5, leaving 1, then the third row is cut to
                                    // 1 and the loop ends; a batch exactly equal to the need also
                                    // ends here.
                                    i.WartoscNettoZakupu = i.Ilosc * i.CenaNettoZakupu;
                                    i.WartoscBruttoZakupu = i.WartoscNettoZakupu + (i.WartoscNettoZakupu * ((this.PozycjaDokumentu.WartoscStawkiVat ?? 0) / 100));
                                    list.Add(i);
                                    break;
                                }

                            }
                            else
                            {
                                // Jeżeli wyszczególnia partie to przelatuje tylko na przypisane
                                decimal pozPartIlosc = 0;
                                // Itemised: the row's quantity is the one assigned to that batch
                                // on the position, found by IdPartii; a batch with no matching
                                // assignment gets 0.
                                foreach (var item in this.PozycjaDokumentu.magSpecyfikacjaPartiiDokumentus)
                                {
                                    // IdPartii is returned only by the itemised query, which is
                                    // the only one that reaches this branch.
                                    if (item.IdPartii == (long)r["IdPartii"])
                                    {
                                        pozPartIlosc = (decimal)item.Ilosc;
                                        break;
                                    }
                                }

                                i.Ilosc = pozPartIlosc;
                                i.CenaNettoZakupu = Math.Round((decimal)r["CenaNettoZakupu"] / kursWaluty, Konfig.Zaokraglanie, MidpointRounding.AwayFromZero);
                                i.CenaBruttoZakupu = i.CenaNettoZakupu + (i.CenaNettoZakupu * ((this.PozycjaDokumentu.WartoscStawkiVat ?? 0) / 100));
                                i.WartoscNettoZakupu = i.Ilosc * i.CenaNettoZakupu;
                                i.WartoscBruttoZakupu = i.WartoscNettoZakupu + (i.WartoscNettoZakupu * ((this.PozycjaDokumentu.WartoscStawkiVat ?? 0) / 100));
                                i.NazwaJednostkiMiary = (string)r["NazwaJednostkiMiary"];
                                // Every returned row is listed here, with no allocation and no
                                // early exit.
                                list.Add(i);
                            }
                        }
                        else
                        {
                            // Saved position: the quantity is the absolute transaction quantity
                            // from the query, and the price, gross and values follow the same
                            // conversion and VAT rules as above.
                            i.Ilosc = (decimal)r["Ilosc"];
                            i.CenaNettoZakupu = Math.Round((decimal)r["CenaNettoZakupu"] / kursWaluty, Konfig.Zaokraglanie, MidpointRounding.AwayFromZero);
                            i.CenaBruttoZakupu = i.CenaNettoZakupu + (i.CenaNettoZakupu * ((this.PozycjaDokumentu.WartoscStawkiVat ?? 0) / 100));
                            i.WartoscNettoZakupu = i.Ilosc * i.CenaNettoZakupu;
                            i.WartoscBruttoZakupu = i.WartoscNettoZakupu + (i.WartoscNettoZakupu * ((this.PozycjaDokumentu.WartoscStawkiVat ?? 0) / 100));
                            // The unit name comes from LEFT JOINs and is checked for DBNull here,
                            // while the unsaved branches cast it directly.
                            if (r["NazwaJednostkiMiary"] != DBNull.Value)
                                i.NazwaJednostkiMiary = (string)r["NazwaJednostkiMiary"];
                            list.Add(i);
                        }
                    }

                    // Jeżeli wszytko się uda to przenosimy do naszej metody pozyskane obiekty z odpowiednimi zapisami...
                    handler(this, new AsyncArgs { Argument = list });

                });
            }
        }

        #endregion

        /// <summary>
        /// One grid row: a batch with its warehouse and commercial source documents, a quantity and
        /// purchase prices and values after currency conversion. Values are assigned by
        /// PobierzPartie only; nothing in this class recalculates them.
        /// </summary>
        [Serializable]
        public class SpecyfikacjaPartii : BusinessBase<SpecyfikacjaPartii>
        {
            public static PropertyInfo<string> NumerPartiiProperty = RegisterProperty<string>(typeof(SpecyfikacjaPartii), new PropertyInfo<string>("NumerPartii"));
            public string NumerPartii
            {
                get
                {
                    return this.GetProperty<string>(SpecyfikacjaPartii.NumerPartiiProperty);
                }
                set
                {
                    this.SetProperty<string>(SpecyfikacjaPartii.NumerPartiiProperty, value);
                }
            }

            public static PropertyInfo<string> NumerDokumentuMagazynowegoProperty = RegisterProperty<string>(typeof(SpecyfikacjaPartii), new PropertyInfo<string>("NumerDokumentuMagazynowego"));
            public string NumerDokumentuMagazynowego
            {
                get
                {
                    return this.GetProperty<string>(SpecyfikacjaPartii.NumerDokumentuMagazynowegoProperty);
                }
                set
                {
                    this.SetProperty<string>(SpecyfikacjaPartii.NumerDokumentuMagazynowegoProperty, value);
                }
            }

            public static PropertyInfo<DateTime?> DataWystawieniaDokumentuMagazynowegoProperty = RegisterProperty<DateTime?>(typeof(SpecyfikacjaPartii), new PropertyInfo<DateTime?>("DataWystawieniaDokumentuMagazynowego"));
            public DateTime? DataWystawieniaDokumentuMagazynowego
            {
                get
                {
                    return this.GetProperty<DateTime?>(SpecyfikacjaPartii.DataWystawieniaDokumentuMagazynowegoProperty);
                }
                set
                {
                    this.SetProperty<DateTime?>(SpecyfikacjaPartii.DataWystawieniaDokumentuMagazynowegoProperty, value);
                }
            }

            public static PropertyInfo<string> NumerDokumentuHandlowegoProperty = RegisterProperty<string>(typeof(SpecyfikacjaPartii), new PropertyInfo<string>("NumerDokumentuHandlowego"));
            public string NumerDokumentuHandlowego
            {
                get
                {
                    return this.GetProperty<string>(SpecyfikacjaPartii.NumerDokumentuHandlowegoProperty);
                }
                set
                {
                    this.SetProperty<string>(SpecyfikacjaPartii.NumerDokumentuHandlowegoProperty, value);
                }
            }

            public static PropertyInfo<DateTime?> DataWystawieniaDokumentuHandlowegoProperty = RegisterProperty<DateTime?>(typeof(SpecyfikacjaPartii), new PropertyInfo<DateTime?>("DataWystawieniaDokumentuHandlowego"));
            public DateTime? DataWystawieniaDokumentuHandlowego
            {
                get
                {
                    return this.GetProperty<DateTime?>(SpecyfikacjaPartii.DataWystawieniaDokumentuHandlowegoProperty);
                }
                set
                {
                    this.SetProperty<DateTime?>(SpecyfikacjaPartii.DataWystawieniaDokumentuHandlowegoProperty, value);
                }
            }

            /// <summary>
            /// Meaning depends on the branch: the issued amount for a saved position, the allocated
            /// share of stock or the assigned quantity for an unsaved one.
            /// </summary>
            public static PropertyInfo<decimal> IloscProperty = RegisterProperty<decimal>(typeof(SpecyfikacjaPartii), new PropertyInfo<decimal>("Ilosc"));
            public decimal Ilosc
            {
                get
                {
                    return this.GetProperty<decimal>(SpecyfikacjaPartii.IloscProperty);
                }
                set
                {
                    this.SetProperty<decimal>(SpecyfikacjaPartii.IloscProperty, value);
                }
            }

            public static PropertyInfo<string> NazwaJednostkiMiaryProperty = RegisterProperty<string>(typeof(SpecyfikacjaPartii), new PropertyInfo<string>("NazwaJednostkiMiary"));
            public string NazwaJednostkiMiary
            {
                get
                {
                    return this.GetProperty<string>(SpecyfikacjaPartii.NazwaJednostkiMiaryProperty);
                }
                set
                {
                    this.SetProperty<string>(SpecyfikacjaPartii.NazwaJednostkiMiaryProperty, value);
                }
            }

            public static PropertyInfo<decimal> CenaNettoZakupuProperty = RegisterProperty<decimal>(typeof(SpecyfikacjaPartii), new PropertyInfo<decimal>("CenaNettoZakupu"));
            public decimal CenaNettoZakupu
            {
                get
                {
                    return this.GetProperty<decimal>(SpecyfikacjaPartii.CenaNettoZakupuProperty);
                }
                set
                {
                    this.SetProperty<decimal>(SpecyfikacjaPartii.CenaNettoZakupuProperty, value);
                }
            }

            public static PropertyInfo<decimal> CenaBruttoZakupuProperty = RegisterProperty<decimal>(typeof(SpecyfikacjaPartii), new PropertyInfo<decimal>("CenaBruttoZakupu"));
            public decimal CenaBruttoZakupu
            {
                get
                {
                    return this.GetProperty<decimal>(SpecyfikacjaPartii.CenaBruttoZakupuProperty);
                }
                set
                {
                    this.SetProperty<decimal>(SpecyfikacjaPartii.CenaBruttoZakupuProperty, value);
                }
            }

            /// <summary>
            /// Ilosc times the converted net price; this is the figure BeginInit sums into Koszt.
            /// </summary>
            public static PropertyInfo<decimal> WartoscNettoZakupuProperty = RegisterProperty<decimal>(typeof(SpecyfikacjaPartii), new PropertyInfo<decimal>("WartoscNettoZakupu"));
            public decimal WartoscNettoZakupu
            {
                get
                {
                    return this.GetProperty<decimal>(SpecyfikacjaPartii.WartoscNettoZakupuProperty);
                }
                set
                {
                    this.SetProperty<decimal>(SpecyfikacjaPartii.WartoscNettoZakupuProperty, value);
                }
            }

            /// <summary>
            /// Gross value adds the VAT percentage to WartoscNettoZakupu, e.g. 6.00 at 23 gives
            /// 7.38.
            /// </summary>
            public static PropertyInfo<decimal> WartoscBruttoZakupuProperty = RegisterProperty<decimal>(typeof(SpecyfikacjaPartii), new PropertyInfo<decimal>("WartoscBruttoZakupu"));
            public decimal WartoscBruttoZakupu
            {
                get
                {
                    return this.GetProperty<decimal>(SpecyfikacjaPartii.WartoscBruttoZakupuProperty);
                }
                set
                {
                    this.SetProperty<decimal>(SpecyfikacjaPartii.WartoscBruttoZakupuProperty, value);
                }
            }

            public static PropertyInfo<string> NumerDostawyProperty = RegisterProperty<string>(typeof(SpecyfikacjaPartii), new PropertyInfo<string>("NumerDostawy"));
            public string NumerDostawy
            {
                get
                {
                    return this.GetProperty<string>(SpecyfikacjaPartii.NumerDostawyProperty);
                }
                set
                {
                    this.SetProperty<string>(SpecyfikacjaPartii.NumerDostawyProperty, value);
                }
            }
        }
    }
}
