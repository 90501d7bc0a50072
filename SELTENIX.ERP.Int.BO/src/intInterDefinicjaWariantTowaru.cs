using System;
using Csla;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Int.Interfaces;

namespace SELTENIX.ERP.Int.BO
{
    /// <summary>
    /// Encja [intInterDefinicjaWariantTowaru]: link of a definition to a product variant in the shop.
    /// <para>Its columns; reading, saving and deleting are in intInterDefinicjaWariantTowaru.DataPortal.cs.</para>
    /// </summary>
    [Serializable]
    public partial class intInterDefinicjaWariantTowaru : BOBase<intInterDefinicjaWariantTowaru>, IintInterDefinicjaWariantTowaru, IintInterDefinicjaWariantTowaruDal
    {
        public static BusinessPropertyInfo<long> IdIntersekcjiProperty = (BusinessPropertyInfo<long>)RegisterProperty<long>(typeof(intInterDefinicjaWariantTowaru), new BusinessPropertyInfo<long>("IdIntersekcji"));
        public long IdIntersekcji
        {
            get { return GetProperty(IdIntersekcjiProperty); }
        }
        public static BusinessPropertyInfo<long?> IdKoduKreskowegoProperty = (BusinessPropertyInfo<long?>)RegisterProperty<long?>(typeof(intInterDefinicjaWariantTowaru), new BusinessPropertyInfo<long?>("IdKoduKreskowego"));
        public long? IdKoduKreskowego
        {
            get { return GetProperty(IdKoduKreskowegoProperty); }
            set { SetProperty(IdKoduKreskowegoProperty, value); }
        }
        public static BusinessPropertyInfo<DateTime?> DataPowiazaniaProperty = (BusinessPropertyInfo<DateTime?>)RegisterProperty<DateTime?>(typeof(intInterDefinicjaWariantTowaru), new BusinessPropertyInfo<DateTime?>("DataPowiazania"));
        public DateTime? DataPowiazania
        {
            get { return GetProperty(DataPowiazaniaProperty); }
            set { SetProperty(DataPowiazaniaProperty, value); }
        }
        public static BusinessPropertyInfo<long?> IdDefinicjiProperty = (BusinessPropertyInfo<long?>)RegisterProperty<long?>(typeof(intInterDefinicjaWariantTowaru), new BusinessPropertyInfo<long?>("IdDefinicji"));
        public long? IdDefinicji
        {
            get { return GetProperty(IdDefinicjiProperty); }
            set { SetProperty(IdDefinicjiProperty, value); }
        }
        public static BusinessPropertyInfo<string> IdWariantuWSklepieProperty = (BusinessPropertyInfo<string>)RegisterProperty<string>(typeof(intInterDefinicjaWariantTowaru), new BusinessPropertyInfo<string>("IdWariantuWSklepie"));
        public string IdWariantuWSklepie
        {
            get { return GetProperty(IdWariantuWSklepieProperty); }
            set { SetProperty(IdWariantuWSklepieProperty, value); }
        }
        public static BusinessPropertyInfo<string> NazwaWariantuWSklepieProperty = (BusinessPropertyInfo<string>)RegisterProperty<string>(typeof(intInterDefinicjaWariantTowaru), new BusinessPropertyInfo<string>("NazwaWariantuWSklepie"));
        public string NazwaWariantuWSklepie
        {
            get { return GetProperty(NazwaWariantuWSklepieProperty); }
            set { SetProperty(NazwaWariantuWSklepieProperty, value); }
        }
        public static BusinessPropertyInfo<long?> IdTowaruProperty = (BusinessPropertyInfo<long?>)RegisterProperty<long?>(typeof(intInterDefinicjaWariantTowaru), new BusinessPropertyInfo<long?>("IdTowaru"));
        public long? IdTowaru
        {
            get { return GetProperty(IdTowaruProperty); }
            set { SetProperty(IdTowaruProperty, value); }
        }

        protected override object GetIdValue()
        {
            return ReadProperty(IdIntersekcjiProperty);
        }
    }
}
