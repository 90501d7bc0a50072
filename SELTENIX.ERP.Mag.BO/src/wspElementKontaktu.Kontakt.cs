using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.Mag.BO
{
	public partial class wspElementKontaktu
	{
		/// <summary>Osoba kontaktowa elementu (IdPodmiotu), wczytana z elementem albo wybrana w edytorze.</summary>
		public konKontakt konKontakt
		{
			get { return GetProperty(konKontaktProperty); }
			set { SetProperty(konKontaktProperty, value); }
		}
		public static BusinessPropertyInfo<konKontakt> konKontaktProperty = RegisterBusinessProperty<konKontakt>(typeof(wspElementKontaktu), new BusinessPropertyInfo<konKontakt>("konKontakt"));

		/// <summary>Typ elementu kontaktu (IdTypu).</summary>
		public wspTypElementuKontaktu wspTypElementuKontaktu
		{
			get { return GetProperty(wspTypElementuKontaktuProperty); }
			set { SetProperty(wspTypElementuKontaktuProperty, value); }
		}
		public static BusinessPropertyInfo<wspTypElementuKontaktu> wspTypElementuKontaktuProperty = RegisterBusinessProperty<wspTypElementuKontaktu>(typeof(wspElementKontaktu), new BusinessPropertyInfo<wspTypElementuKontaktu>("wspTypElementuKontaktu"));

		/// <summary>Podtyp elementu kontaktu (IdPodtypu).</summary>
		public wspPodtypElementuKontaktu wspPodtypElementuKontaktu
		{
			get { return GetProperty(wspPodtypElementuKontaktuProperty); }
			set { SetProperty(wspPodtypElementuKontaktuProperty, value); }
		}
		public static BusinessPropertyInfo<wspPodtypElementuKontaktu> wspPodtypElementuKontaktuProperty = RegisterBusinessProperty<wspPodtypElementuKontaktu>(typeof(wspElementKontaktu), new BusinessPropertyInfo<wspPodtypElementuKontaktu>("wspPodtypElementuKontaktu"));

		partial void OnFetched(DAL.wspElementKontaktu data)
		{
			if (data.wspTypElementuKontaktu != null)
				LoadProperty(wspTypElementuKontaktuProperty, wspTypElementuKontaktu.GetChild(data.wspTypElementuKontaktu));
			if (data.wspPodtypElementuKontaktu != null)
				LoadProperty(wspPodtypElementuKontaktuProperty, wspPodtypElementuKontaktu.GetChild(data.wspPodtypElementuKontaktu));
		}
	}
}
