using System;
using System.Linq;
using Csla;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.Mag.BO
{
	public partial class hanLokalizacja
	{
		/// <summary>
		/// Adres lokalizacji (wiersz wspAdres wskazany przez IdAdresu).
		/// </summary>
		public wspAdres wspAdres
		{
			get { return Related(wspAdresProperty, IdAdresu, () => wspAdres.GetChild(IdAdresu.Value)); }
		}
		public static BusinessPropertyInfo<wspAdres> wspAdresProperty = RegisterBusinessProperty<wspAdres>(typeof(hanLokalizacja), new BusinessPropertyInfo<wspAdres>("wspAdres"));

		/// <summary>
		/// Nagłówek, stopka i logo dokumentów lokalizacji (wiersz wskazany przez IdKonfiguracji).
		/// </summary>
		public hanKonfiguracjaLokalizacji hanKonfiguracjaLokalizacji
		{
			get { return GetProperty(hanKonfiguracjaLokalizacjiProperty); }
		}
		public static BusinessPropertyInfo<hanKonfiguracjaLokalizacji> hanKonfiguracjaLokalizacjiProperty = RegisterBusinessProperty<hanKonfiguracjaLokalizacji>(typeof(hanLokalizacja), new BusinessPropertyInfo<hanKonfiguracjaLokalizacji>("hanKonfiguracjaLokalizacji"));

		/// <summary>
		/// The location has a configuration row of its own.
		/// </summary>
		public bool CzyWlasnaKonfiguracja
		{
			get { return GetProperty<bool>(CzyWlasnaKonfiguracjaProperty); }
			set { SetProperty<bool>(CzyWlasnaKonfiguracjaProperty, value); }
		}
		public static BusinessPropertyInfo<bool> CzyWlasnaKonfiguracjaProperty = RegisterBusinessProperty<bool>(typeof(hanLokalizacja), new BusinessPropertyInfo<bool>("CzyWlasnaKonfiguracja"));

		/// <summary>
		/// The address and the configuration are read with the row (the data context loads no
		/// relations by itself), so the client has them without another call.
		/// </summary>
		partial void OnFetched(DAL.hanLokalizacja data)
		{
			LoadProperty<string>(SymbolProperty, data.Symbol);
			LoadProperty<string>(KodProperty, data.Kod);
			LoadProperty<string>(NumerGLNProperty, data.NumerGLN);
			using (DAL.DaLinqDataContext ctx = ConstantsBusinessEntities.NewLinqDataContext())
			{
				var adres = ctx.wspAdress.SingleOrDefault(a => a.IdAdresu == data.IdAdresu);
				if (adres != null)
					LoadProperty(wspAdresProperty, wspAdres.GetChild(adres));
				var konfiguracja = ctx.hanKonfiguracjaLokalizacjis.SingleOrDefault(k => k.IdKonfiguracji == data.IdKonfiguracji);
				if (konfiguracja != null)
					LoadProperty(hanKonfiguracjaLokalizacjiProperty, hanKonfiguracjaLokalizacji.GetChild(konfiguracja));
				else
					// Without a row of its own the location gets an empty configuration to edit; it is stored only
					// when the location is switched to its own configuration.
					LoadProperty(hanKonfiguracjaLokalizacjiProperty, hanKonfiguracjaLokalizacji.NewChild());
				LoadProperty<bool>(CzyWlasnaKonfiguracjaProperty, konfiguracja != null);
				LoadProperty(hanLokalizacjaHistoriasProperty, hanLokalizacjaHistorias.GetChild(ctx, data.IdLokalizacji));
			}
		}

		/// <summary>
		/// Zapisuje zmienione dane lokalizacji i jej adres (the table has no update procedure: the
		/// row is changed through the data context).
		/// </summary>
		protected override void DataPortal_Update()
		{
			// A tracking context: the changed row is written by SubmitChanges.
			using (DAL.DaLinqDataContext ctx = new DAL.DaLinqDataContext(ConstantsBusinessEntities.ConnectionString))
			{
				wspAdres adres = ReadProperty(wspAdresProperty);
				if (adres != null && adres.IsDirty)
					adres.Save(ctx);
				var row = ctx.hanLokalizacjas.Single(p => p.IdLokalizacji == IdLokalizacji);
				row.Nazwa = Nazwa;
				row.NazwaKrotka = NazwaKrotka;
				row.NIP = NIP;
				row.Regon = Regon;
				row.KRS = KRS;
				row.CzyPodatnikUE = CzyPodatnikUE;
				row.Kod = Kod;
				row.NumerGLN = NumerGLN;
				// Its own configuration is stored and linked; without it the link is dropped (the row stays).
				hanKonfiguracjaLokalizacji konfiguracja = ReadProperty(hanKonfiguracjaLokalizacjiProperty);
				if (CzyWlasnaKonfiguracja && konfiguracja != null)
				{
					konfiguracja.Save(ctx, IdLokalizacji);
					row.IdKonfiguracji = konfiguracja.IdKonfiguracji;
				}
				else
					row.IdKonfiguracji = null;
				LoadProperty<long?>(IdKonfiguracjiProperty, row.IdKonfiguracji);
				ctx.SubmitChanges();
			}
		}
	}
}
