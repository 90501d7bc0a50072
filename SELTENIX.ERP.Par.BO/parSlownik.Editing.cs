using System;
using Csla;

namespace SELTENIX.ERP.Par.BO
{
    public partial class parSlownik
    {
        public static readonly PropertyInfo<bool> WykluczProperty = RegisterProperty(typeof(parSlownik), new PropertyInfo<bool>("Wyklucz"));
        /// <summary>Czy odziedziczona wartość słownikowa jest wykluczona w kategorii (dbo.parInterSlownikKategoriaWykluczenie).</summary>
        public bool Wyklucz { get { return GetProperty(WykluczProperty); } set { SetProperty(WykluczProperty, value); } }

        /// <summary>Sprawdza reguły wartości słownikowej.</summary>
        public void Validate()
        {
            ValidationRules.CheckRules();
        }
    }
}
