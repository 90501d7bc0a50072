/*
 * Drives a variant-picking view by binding the scope element "DS", expected to be a WariantTowaru,
 * to the view's binding source; every later step reads and writes that object through
 * WariantTowaruCurrent. AfterShow enables the variant editor only once IdTowaru is set, starts
 * with the price editor disabled, and can lock the warehouse editor through the scope flag
 * "blokujmagazyn". Three lookup initialisers wire autocomplete editors: before each query they
 * build SQL from the object's product, location, unit, price type and stock settings, and when a
 * row is picked they copy its columns back into the object. cmdZatwierdz closes the view only when
 * the object passes its CSLA validation rules, which check the quantity against zero and, with
 * stock control on, against Stan.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Client.Business;
using SELTENIX.Core.Interfaces;
using Csla;
using Csla.Validation;
using SELTENIX.ERP.Mag.Client.Lookups;



namespace SELTENIX.ERP.Mag.WinForms.Views
{
    public class WybierzWariantTowaruViewPresenter: IPresenter, IBreakPlaceContainer
    {
        WybierzWariantTowaruViewControl _view;
        /// <summary>
        /// Backs Scope; SetDataSource and AfterShow read its Elements for the bound object under
        /// "DS" and for the optional "blokujmagazyn" flag.
        /// </summary>
        ViewScope cpl;

		#region IPresenter Members

		/// <summary>
		/// Both this constructor and the View setter cast to WybierzWariantTowaruViewControl, so
		/// passing any other IView throws InvalidCastException.
		/// </summary>
		public WybierzWariantTowaruViewPresenter(IView view)
        {
            _view = (WybierzWariantTowaruViewControl)view;
      
        }

        public IView View
        {
            get { return _view; }
            set { _view = (WybierzWariantTowaruViewControl)value; }
        }

        public ViewScope Scope
        {
            get { return cpl; }
            set { cpl = value; }
        }

        public void Created()
        {
		}

        /// <summary>
        /// Binding happens before show so that AfterShow and every lookup and command handler,
        /// which all reach the object through WariantTowaruCurrent, find it already attached.
        /// </summary>
        public void BeforeShow()
        {
            SetDataSource();
        }

        void SetDataSource()
        {
            // The element must be a WariantTowaru: the binding accepts anything, but
            // WariantTowaruCurrent reads it back with an as-cast, which yields null for any other
            // type.
            var item = Scope.Elements["DS"];
            _view.BindingSource.DataSource = item;
        }

        public void AfterShow()
        {
            // The variant editor is enabled only when a product is already set, so IdTowaru 0
            // leaves it disabled; the price editor always starts disabled, and the
            // variant-with-product lookup turns it on when a row is picked.
            _view.UstawWariant(WariantTowaruCurrent.IdTowaru > 0);
            _view.UstawCena(false);

	        // The null check runs first because unboxing a null element to bool throws; only a
	        // stored true disables the warehouse editor.
	        if(Scope.Elements["blokujmagazyn"] != null && (bool)Scope.Elements["blokujmagazyn"])
		        _view.UstawMagazyn(false);

        }
        public void Dispose()
        {
        }

        #endregion

        /// <summary>
        /// Read fresh from the binding source on every use, so handlers always see the object that
        /// is bound at that moment.
        /// </summary>
        public WariantTowaru WariantTowaruCurrent
        {
            get { return _view.BindingSource.DataSource as WariantTowaru; }
        }

        public void BreakPlace()
        {
        }

        /// <summary>
        /// Editable CSLA object holding the picked variant, location, stock, unit and price data
        /// and the quantity. Each value is a registered property, so SetProperty raises change
        /// notification and reruns the rules attached to it.
        /// </summary>
        [Serializable]
        public class WariantTowaru : BusinessBase<WariantTowaru>
        {
            public static PropertyInfo<long> IdTowaruProperty = RegisterProperty<long>(typeof(WariantTowaru), new PropertyInfo<long>("IdTowaru"));
            public long IdTowaru
            {
                get { return GetProperty<long>(IdTowaruProperty); }
                set { SetProperty<long>(IdTowaruProperty, value); }
            }

            public static PropertyInfo<long> IdWariantuProperty = RegisterProperty<long>(typeof(WariantTowaru), new PropertyInfo<long>("IdWariantu"));
            public long IdWariantu
            {
                get { return GetProperty<long>(IdWariantuProperty); }
                set { SetProperty<long>(IdWariantuProperty, value); }
            }

            public static PropertyInfo<string> NazwaWartiantuProperty = RegisterProperty<string>(typeof(WariantTowaru), new PropertyInfo<string>("NazwaWartiantu"));
            public string NazwaWartiantu
            {
                get { return GetProperty<string>(NazwaWartiantuProperty); }
                set { SetProperty<string>(NazwaWartiantuProperty, value); }
            }

            public static PropertyInfo<decimal> IloscProperty = RegisterProperty<decimal>(typeof(WariantTowaru), new PropertyInfo<decimal>("Ilosc"));
            public decimal Ilosc
            {
                get { return GetProperty<decimal>(IloscProperty); }
                set { SetProperty<decimal>(IloscProperty, value); }
            }

            public static PropertyInfo<long?> IdKoduProperty = RegisterProperty<long?>(typeof(WariantTowaru), new PropertyInfo<long?>("IdKodu"));
            public long? IdKodu
            {
                get { return GetProperty<long?>(IdKoduProperty); }
                set { SetProperty<long?>(IdKoduProperty, value); }
            }

            public static PropertyInfo<string> KodKreskowyProperty = RegisterProperty<string>(typeof(WariantTowaru), new PropertyInfo<string>("KodKreskowy"));
            public string KodKreskowy
            {
                get { return GetProperty<string>(KodKreskowyProperty); }
                set { SetProperty<string>(KodKreskowyProperty, value); }
            }
            public static PropertyInfo<long> IdLokalizacjiProperty = RegisterProperty<long>(typeof(WariantTowaru), new PropertyInfo<long>("IdLokalizacji"));
            public long IdLokalizacji
            {
                get { return GetProperty<long>(IdLokalizacjiProperty); }
                set { SetProperty<long>(IdLokalizacjiProperty, value); }
            }

            public static PropertyInfo<string> SymbolMagazynuProperty = RegisterProperty<string>(typeof(WariantTowaru), new PropertyInfo<string>("SymbolMagazynu"));
            public string SymbolMagazynu
            {
                get { return GetProperty<string>(SymbolMagazynuProperty); }
                set { SetProperty<string>(SymbolMagazynuProperty, value); }
            }

            public static PropertyInfo<decimal> StanProperty = RegisterProperty<decimal>(typeof(WariantTowaru), new PropertyInfo<decimal>("Stan"));
            public decimal Stan
            {
                get { return GetProperty<decimal>(StanProperty); }
                set { SetProperty<decimal>(StanProperty, value); }
            }

            public static PropertyInfo<decimal> PrzelicznikProperty = RegisterProperty<decimal>(typeof(WariantTowaru), new PropertyInfo<decimal>("Przelicznik"));
            public decimal Przelicznik
            {
                get { return GetProperty<decimal>(PrzelicznikProperty); }
                set { SetProperty<decimal>(PrzelicznikProperty, value); }
            }

            public static PropertyInfo<bool> KontrolaStanuProperty = RegisterProperty<bool>(typeof(WariantTowaru), new PropertyInfo<bool>("KontrolaStanu"));
            public bool KontrolaStanu
            {
                get { return GetProperty<bool>(KontrolaStanuProperty); }
                set { SetProperty<bool>(KontrolaStanuProperty, value); }
            }

            public static PropertyInfo<decimal?> CenaProperty = RegisterProperty<decimal?>(typeof(WariantTowaru), new PropertyInfo<decimal?>("Cena"));
            public decimal? Cena
            {
                get { return GetProperty<decimal?>(CenaProperty); }
                set { SetProperty<decimal?>(CenaProperty, value); }
            }

            public static PropertyInfo<int> IdTypuCenyProperty = RegisterProperty<int>(typeof(WariantTowaru), new PropertyInfo<int>("IdTypuCeny"));
            public int IdTypuCeny
            {
                get { return GetProperty<int>(IdTypuCenyProperty); }
                set { SetProperty<int>(IdTypuCenyProperty, value); }
            }

            public static PropertyInfo<int> NettoBruttoProperty = RegisterProperty<int>(typeof(WariantTowaru), new PropertyInfo<int>("NettoBrutto"));
            public int NettoBrutto
            {
                get { return GetProperty<int>(NettoBruttoProperty); }
                set { SetProperty<int>(NettoBruttoProperty, value); }
            }

            public static PropertyInfo<string> JednostkaMiaryProperty = RegisterProperty<string>(typeof(WariantTowaru), new PropertyInfo<string>("JednostkaMiary"));
            public string JednostkaMiary
            {
                get { return GetProperty<string>(JednostkaMiaryProperty); }
                set { SetProperty<string>(JednostkaMiaryProperty, value); }
            }

            public static PropertyInfo<decimal> MnoznikProperty = RegisterProperty<decimal>(typeof(WariantTowaru), new PropertyInfo<decimal>("Mnoznik"));
            public decimal Mnoznik
            {
                get { return GetProperty<decimal>(MnoznikProperty); }
                set { SetProperty<decimal>(MnoznikProperty, value); }
            }

            public static PropertyInfo<int> IdJednostkiMiaryProperty = RegisterProperty<int>(typeof(WariantTowaru), new PropertyInfo<int>("IdJednostkiMiary"));
            public int IdJednostkiMiary
            {
                get { return GetProperty<int>(IdJednostkiMiaryProperty); }
                set { SetProperty<int>(IdJednostkiMiaryProperty, value); }
            }

            public static PropertyInfo<decimal> IloscPrzedMnoznikiemProperty = RegisterProperty<decimal>(typeof(WariantTowaru), new PropertyInfo<decimal>("IloscPrzedMnoznikiem"));
            public decimal IloscPrzedMnoznikiem
            {
                get { return GetProperty<decimal>(IloscPrzedMnoznikiemProperty); }
                set { SetProperty<decimal>(IloscPrzedMnoznikiemProperty, value); }
            }

            /// <summary>
            /// A plain field rather than a registered property, so assigning it raises no change
            /// notification and runs no rule.
            /// </summary>
            public List<long> PartieWykluczone;

			/// <summary>
			/// Keeps Ilosc equal to IloscPrzedMnoznikiem times Mnoznik whenever either factor
			/// changes; for example, 3 and 12 give Ilosc 36. Assigning Ilosc re-enters this method
			/// with a different property name, so it does not loop, and it reruns the Ilosc rule.
			/// </summary>
			protected override void OnPropertyChanged(string propertyName)
			{
				base.OnPropertyChanged(propertyName);

				if (propertyName == IloscPrzedMnoznikiemProperty.Name || propertyName == MnoznikProperty.Name)
				{
					Ilosc = this.IloscPrzedMnoznikiem * this.Mnoznik;
				}
			}

            protected override void AddBusinessRules()
            {
                // The dependency reruns the Ilosc rule whenever Stan changes, so picking a variant
                // with less stock flags a quantity that was already entered.
                ValidationRules.AddRule<WariantTowaru>(IloscRuleHandler, IloscProperty);
                ValidationRules.AddDependentProperty(StanProperty, IloscProperty);
            }

            /// <summary>
            /// Used when stock control is on and Ilosc exceeds Stan; {0} receives Stan formatted
            /// with three decimals.
            /// </summary>
            public static LocalizationPattern lpIloscNieMozeBycWiekszaNiz = new LocalizationPattern("SELTENIX.ERP.Mag") { PurposeEnum = LocalizationPurposeEnum.CsLaBusinessValidation, Pattern = "IloscNieMozeBycWiekszaNiz{0}", PL = "Ilość nie może być większa niż {0}" };
            /// <summary>
            /// Checks for a non-positive quantity first, regardless of stock control, and compares
            /// against Stan only when KontrolaStanu is set. Example: Ilosc 5, Stan 4.5 and
            /// KontrolaStanu true fail, with Stan shown as 4.500 in the current culture's number
            /// format. With KontrolaStanu false the same values pass, while Ilosc 0 fails in both
            /// cases.
            /// </summary>
            private static bool IloscRuleHandler(WariantTowaru poz, RuleArgs args)
            {
                if (poz.Ilosc <= 0)
                {
                    // This pattern is declared further down, which is harmless because rules run
                    // only on instances, after all static fields of the type have been
                    // initialised.
                    args.Description = lpIloscNieMozeBycMniejszaLubRowna.Localize("0");
                    args.Severity = RuleSeverity.Error;
                    return false;
                }
                else
                    if (!poz.KontrolaStanu) return true;
                    else
                        if (poz.Ilosc > poz.Stan)
                        {
                            args.Description = lpIloscNieMozeBycWiekszaNiz.Localize(poz.Stan.ToString("n3"));
                            args.Severity = RuleSeverity.Error;
                            return false;
                        }
                        else return true;
            }

            public static LocalizationPattern lpIloscNieMozeBycMniejszaLubRowna = new LocalizationPattern("SELTENIX.ERP.Mag") { PurposeEnum = LocalizationPurposeEnum.CsLaBusinessValidation, Pattern="IloscNieMozeBycMniejszaLubRowna{0}", PL = "Ilość nie może być mniejsza lub równa {0}" };

            public WariantTowaru() { }
        }

        /// <summary>
        /// Sets up the variant lookup for the current product. The standard stock configuration is
        /// applied first, then the query-start handler rebuilds the SQL and filter from the
        /// object's values on every search, so later changes of location, unit or stock control
        /// apply without rewiring.
        /// </summary>
        internal void InitLookupWariantRepositoryItem(SELTENIX.Core.Controls.AutoComplete.AutoCompleteRepositoryItem lookupItem)
        {
            KodKreskowyQuery settings = new KodKreskowyQuery();
            towKodKreskowyLookupConfiguration.MakeStanConfiguration(lookupItem, settings);

            lookupItem.QueryOperator.QueryEngine.OnBeforeQueryStarted += (o, e) =>
            {
                var fqe = lookupItem.QueryOperator.QueryEngine as Core.Controls.AutoComplete.FreeQueryEngine;
                var sqm = fqe.QueryStringMaker as Core.Controls.AutoComplete.SqlQueryStringMaker;

                // Stock per variant is summed over the product's batches, over all locations when
                // IdLokalizacji is 0 or over that one location otherwise, then divided by the
                // object's Przelicznik. Przelicznik is written with InvariantCulture so the
                // decimal separator stays a dot in SQL, and only two decimals are kept, so 0.333
                // is sent as 0.33. Variants without stock rows get a NULL Ilosc through the left
                // join.
                settings.MainSelectString = String.Format(@"select 
tk.IdKodu,tk.Nazwa,tk.KodKreskowy, tk.KodWariantu,ptk.Parametry, 
isnull(tk.Nazwa,'')  as NazwaLookup,tk.Opis,
stan.Ilosc/{4} Ilosc,
tk.IdJednostki IdJednostkiMiary,tk.Ilosc Mnoznik,towVwJednostkaMiary.Nazwa JednostkaMiary
from towkodkreskowy as tk with (nolock)
left join partowkodkreskowy ptk with (nolock) on ptk.idrekordu = tk.IdKodu
left join (
select p.IdKodu,sum(s.Ilosc) Ilosc
from magStanMagazynu s with (nolock)
inner join magPartia p with (nolock) on s.IdPartii=p.IdPartii
where p.IdTowaru={0} and ({1}=0 or s.IdLokalizacji={1})
group by p.IdKodu
) stan on stan.IdKodu=tk.IdKodu
left join dbo.towVwJednostkaMiary with (nolock) on tk.IdJednostki = towVwJednostkaMiary.IdJednostkiMiary",
WariantTowaruCurrent.IdTowaru, 
WariantTowaruCurrent.IdLokalizacji, 
WariantTowaruCurrent.IdTowaru, 
WariantTowaruCurrent.IdLokalizacji,
WariantTowaruCurrent.Przelicznik.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture));

                settings.FwIdProduktu.SetValuesAndUse(WariantTowaruCurrent.IdTowaru);

                // Builds the static filter: the object's unit when IdJednostkiMiary is positive
                // and, with stock control, only variants with positive stock, which also drops
                // those with NULL stock. Unit 3 with control gives "tk.IdJednostki=3 and
                // stan.Ilosc>0 "; neither gives an empty filter.
                string fW = "";
                if (WariantTowaruCurrent.IdJednostkiMiary > 0)
                    fW = String.Format("tk.IdJednostki={0}", WariantTowaruCurrent.IdJednostkiMiary);

                if (WariantTowaruCurrent.KontrolaStanu)
                {
                    if (fW != "") fW += " and ";
                    fW += "stan.Ilosc>0 ";
                }

                settings.StaticWhere = fW;
            };

            lookupItem.BusinessBindingOperator.OnApplyData += (o, e) =>
                                                                  {
                                                                      // Clearing the lookup resets the variant fields.
                                                                      // With Mnoznik back at 1, the product in
                                                                      // OnPropertyChanged makes Ilosc equal
                                                                      // IloscPrzedMnoznikiem, and Stan 0 makes the Ilosc
                                                                      // rule fail for any positive quantity when stock
                                                                      // control is on.
                                                                      if (e.FoundObject == null)
                                                                      {
                                                                          WariantTowaruCurrent.IdKodu = null;
                                                                          WariantTowaruCurrent.KodKreskowy = null;
                                                                          WariantTowaruCurrent.Stan = 0;
                                                                          WariantTowaruCurrent.IdJednostkiMiary = 0;
                                                                          WariantTowaruCurrent.JednostkaMiary = "";
                                                                          WariantTowaruCurrent.Mnoznik = 1;
                                                                      }
                                                                      else
                                                                      {
                                                                          // Values are read by the column aliases of the
                                                                          // select above. KodKreskowy and Ilosc can be NULL,
                                                                          // the latter for variants without stock rows, so
                                                                          // they are checked and the earlier value is kept;
                                                                          // the other columns are cast directly.
                                                                          PropertyAccessor p = e.FoundObject.GetPropertyValueAccessor();
                                                                          WariantTowaruCurrent.IdKodu = (long)p["IdKodu"];
                                                                          if (p["KodKreskowy"] != null)
                                                      WariantTowaruCurrent.KodKreskowy = (string)p["KodKreskowy"];
                                                                          if (p["Ilosc"] != null)
                                                  WariantTowaruCurrent.Stan = (decimal)p["Ilosc"];
                                                                          WariantTowaruCurrent.IdJednostkiMiary = (int)p["IdJednostkiMiary"];
                                                                          WariantTowaruCurrent.JednostkaMiary = (string)p["JednostkaMiary"];
                                                                          // Mnoznik is assigned after Stan, so the Ilosc it
                                                                          // recalculates through OnPropertyChanged is
                                                                          // validated against the new stock.
                                                                          WariantTowaruCurrent.Mnoznik = (decimal)p["Mnoznik"];

                                                                      }
                                                                  };
        }

        /// <summary>
        /// Works like the lookup above, but searches variants of every product and also returns a
        /// price. Picking a row also sets IdTowaru, and price editing follows whether a row is
        /// picked.
        /// </summary>
        internal void InitLookupWariantZTowaremRepositoryItem(SELTENIX.Core.Controls.AutoComplete.AutoCompleteRepositoryItem lookupItem)
        {
            var settings = new WariantTowaruQuery();
            towKodKreskowyLookupConfiguration.MakeStanZTowaremConfiguration(lookupItem, settings);

            lookupItem.QueryOperator.QueryEngine.OnBeforeQueryStarted += (o, e) =>
            {
                var fqe = lookupItem.QueryOperator.QueryEngine as Core.Controls.AutoComplete.FreeQueryEngine;
                var sqm = fqe.QueryStringMaker as Core.Controls.AutoComplete.SqlQueryStringMaker;


                // NettoBrutto 0 chooses net prices and any other value chooses gross. A variant's
                // own price of type IdTypuCeny is used when CzyCenaIndywidualna is 1 and that
                // price is positive; otherwise the product's price is used. Either is multiplied
                // by the unit's Przelicznik from towVwJednostkaMiary, which also divides the
                // stock. Example: gross product price 10 and Przelicznik 6 give Cena 60, and 18 in
                // stock gives Ilosc 3.
                settings.MainSelectString = String.Format(@"select t.IdTowaru,t.Nazwa NazwaTowaru,t.Indeks,
tk.IdKodu,tk.Nazwa Wariant,tk.KodKreskowy, tk.KodWariantu,ptk.Parametry, 
isnull(tk.Nazwa,'')  as NazwaLookup,tk.Opis,
stan.Ilosc/towVwJednostkaMiary.Przelicznik Ilosc,
    case when {4} = 0 then (case when tk.CzyCenaIndywidualna=1 and ck.CenaNetto>0 then ck.CenaNetto*towVwJednostkaMiary.Przelicznik else c.CenaNetto*towVwJednostkaMiary.Przelicznik end) 
    else (case when tk.CzyCenaIndywidualna=1 and ck.CenaBrutto>0 then ck.CenaBrutto*towVwJednostkaMiary.Przelicznik else c.CenaBrutto*towVwJednostkaMiary.Przelicznik end) end Cena,
tk.IdJednostki IdJednostkiMiary,tk.Ilosc Mnoznik,towVwJednostkaMiary.Nazwa JednostkaMiary
from towkodkreskowy as tk with (nolock)
inner join towTowar t with (nolock) on tk.IdTowaru=t.IdTowaru
left join towCenaTowaru c with (nolock) on tk.IdTowaru=c.IdTowaru and c.IdTypuCeny={3}
left join towCenaKoduKreskowego ck with (nolock) on ck.IdKodu = tk.IdKodu and ck.IdTypuCeny={3}
left join partowkodkreskowy ptk with (nolock) on ptk.idrekordu = tk.IdKodu
left join (
select p.IdKodu,sum(s.Ilosc) Ilosc
from magStanMagazynu s with (nolock)
inner join magPartia p with (nolock) on s.IdPartii=p.IdPartii
where ({1}=0 or s.IdLokalizacji={1})
group by p.IdKodu
) stan on stan.IdKodu=tk.IdKodu
left join dbo.towVwJednostkaMiary with (nolock) on tk.IdJednostki = towVwJednostkaMiary.IdJednostkiMiary",
					WariantTowaruCurrent.IdTowaru,
					WariantTowaruCurrent.IdLokalizacji,
					WariantTowaruCurrent.Przelicznik.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture),
					WariantTowaruCurrent.IdTypuCeny,
					WariantTowaruCurrent.NettoBrutto);

				// Only the stock filter is set here; without stock control this handler leaves
				// StaticWhere unchanged.
				if (WariantTowaruCurrent.KontrolaStanu) settings.StaticWhere = "stan.Ilosc>0";

			};


            lookupItem.BusinessBindingOperator.OnApplyData += (o, e) =>
            {
                // Clearing also resets IdTowaru to 0 and disables price editing, while Cena keeps
                // its last value.
                if (e.FoundObject == null)
                {
                    WariantTowaruCurrent.IdTowaru = 0;
                    WariantTowaruCurrent.IdKodu = null;
                    WariantTowaruCurrent.KodKreskowy = null;
                    WariantTowaruCurrent.Stan = 0;
                    WariantTowaruCurrent.IdJednostkiMiary = 0;
                    WariantTowaruCurrent.JednostkaMiary = "";
                    WariantTowaruCurrent.Mnoznik = 1;
                    _view.UstawCena(false);
                }
                else
                {
                    PropertyAccessor p = e.FoundObject.GetPropertyValueAccessor();
                    WariantTowaruCurrent.IdKodu = (long)p["IdKodu"];
                    WariantTowaruCurrent.IdTowaru = (long)p["IdTowaru"];
                    if (p["KodKreskowy"] != null)
                        WariantTowaruCurrent.KodKreskowy = (string)p["KodKreskowy"];
                    if (p["Ilosc"] != null)
                        WariantTowaruCurrent.Stan = (decimal)p["Ilosc"];
                    // A NULL price clears Cena.
                    if (p["Cena"] != null)
                        WariantTowaruCurrent.Cena = (decimal)p["Cena"];
                    else
                        WariantTowaruCurrent.Cena = null;
                    WariantTowaruCurrent.IdJednostkiMiary = (int)p["IdJednostkiMiary"];
                    WariantTowaruCurrent.JednostkaMiary = (string)p["JednostkaMiary"];
                    WariantTowaruCurrent.Mnoznik = (decimal)p["Mnoznik"];
                    // Price editing is enabled for any picked row, even when Cena was just set to
                    // null.
                    _view.UstawCena(true);

                }
            };
        }

        /// <summary>
        /// Location lookup without the zero entry. The picked IdLokalizacji, or 0 when cleared,
        /// feeds the location parameter of both variant queries, where 0 means all locations.
        /// </summary>
        internal void InitLookupMagazyn(SELTENIX.Core.Controls.AutoComplete.AutoCompleteRepositoryItem properties)
        {
            magLokalizacjaLookupConfiguration.MakeStandardConfigurationWithoutZero(properties);

            properties.BusinessBindingOperator.OnApplyData += (ed, e) =>
            {
                if (e.FoundObject == null)
                {
                    WariantTowaruCurrent.IdLokalizacji = 0;
                }
                else
                {
                    PropertyAccessor p = e.FoundObject.GetPropertyValueAccessor();
                    WariantTowaruCurrent.IdLokalizacji = (long)p["IdLokalizacji"];
                }
            };
        }

        [GinaCommand]
        public void cmdZatwierdz(CommandExecutionContext cec)
        {
            // IsValid reflects the WariantTowaru rules, such as the Ilosc rule; when the object is
            // invalid, the command is cancelled and finished without running Close.
            if (!WariantTowaruCurrent.IsValid)
            {
                cec.CancelIt = true;
                cec.Finished();
            }
            else
            {
                // Completion is reported before Close runs.
                cec.Completed();
                Scope.Commands["Close"].Execute();
            }
        }
    }
}
