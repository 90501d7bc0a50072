using System;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.Mag.BO
{
	/// <summary>
	/// Packaging line: the packaging product's name, index, unit and VAT rate shown with it, the link to
	/// the document line it came from, and the deposit value of what was issued and not taken back.
	/// </summary>
	public partial class magPozycjaRozliczeniaOpakowan
	{
		/// <summary>Nazwa opakowania (towaru pozycji); wymagana.</summary>
		public string NazwaOpakowania
		{
			get { return GetProperty<string>(NazwaOpakowaniaProperty); }
			set { SetProperty<string>(NazwaOpakowaniaProperty, value); }
		}
		public static BusinessPropertyInfo<string> NazwaOpakowaniaProperty = RegisterBusinessProperty<string>(typeof(magPozycjaRozliczeniaOpakowan), new BusinessPropertyInfo<string>("NazwaOpakowania"));

		/// <summary>Indeks towaru opakowania.</summary>
		public string Indeks
		{
			get { return GetProperty<string>(IndeksProperty); }
			set { SetProperty<string>(IndeksProperty, value); }
		}
		public static BusinessPropertyInfo<string> IndeksProperty = RegisterBusinessProperty<string>(typeof(magPozycjaRozliczeniaOpakowan), new BusinessPropertyInfo<string>("Indeks"));

		/// <summary>Jednostka (podstawowa) towaru opakowania.</summary>
		public int? IdJednostkiMiary
		{
			get { return GetProperty<int?>(IdJednostkiMiaryProperty); }
			set { SetProperty<int?>(IdJednostkiMiaryProperty, value); }
		}
		public static BusinessPropertyInfo<int?> IdJednostkiMiaryProperty = RegisterBusinessProperty<int?>(typeof(magPozycjaRozliczeniaOpakowan), new BusinessPropertyInfo<int?>("IdJednostkiMiary"));

		/// <summary>Symbol jednostki towaru opakowania.</summary>
		public string NazwaJednostkiMiary
		{
			get { return GetProperty<string>(NazwaJednostkiMiaryProperty); }
			set { SetProperty<string>(NazwaJednostkiMiaryProperty, value); }
		}
		public static BusinessPropertyInfo<string> NazwaJednostkiMiaryProperty = RegisterBusinessProperty<string>(typeof(magPozycjaRozliczeniaOpakowan), new BusinessPropertyInfo<string>("NazwaJednostkiMiary"));

		/// <summary>Stawka VAT sprzedaży towaru opakowania.</summary>
		public int? IdStawkiVat
		{
			get { return GetProperty<int?>(IdStawkiVatProperty); }
			set { SetProperty<int?>(IdStawkiVatProperty, value); }
		}
		public static BusinessPropertyInfo<int?> IdStawkiVatProperty = RegisterBusinessProperty<int?>(typeof(magPozycjaRozliczeniaOpakowan), new BusinessPropertyInfo<int?>("IdStawkiVat"));

		/// <summary>
		/// Identyfikator (jeszcze niezapisanej) pozycji dokumentu, z której powstała ta pozycja; null dla
		/// pozycji dodanej ręcznie.
		/// </summary>
		public Guid? GUID
		{
			get { return GetProperty<Guid?>(GUIDProperty); }
			set { SetProperty<Guid?>(GUIDProperty, value); }
		}
		public static BusinessPropertyInfo<Guid?> GUIDProperty = RegisterBusinessProperty<Guid?>(typeof(magPozycjaRozliczeniaOpakowan), new BusinessPropertyInfo<Guid?>("GUID"));

		/// <summary>
		/// Pozycja powiązana z pozycją dokumentu (przez GUID albo zapisaną pozycję dokumentu magazynowego
		/// lub handlowego).
		/// </summary>
		public bool CzyPowiazanaZPozycjaDokumentu
		{
			get { return GUID != null || IdPozycjiDokumentuMagazynowego > 0 || IdPozycjiDokumentuHandlowego > 0; }
		}

		partial void OnAddBusinessRules()
		{
			ValidationRules.AddRule(SELTENIX.ERP.CslaExtensions.Validation.GinaRules.StringRequired, NazwaOpakowaniaProperty);
		}

		partial void OnFetched(DAL.magPozycjaRozliczeniaOpakowan data)
		{
			DAL.towTowar towar = data.towTowar;
			if (towar == null)
				return;
			LoadProperty<string>(NazwaOpakowaniaProperty, towar.Nazwa);
			LoadProperty<string>(IndeksProperty, towar.Indeks);
			LoadProperty<int?>(IdJednostkiMiaryProperty, towar.IdJednostkiPodstawowej);
			LoadProperty<int?>(IdStawkiVatProperty, towar.IdStawkiVatSprzedazy);
			if (towar.towJednostkaMiary != null)
				LoadProperty<string>(NazwaJednostkiMiaryProperty, towar.towJednostkaMiary.IdS);
		}

		/// <summary>
		/// Wartość kaucji: kaucja za sztukę razy opakowania wydane, a nie przyjęte z powrotem.
		/// </summary>
		protected override void OnPropertyChanged(string propertyName)
		{
			base.OnPropertyChanged(propertyName);
			if (propertyName == KaucjaProperty.Name || propertyName == WydanoProperty.Name || propertyName == PrzyjetoProperty.Name)
				WartoscKaucji = Kaucja.HasValue ? Kaucja.Value * ((Wydano ?? 0) - (Przyjeto ?? 0)) : (decimal?)null;
		}
	}
}
