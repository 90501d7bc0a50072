using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.Mag.BO
{
	public partial class konKontrahent
	{
		/// <summary>
		/// Adres główny kontrahenta (IdAdresu).
		/// </summary>
		public wspAdres wspAdres
		{
			get { return Related(wspAdresProperty, IdAdresu, () => wspAdres.GetChild(IdAdresu.Value)); }
			set { SetProperty(wspAdresProperty, value); IdAdresu = value == null || value.IsNew ? (long?)null : value.IdAdresu; }
		}
		public static BusinessPropertyInfo<wspAdres> wspAdresProperty = RegisterBusinessProperty<wspAdres>(typeof(konKontrahent), new BusinessPropertyInfo<wspAdres>("wspAdres"));

		/// <summary>
		/// Adres wysyłki kontrahenta (IdAdresuWysylki).
		/// </summary>
		public wspAdres wspAdresWysylkowy
		{
			get { return Related(wspAdresWysylkowyProperty, IdAdresuWysylki, () => wspAdres.GetChild(IdAdresuWysylki.Value)); }
			set { SetProperty(wspAdresWysylkowyProperty, value); IdAdresuWysylki = value == null || value.IsNew ? (long?)null : value.IdAdresu; }
		}
		public static BusinessPropertyInfo<wspAdres> wspAdresWysylkowyProperty = RegisterBusinessProperty<wspAdres>(typeof(konKontrahent), new BusinessPropertyInfo<wspAdres>("wspAdresWysylkowy"));

		/// <summary>
		/// Adres korespondencyjny kontrahenta (IdAdresuKorespondencyjnego).
		/// </summary>
		public wspAdres wspAdresKorespondecyjny
		{
			get { return Related(wspAdresKorespondecyjnyProperty, IdAdresuKorespondencyjnego, () => wspAdres.GetChild(IdAdresuKorespondencyjnego.Value)); }
			set { SetProperty(wspAdresKorespondecyjnyProperty, value); IdAdresuKorespondencyjnego = value == null || value.IsNew ? (long?)null : value.IdAdresu; }
		}
		public static BusinessPropertyInfo<wspAdres> wspAdresKorespondecyjnyProperty = RegisterBusinessProperty<wspAdres>(typeof(konKontrahent), new BusinessPropertyInfo<wspAdres>("wspAdresKorespondecyjny"));

		/// <summary>
		/// A new counterparty comes with a new address to fill in.
		/// </summary>
		partial void OnCreate()
		{
			LoadProperty(wspAdresProperty, wspAdres.NewChild());
		}

		/// <summary>
		/// The address rows are stored first, so the counterparty names them.
		/// </summary>
		partial void OnSaving(DAL.DaLinqDataContext ctx)
		{
			ZapiszAdres(ctx, wspAdresProperty, IdAdresuProperty);
			ZapiszAdres(ctx, wspAdresWysylkowyProperty, IdAdresuWysylkiProperty);
			ZapiszAdres(ctx, wspAdresKorespondecyjnyProperty, IdAdresuKorespondencyjnegoProperty);
		}

		private void ZapiszAdres(DAL.DaLinqDataContext ctx, BusinessPropertyInfo<wspAdres> adresProperty, BusinessPropertyInfo<long?> idProperty)
		{
			wspAdres adres = ReadProperty(adresProperty);
			if (adres == null || !adres.IsDirty)
				return;
			adres.Save(ctx);
			LoadProperty(idProperty, adres.IdAdresu);
		}

		/// <summary>
		/// Usuwa kontrahenta o podanym identyfikatorze.
		/// </summary>
		public static void UsunKontrahenta(long id)
		{
			Delete(Get(id));
		}

		/// <summary>
		/// Kontrahent jako obiekt prosty (kolumny wiersza).
		/// </summary>
		public IBusinessSimpleElement MakeSimpleObject()
		{
			var simple = new SELTENIX.ERP.Mag.BO.Simple.konKontrahentSimple();
			LoadColumnToSimple(ref simple);
			return simple;
		}

		/// <summary>
		/// Przepisuje kolumny kontrahenta (IkonKontrahentDal) do obiektu prostego.
		/// </summary>
		public void LoadColumnToSimple(ref SELTENIX.ERP.Mag.BO.Simple.konKontrahentSimple simple)
		{
			foreach (System.Reflection.PropertyInfo p in typeof(SELTENIX.ERP.Mag.Interfaces.IkonKontrahentDal).GetProperties())
			{
				System.Reflection.PropertyInfo s = simple.GetType().GetProperty(p.Name);
				if (s != null && s.CanWrite)
					s.SetValue(simple, p.GetValue(this, null), null);
			}
		}
	}
}
