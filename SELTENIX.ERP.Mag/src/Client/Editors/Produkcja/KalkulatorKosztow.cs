/*
 * Builds an editable cost breakdown for one order position and writes the edited amounts back when
 * the user confirms. AssignData must run first. It creates one row per linked cost, starting at
 * that cost's value, plus one virtual row holding whatever part of the position's additional cost
 * the linked costs do not cover. Editing any row raises OnChildChanged, which recomputes the
 * total. The confirm command copies the total into the position's additional cost and each row's
 * final value into its linked cost, then closes the scope.
 */
using System;
using Csla;
using SELTENIX.ERP.Mag.BO;
using SELTENIX.Core.Interfaces;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Client;

namespace SELTENIX.ERP.Mag.Client.Editors.Produkcja
{
    public class KalkulatorKosztow : BusinessBase<KalkulatorKosztow>
    {
        /// <summary>
        /// Set by AssignData and written by cmdZatwierdzKalkulacje, so the command needs AssignData
        /// to have run.
        /// </summary>
        private prdZleceniePozycja pozZlec;

        public KalkulatorKosztow()
        {
            this.elElementyKosztow = new ElementListyKosztows();

        }


        /// <summary>
        /// Wraps CSLA property registration and casts the returned info back to
        /// BusinessPropertyInfo, so the static property fields keep that type.
        /// </summary>
        protected static BusinessPropertyInfo<P> RegisterBusinessProperty<P>(Type objectType, BusinessPropertyInfo<P> info)
        {
            return (BusinessPropertyInfo<P>)Csla.Core.BusinessBase.RegisterProperty<P>(objectType, info);
        }

        public static BusinessPropertyInfo<ElementListyKosztows> elElementyKosztowProperty = RegisterBusinessProperty<ElementListyKosztows>(typeof(KalkulatorKosztow), new BusinessPropertyInfo<ElementListyKosztows>("elElementyKosztow"));
        [BindList(AllowNew = false, DataType = typeof(ElementListyKosztow))]
        public ElementListyKosztows elElementyKosztow
        {
            get { return GetProperty<ElementListyKosztows>(elElementyKosztowProperty); }
            set { SetProperty<ElementListyKosztows>(elElementyKosztowProperty, value); }
        }

        public static BusinessPropertyInfo<decimal> SumaKosztowProperty = RegisterBusinessProperty<decimal>(typeof(KalkulatorKosztow), new BusinessPropertyInfo<decimal>("SumaKosztow"));
        [Bind(ReadOnly = true, FormatString = "n2")]
        public decimal SumaKosztow
        {
            get { return GetProperty<decimal>(SumaKosztowProperty); }
            set { SetProperty<decimal>(SumaKosztowProperty, value); }
        }


        private void ObliczSumeKosztow()
        {
            // Sums every row's final value, including the virtual row; an empty list gives 0.
            decimal s = 0;
            foreach (ElementListyKosztow el in this.elElementyKosztow)
            {
                s += el.KosztOstateczny;                
            }
            this.SumaKosztow = s;
        }

        protected override void OnChildChanged(Csla.Core.ChildChangedEventArgs e)
        {
            
            base.OnChildChanged(e);
            // Recomputed after the base handler so the total follows every edit of a row's final
            // value.
            ObliczSumeKosztow();
                        
        }


        internal void AssignData(prdZleceniePozycja prdZleceniePozycja)
        {
            pozZlec = prdZleceniePozycja;
            decimal pozostalo = 0;
            // The remainder starts at the additional cost, or 0 when that is null, and each linked
            // cost is subtracted from it. Example: an additional cost of 100 with linked costs of
            // 30 and 50 leaves 20 for the virtual row, so the total starts at 100; linked costs of
            // 120 would leave -20.
            pozostalo = prdZleceniePozycja.KosztDodatkowy ?? 0M;
            foreach (prdInterKosztPozycjiZlecenia ikpz in prdZleceniePozycja.prdInterKosztPozycjiZlecenias)
            {
                ElementListyKosztow elKosztKaldk = this.elElementyKosztow.AddNew();
                elKosztKaldk.ikpz = ikpz;
                // Koszt.Value throws InvalidOperationException when a linked cost has no value.
                elKosztKaldk.KosztOstateczny = ikpz.Koszt.Value;
                pozostalo -= ikpz.Koszt.Value;
            }
            ElementListyKosztow elKosztKaldk0 = this.elElementyKosztow.AddNew();
            // The virtual row gets a fresh cost object, so on confirmation its final value goes
            // into that new object rather than into an existing link.
            elKosztKaldk0.ikpz = prdInterKosztPozycjiZlecenia.New();
            elKosztKaldk0.ikpz.NazwaUslugi = "Inne koszty";
            elKosztKaldk0.isVirtual = true;
            elKosztKaldk0.KosztOstateczny = pozostalo;
            this.ObliczSumeKosztow();
        }

        [GinaCommand]
        public void cmdZatwierdzKalkulacje(CommandExecutionContext cec)
        {
            this.pozZlec.KosztDodatkowy = this.SumaKosztow;
            foreach (ElementListyKosztow elKosztKaldk in this.elElementyKosztow)
            {
                // Also runs for the virtual row, writing into its fresh cost object.
                elKosztKaldk.ikpz.Koszt = elKosztKaldk.KosztOstateczny;
            }
            cec.FinishAndCloseScope();
        }

    }

    public class ElementListyKosztows : BusinessListBase<ElementListyKosztows, ElementListyKosztow>
    {
        public ElementListyKosztows()
        {

        }

    }
    
    public class ElementListyKosztow : BusinessBase<ElementListyKosztow>, ICellPropsForGridProvider
    {
        /// <summary>
        /// True only for the row that AssignData creates for uncovered costs.
        /// </summary>
        public bool isVirtual = false;

        /// <summary>
        /// This is the cost link behind the row; NazwaUslugi and KosztUslugi read through it, so it
        /// must be set before the row is displayed.
        /// </summary>
        public prdInterKosztPozycjiZlecenia ikpz;

        protected static BusinessPropertyInfo<P> RegisterBusinessProperty<P>(Type objectType, BusinessPropertyInfo<P> info)
        {
            return (BusinessPropertyInfo<P>)Csla.Core.BusinessBase.RegisterProperty<P>(objectType, info);
        }

        [Bind(ReadOnly = true)]
        public string NazwaUslugi
        {
            get 
            { 
                return ikpz.NazwaUslugi;
            }
        }

        [Bind(ReadOnly = true, FormatString="n2")]
        public decimal? KosztUslugi
        {
            get
            {
                return ikpz.KosztUslugi;
            }
        }

        public static BusinessPropertyInfo<decimal> KosztOstatecznyProperty = RegisterBusinessProperty<decimal>(typeof(ElementListyKosztow), new BusinessPropertyInfo<decimal>("KosztOstateczny"));
        [Bind(FormatString = "n2")]
        public decimal KosztOstateczny
        {
            get { return GetProperty<decimal>(KosztOstatecznyProperty); }
            set { 
                SetProperty<decimal>(KosztOstatecznyProperty, value); }
        }

        #region ICellPropsForGrid Members

        /// <summary>
        /// Only the KosztOstateczny column gets a custom border; for any other field it returns
        /// null.
        /// </summary>
        public CellProps GetPropsForField(string fieldName)
        {
            if (fieldName == "KosztOstateczny") return new CellProps { 
                BorderColor = System.Drawing.Color.BurlyWood
            };
            return null;
        }

        #endregion
    }
}
