/*
 * Keeps a settlement total, Suma, in step with a list of Dokument rows. Setting Suma spreads it
 * over the rows in list order. Editing a row's KwotaRozliczenia reaches the parent through the
 * BindingList's ItemChanged event, and the parent then sums the rows back into Suma. Each Dokument
 * keeps Rozlicz, KwotaRozliczenia and Pozostalo consistent with its DoRozliczania under its own
 * re-entrancy flag. One flag in Rozliczenia guards both directions, so a spread does not trigger a
 * re-sum, nor a re-sum a spread. A validation rule stops Suma from exceeding a positive
 * WartoscDokumentu.
 */
#region

using System;
using System.ComponentModel;
using Csla;
using Csla.Core;
using Csla.Validation;
using SELTENIX.Core.Interfaces;

#endregion

namespace SELTENIX.ERP.Mag.Client.Editors.DokumentFinansowy
{
    public class Rozliczenia : Csla.BusinessBase<Rozliczenia>
    {
        /// <summary>
        /// One row of the list. Rozlicz is true when Pozostalo is 0, false when KwotaRozliczenia is
        /// 0, and null otherwise.
        /// </summary>
        [System.Serializable]
        public class Dokument : Csla.BusinessBase<Dokument>, IPropertyLoader
        {
            #region Business Properties
            public static BusinessPropertyInfo<long> IdRozrachunkuProperty = RegisterBusinessProperty<long>(typeof(Dokument), new BusinessPropertyInfo<long>("IdRozrachunku"));
            public long IdRozrachunku
            {
                get { return base.GetProperty<long>(IdRozrachunkuProperty); }
                set { base.SetProperty<long>(IdRozrachunkuProperty, value); }
            }
            public static BusinessPropertyInfo<string> NumerProperty = RegisterBusinessProperty<string>(typeof(Dokument), new BusinessPropertyInfo<string>("Numer"));
            public string Numer
            {
                get { return base.GetProperty<string>(NumerProperty); }
                set { base.SetProperty<string>(NumerProperty, value); }
            }
            public static BusinessPropertyInfo<string> NumerObcyProperty = RegisterBusinessProperty<string>(typeof(Dokument), new BusinessPropertyInfo<string>("NumerObcy"));
            public string NumerObcy
            {
                get { return base.GetProperty<string>(NumerObcyProperty); }
                set { base.SetProperty<string>(NumerObcyProperty, value); }
            }
            public static BusinessPropertyInfo<decimal> KwotaPierwotnaProperty = RegisterBusinessProperty<decimal>(typeof(Dokument), new BusinessPropertyInfo<decimal>("KwotaPierwotna"));
            public decimal KwotaPierwotna
            {
                get { return base.GetProperty<decimal>(KwotaPierwotnaProperty); }
                set { base.SetProperty<decimal>(KwotaPierwotnaProperty, value); }
            }
            public static BusinessPropertyInfo<decimal> DoRozliczaniaProperty = RegisterBusinessProperty<decimal>(typeof(Dokument), new BusinessPropertyInfo<decimal>("DoRozliczania"));
            public decimal DoRozliczania
            {
                get { return base.GetProperty<decimal>(DoRozliczaniaProperty); }
                set { base.SetProperty<decimal>(DoRozliczaniaProperty, value); }
            }
            public static BusinessPropertyInfo<decimal> PozostaloProperty = RegisterBusinessProperty<decimal>(typeof(Dokument), new BusinessPropertyInfo<decimal>("Pozostalo"));
            public decimal Pozostalo
            {
                get { return base.GetProperty<decimal>(PozostaloProperty); }
                set { base.SetProperty<decimal>(PozostaloProperty, value); }
            }
            public static BusinessPropertyInfo<System.DateTime> TerminPlatnosciProperty = RegisterBusinessProperty<System.DateTime>(typeof(Dokument), new BusinessPropertyInfo<System.DateTime>("TerminPlatnosci"));
            public System.DateTime TerminPlatnosci
            {
                get { return base.GetProperty<System.DateTime>(TerminPlatnosciProperty); }
                set { base.SetProperty<System.DateTime>(TerminPlatnosciProperty, value); }
            }
            public static BusinessPropertyInfo<decimal> KwotaRozliczeniaProperty = RegisterBusinessProperty<decimal>(typeof(Dokument), new BusinessPropertyInfo<decimal>("KwotaRozliczenia"));
            public decimal KwotaRozliczenia
            {
                get { return base.GetProperty<decimal>(KwotaRozliczeniaProperty); }
                set { base.SetProperty<decimal>(KwotaRozliczeniaProperty, value); }
            }
            public static BusinessPropertyInfo<bool?> RozliczProperty = RegisterBusinessProperty<bool?>(typeof(Dokument), new BusinessPropertyInfo<bool?>("Rozlicz"));
            public bool? Rozlicz
            {
                get { return base.GetProperty<bool?>(RozliczProperty); }
                set { base.SetProperty<bool?>(RozliczProperty, value); }
            }
            public static BusinessPropertyInfo<System.DateTime?> DataWystawieniaProperty = RegisterBusinessProperty<System.DateTime?>(typeof(Dokument), new BusinessPropertyInfo<System.DateTime?>("DataWystawienia"));
            public System.DateTime? DataWystawienia
            {
                get { return base.GetProperty<System.DateTime?>(DataWystawieniaProperty); }
                set { base.SetProperty<System.DateTime?>(DataWystawieniaProperty, value); }
            }
            #endregion

