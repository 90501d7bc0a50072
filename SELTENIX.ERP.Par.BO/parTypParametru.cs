using System;
using Csla;
using SELTENIX.ERP.Par.Interfaces;

namespace SELTENIX.ERP.Par.BO
{
    /// <summary>
    /// Typ parametru (wiersz [dbo].[parTypParametru]); wartości w <see cref="TypParametruEnum"/>.
    /// Wyszukiwany w edytorze kategorii przez zapytanie na tej tabeli.
    /// </summary>
    [Serializable]
    public partial class parTypParametru : BusinessBase<parTypParametru>, IparTypParametruDal
    {
        public static readonly PropertyInfo<int> IdTypuProperty = RegisterProperty(typeof(parTypParametru), new PropertyInfo<int>("IdTypu"));
        public int IdTypu { get { return GetProperty(IdTypuProperty); } set { SetProperty(IdTypuProperty, value); } }
        public static readonly PropertyInfo<string> NazwaProperty = RegisterProperty(typeof(parTypParametru), new PropertyInfo<string>("Nazwa"));
        public string Nazwa { get { return GetProperty(NazwaProperty); } set { SetProperty(NazwaProperty, value); } }
    }
}
