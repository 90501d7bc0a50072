using System;
using System.Linq;
using Csla;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.Mag.BO
{
	/// <summary>
	/// Kontakt w edycji: osoba (imię, nazwisko, stanowisko, dział, zdjęcie, uwagi) kontrahenta
	/// (IdPodmiotu; -1 albo brak - bez kontrahenta) z elementami kontaktu; zapisywany z elementami.
	/// </summary>
	public partial class konKontakt
	{
		public string Uwagi
		{
			get { return GetProperty<string>(UwagiProperty); }
			set { SetProperty<string>(UwagiProperty, value); }
		}
		public static BusinessPropertyInfo<string> UwagiProperty = RegisterBusinessProperty<string>(typeof(konKontakt), new BusinessPropertyInfo<string>("Uwagi"));
		public byte[] Zdjecie
		{
			get { return GetProperty<byte[]>(ZdjecieProperty); }
			set { SetProperty<byte[]>(ZdjecieProperty, value); }
		}
		public static BusinessPropertyInfo<byte[]> ZdjecieProperty = RegisterBusinessProperty<byte[]>(typeof(konKontakt), new BusinessPropertyInfo<byte[]>("Zdjecie"));
		public string Dzial
		{
			get { return GetProperty<string>(DzialProperty); }
			set { SetProperty<string>(DzialProperty, value); }
		}
		public static BusinessPropertyInfo<string> DzialProperty = RegisterBusinessProperty<string>(typeof(konKontakt), new BusinessPropertyInfo<string>("Dzial"));
		public string Stanowisko
		{
			get { return GetProperty<string>(StanowiskoProperty); }
			set { SetProperty<string>(StanowiskoProperty, value); }
		}
		public static BusinessPropertyInfo<string> StanowiskoProperty = RegisterBusinessProperty<string>(typeof(konKontakt), new BusinessPropertyInfo<string>("Stanowisko"));

		/// <summary>Kontrahent kontaktu (IdPodmiotu).</summary>
		public konKontrahent konKontrahent
		{
			get { return GetProperty<konKontrahent>(konKontrahentProperty); }
			set { SetProperty<konKontrahent>(konKontrahentProperty, value); }
		}
		public static BusinessPropertyInfo<konKontrahent> konKontrahentProperty = RegisterBusinessProperty<konKontrahent>(typeof(konKontakt), new BusinessPropertyInfo<konKontrahent>("konKontrahent"));

		/// <summary>Kontrahent kontaktu (jak konKontrahent).</summary>
		public konKontrahent Kontrahent
		{
			get { return konKontrahent; }
			set { konKontrahent = value; }
		}

		/// <summary>Elementy kontaktu (telefony, adresy...).</summary>
		public wspElementKontaktus wspElementKontaktus
		{
			get
			{
				if (ReadProperty(wspElementKontaktusProperty) == null)
					LoadProperty(wspElementKontaktusProperty, wspElementKontaktus.NewChild());
				return GetProperty<wspElementKontaktus>(wspElementKontaktusProperty);
			}
			set { SetProperty<wspElementKontaktus>(wspElementKontaktusProperty, value); }
		}
		public static BusinessPropertyInfo<wspElementKontaktus> wspElementKontaktusProperty = RegisterBusinessProperty<wspElementKontaktus>(typeof(konKontakt), new BusinessPropertyInfo<wspElementKontaktus>("wspElementKontaktus"));

		partial void OnFetched(DAL.konKontakt data)
		{
			LoadProperty<string>(UwagiProperty, data.Uwagi);
			LoadProperty<byte[]>(ZdjecieProperty, data.Zdjecie == null ? null : data.Zdjecie.ToArray());
			LoadProperty<string>(DzialProperty, data.Dzial);
			LoadProperty<string>(StanowiskoProperty, data.Stanowisko);
			LoadProperty(wspElementKontaktusProperty, wspElementKontaktus.GetChild(data.wspElementKontaktus));
			if (data.konKontrahent != null)
				LoadProperty<konKontrahent>(konKontrahentProperty, konKontrahent.GetChild(data.konKontrahent.IdKontrahenta));
		}

		private long? IdPodmiotuDoZapisu
		{
			get { return IdPodmiotu.HasValue && IdPodmiotu.Value > 0 ? IdPodmiotu : null; }
		}

		protected override void DataPortal_Insert()
		{
			using (DAL.DaLinqDataContext ctx = ConstantsBusinessEntities.NewLinqDataContext())
			{
				long? id = null;
				ctx.addkonKontakt(ref id, IdPodmiotuDoZapisu, Nazwa, Imie, Nazwisko, Zdjecie == null ? null : new System.Data.Linq.Binary(Zdjecie), Stanowisko, Dzial, Uwagi, null, Ops.CurrentSession.UserIdInt);
				LoadProperty<long>(IdKontaktuProperty, id.Value);
				wspElementKontaktus.Zapisz(ctx, id.Value);
			}
		}

		protected override void DataPortal_Update()
		{
			using (DAL.DaLinqDataContext ctx = ConstantsBusinessEntities.NewLinqDataContext())
			{
				if (IsSelfDirty)
					ctx.updatekonKontakt(IdKontaktu, IdPodmiotuDoZapisu, Nazwa, Imie, Nazwisko, Zdjecie == null ? null : new System.Data.Linq.Binary(Zdjecie), Stanowisko, Dzial, Uwagi, null, Ops.CurrentSession.UserIdInt);
				wspElementKontaktus.Zapisz(ctx, IdKontaktu);
			}
		}
	}
}