            /// <summary>
            /// These are plain fields rather than registered properties, so changing them raises no
            /// notification and runs no rules.
            /// </summary>
            public int? IdTypuDokumentu;
            public long? IdDokumentu;

            #region Blokada
            public static BusinessPropertyInfo<string> ZablokowanyPrzezUzytkownikaProperty = RegisterBusinessProperty<string>(typeof(Dokument), new BusinessPropertyInfo<string>("ZablokowanyPrzezUzytkownika"));
            public string ZablokowanyPrzezUzytkownika
            {
                get { return base.GetProperty<string>(ZablokowanyPrzezUzytkownikaProperty); }
                set { base.SetProperty<string>(ZablokowanyPrzezUzytkownikaProperty, value); }
            }
            public static BusinessPropertyInfo<System.DateTime?> ZablokowanyOdProperty = RegisterBusinessProperty<System.DateTime?>(typeof(Dokument), new BusinessPropertyInfo<System.DateTime?>("ZablokowanyOd"));
            public System.DateTime? ZablokowanyOd
            {
                get { return base.GetProperty<System.DateTime?>(ZablokowanyOdProperty); }
                set { base.SetProperty<System.DateTime?>(ZablokowanyOdProperty, value); }
            }
            #endregion

            /// <summary>
            /// Casts the result of RegisterProperty back to BusinessPropertyInfo&lt;P&gt;, so each
            /// static field keeps that type.
            /// </summary>
            protected static BusinessPropertyInfo<P> RegisterBusinessProperty<P>(System.Type objectType, BusinessPropertyInfo<P> info)
            {
                return (BusinessPropertyInfo<P>)RegisterProperty<P>(objectType, info);
            }

            /// <summary>
            /// Exposes CSLA's protected LoadProperty, which sets a value without raising
            /// PropertyChanged, so loaded values do not start the recalculation in
            /// OnPropertyChanged.
            /// </summary>
            public void LoadProperty<T>(BusinessPropertyInfo<T> businessPropertyInfo, T value)
            {
                base.LoadProperty<T>(businessPropertyInfo, value);
            }

            public bool CzyEdytowana = true;
            public bool CzyPozycjaZapisana = false;

            /// <summary>
            /// While this flag is set, the property sets made during a recalculation return early
            /// instead of recursing. They still raise their notifications through the base call.
            /// </summary>
            private bool obliczenie = false;
            protected override void OnPropertyChanged(string propertyName)
            {
                base.OnPropertyChanged(propertyName);
                if (obliczenie)
                    return;
                obliczenie = true;
                switch (propertyName)
                {
                    // Null changes neither amount. Only true or false moves all of DoRozliczania
                    // to one side.
                    case "Rozlicz":
                        if (Rozlicz == true)
                        {
                            KwotaRozliczenia = DoRozliczania;
                            Pozostalo = 0;
                        }
                        else if (Rozlicz == false)
                        {
                            Pozostalo = DoRozliczania;
                            KwotaRozliczenia = 0;
                        }
                        break;
                    // With DoRozliczania 100: KwotaRozliczenia 30 gives Pozostalo 70 and Rozlicz
                    // null, 100 gives Pozostalo 0 and Rozlicz true, and 0 gives Pozostalo 100 and
                    // Rozlicz false.
                    case "KwotaRozliczenia":
                        Pozostalo = DoRozliczania - KwotaRozliczenia;
                        UstawRozlicz();
                        break;
                    case "Pozostalo":
                        KwotaRozliczenia = DoRozliczania - Pozostalo;
                        UstawRozlicz();
                        break;
                    // A change to DoRozliczania starts no recalculation, so the other amounts keep
                    // their old values.
                    default:
                        break;

                }
                obliczenie = false;
            }
            /// <summary>
            /// Pozostalo is tested first, so when DoRozliczania is 0, both amounts are 0 and
            /// Rozlicz becomes true.
            /// </summary>
            private void UstawRozlicz()
            {
                if (Pozostalo == 0)
                    Rozlicz = true;
                else if (KwotaRozliczenia == 0)
                    Rozlicz = false;
                else
                    Rozlicz = null;
            }

        }//klasa Dokument.
        #region Lista Rozrachunków
        private BindingList<Dokument> _Rozrachunki;
        /// <summary>
        /// Only the list created in the constructor has the ListChanged handler attached, so row
        /// edits in a list assigned here do not update Suma.
        /// </summary>
        public BindingList<Dokument> Rozrachunki
        {
            get { return _Rozrachunki; }
            set { _Rozrachunki = value; }
        }

