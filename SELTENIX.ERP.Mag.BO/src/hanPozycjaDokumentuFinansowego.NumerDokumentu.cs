using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.Mag.BO
{
    public partial class hanPozycjaDokumentuFinansowego
    {
        /// <summary>The line seen through its column interface (values set the way the data layer names them).</summary>
        public SELTENIX.ERP.Mag.Interfaces.IhanPozycjaDokumentuFinansowegoDal IBusiness
        {
            get { return this; }
        }

        /// <summary>Numer dokumentu, który pozycja rozlicza (lub opis wpłaty); nie zapisywany z pozycją.</summary>
        public string NumerDokumentu
        {
            get { return GetProperty(NumerDokumentuProperty); }
            set { SetProperty(NumerDokumentuProperty, value); }
        }
        public static BusinessPropertyInfo<string> NumerDokumentuProperty = RegisterBusinessProperty<string>(typeof(hanPozycjaDokumentuFinansowego), new BusinessPropertyInfo<string>("NumerDokumentu"));
    }
}
