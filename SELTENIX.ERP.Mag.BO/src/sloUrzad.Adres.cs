using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.Mag.BO
{
	public partial class sloUrzad
	{
		/// <summary>Adres urzędu (IdAdresu).</summary>
		public long? IdAdresu
		{
			get { return GetProperty<long?>(IdAdresuProperty); }
			set { SetProperty<long?>(IdAdresuProperty, value); }
		}
		public static BusinessPropertyInfo<long?> IdAdresuProperty = RegisterBusinessProperty<long?>(typeof(sloUrzad), new BusinessPropertyInfo<long?>("IdAdresu"));

		/// <summary>Adres urzędu, czytany przy pierwszym odczycie.</summary>
		public wspAdres wspAdres
		{
			get { return Related(wspAdresProperty, IdAdresu, () => wspAdres.GetChild(IdAdresu.Value)); }
			set { SetProperty(wspAdresProperty, value); IdAdresu = value == null || value.IsNew ? (long?)null : value.IdAdresu; }
		}
		public static BusinessPropertyInfo<wspAdres> wspAdresProperty = RegisterBusinessProperty<wspAdres>(typeof(sloUrzad), new BusinessPropertyInfo<wspAdres>("wspAdres"));

		/// <summary>Typ urzędu (IdTypuUrzedu), wczytany z urzędem albo wybrany w edytorze.</summary>
		public wspTypUrzedu wspTypUrzedu
		{
			get { return GetProperty(wspTypUrzeduProperty); }
			set { SetProperty(wspTypUrzeduProperty, value); }
		}
		public static BusinessPropertyInfo<wspTypUrzedu> wspTypUrzeduProperty = RegisterBusinessProperty<wspTypUrzedu>(typeof(sloUrzad), new BusinessPropertyInfo<wspTypUrzedu>("wspTypUrzedu"));

		partial void OnFetched(DAL.sloUrzad data)
		{
			LoadProperty<long?>(IdAdresuProperty, data.IdAdresu);
			if (data.wspTypUrzedu != null)
				LoadProperty(wspTypUrzeduProperty, wspTypUrzedu.GetChild(data.wspTypUrzedu));
		}
	}
}