        #endregion
        #region Business Properties
        public static PropertyInfo<decimal> SumaProperty = RegisterProperty<decimal>(typeof(Rozliczenia), new PropertyInfo<decimal>("Suma"));
        public decimal Suma
        {
            get { return this.GetProperty<decimal>(SumaProperty); }
            set { this.SetProperty<decimal>(SumaProperty, value); }
        }
        public static PropertyInfo<decimal> WartoscDokumentuProperty = RegisterProperty<decimal>(typeof(Rozliczenia), new PropertyInfo<decimal>("WartoscDokumentu"));
        public decimal WartoscDokumentu
        {
            get { return this.GetProperty<decimal>(WartoscDokumentuProperty); }
            set { this.SetProperty<decimal>(WartoscDokumentuProperty, value); }
        }
        /// <summary>
        /// The dependency makes a change to WartoscDokumentu rerun the rules on Suma, so a new
        /// limit re-checks the current Suma.
        /// </summary>
        protected override void AddBusinessRules()
        {
            ValidationRules.AddRule<Rozliczenia>(WartoscDokumentuRule, SumaProperty);
            ValidationRules.AddDependentProperty(WartoscDokumentuProperty, SumaProperty);
        }


        /// <summary>
        /// A public static LocalizationKey, which is the kind of field
        /// cmdReadLocalizationKeysFromTypes collects.
        /// </summary>
        public static LocalizationKey lkPrzekroczonoWartoscDokumentu = new LocalizationKey("SELTENIX.ERP.Mag")
        {
            PurposeEnum = LocalizationPurposeEnum.opWyjatek,
            Key = "Rozliczenia.PrzekroczonoWartoscDokumentu",
            PL = "Przekroczono wartość dokumentu"
        };

        /// <summary>
        /// A WartoscDokumentu of 0 or less turns the check off. With WartoscDokumentu 200, a Suma
        /// of 250 fails with the localized error, while 200 passes.
        /// </summary>
        private static bool WartoscDokumentuRule(Rozliczenia p, RuleArgs args)
        {
            if (p.WartoscDokumentu > 0)
            {
                if (p.Suma > p.WartoscDokumentu)
                {
                    args.Description = lkPrzekroczonoWartoscDokumentu.Localize();
                    args.Severity = RuleSeverity.Error;
                    return false;
                }
            }
            return true;
        }
        #endregion
        #region Biznes

        /// <summary>
        /// Exposes the shared guard. While it is true, neither a Suma change nor a row's
        /// KwotaRozliczenia edit is passed on.
        /// </summary>
        public bool Obliczenie
        {
            get { return obliczenia; }
            set { obliczenia = value; }
        }
        private bool obliczenia = false;
        protected override void OnPropertyChanged(string propertyName)
        {
            base.OnPropertyChanged(propertyName);
            // Returns early while the ListChanged handler writes Suma, so a re-sum does not
            // redistribute the amounts it just added up.
            if (obliczenia)
                return;
            obliczenia = true;
            if (propertyName == "Suma")
            {
                decimal Razem = this.Suma;

                // Each row takes the smaller of what remains and its DoRozliczania. Suma 150 over
                // rows of 100, 80 and 50 gives 100, 50 and 0. A Suma of 0 or less zeroes every
                // row, and any excess over the rows' total stays unassigned.
                foreach (Dokument item in _Rozrachunki)
                {
                    if (Razem > 0)
                    {
                        // Each set also recalculates the row's Pozostalo and Rozlicz and raises
                        // ItemChanged, which the handler ignores because the flag is set.
                        item.KwotaRozliczenia = Math.Min(Razem, item.DoRozliczania);
                        Razem -= item.KwotaRozliczenia;
                    }
                    else
                    {
                        item.KwotaRozliczenia = 0;
                    }
                }

            }

            obliczenia = false;
        }

        #endregion

        #region Factory Methods

        public Rozliczenia()
            : base()
        {
            // BindingList raises ItemChanged when an item's PropertyChanged fires, which is how
            // row edits reach the handler below.
            _Rozrachunki = new System.ComponentModel.BindingList<Dokument>();
            _Rozrachunki.ListChanged += new System.ComponentModel.ListChangedEventHandler(_Rozrachunki_ListChanged);
        }
        #endregion

        void _Rozrachunki_ListChanged(object sender, ListChangedEventArgs e)
        {
            if (e.ListChangedType == ListChangedType.ItemChanged)
            {
                // Pozostalo and Rozlicz edits also end up here, because the row turns them into a
                // KwotaRozliczenia change that raises its own event.
                if (e.PropertyDescriptor != null && e.PropertyDescriptor.Name == "KwotaRozliczenia")
                {
                    if (obliczenia)
                        return;
                    // The flag keeps the Suma set below from redistributing. For example, rows
                    // holding 100, 50 and 0, with the second edited to 30, give Suma 130.
                    obliczenia = true;
                    decimal Razem = 0;
                    foreach (Dokument item in _Rozrachunki)
                    {
                        Razem += item.KwotaRozliczenia;
                    }
                    Suma = Razem;
                    obliczenia = false;
                }
            }
        }
    }//klasa Rozliczenia
}//namespace       
