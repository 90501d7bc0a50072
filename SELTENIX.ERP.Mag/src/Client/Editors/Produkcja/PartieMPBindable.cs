using System;
using Csla;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.CslaExtensions.Validation;

namespace SELTENIX.ERP.Mag.Client.Editors.Produkcja
{
    /// <summary>
    /// Wiersz edycji partii produktu: numer i data ważności edytowane na kopii, przepisywane do partii
    /// (<see cref="PartieMP"/>) przez <see cref="UpdateReal"/>.
    /// </summary>
    [Serializable]
    public class PartieMPBindable : BusinessBase<PartieMPBindable>
    {
        private PartieMP _Real;

        public PartieMPBindable()
        {
            MarkAsChild();
        }

        [Bind(ReadOnly = true)]
        public string NazwaTowaru
        {
            get { return _Real == null ? null : _Real.NazwaTowaru; }
        }

        public static readonly PropertyInfo<string> NumerPartiiProperty = RegisterProperty<string>(c => c.NumerPartii);
        [Bind]
        public string NumerPartii
        {
            get { return GetProperty(NumerPartiiProperty); }
            set { SetProperty(NumerPartiiProperty, value); }
        }

        public static readonly PropertyInfo<DateTime?> DataWaznosciProperty = RegisterProperty<DateTime?>(c => c.DataWaznosci);
        [Bind]
        public DateTime? DataWaznosci
        {
            get { return GetProperty(DataWaznosciProperty); }
            set { SetProperty(DataWaznosciProperty, value); }
        }

        /// <summary>Numer partii mieści się w kolumnie magPartia.NumerPartii (50 znaków).</summary>
        protected override void AddBusinessRules()
        {
            ValidationRules.AddRule(GinaRules.StringMaxLength, new GinaRules.MaxLengthRuleArgs(NumerPartiiProperty, 50));
        }

        internal void AssignReal(PartieMP real)
        {
            _Real = real;
            LoadProperty(NumerPartiiProperty, real.NumerPartii);
            LoadProperty(DataWaznosciProperty, real.DataWaznosci);
            ValidationRules.CheckRules();
        }

        internal void UpdateReal()
        {
            _Real.NumerPartii = NumerPartii;
            _Real.DataWaznosci = DataWaznosci;
        }
    }
}
