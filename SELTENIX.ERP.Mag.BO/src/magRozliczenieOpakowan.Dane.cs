using System;
using System.Linq;
using Csla;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.Mag.BO
{
	/// <summary>
	/// Packaging settlement: its counterparty, warehouse and packaging lines, saved with the table's procedures.
	/// </summary>
	public partial class magRozliczenieOpakowan
	{
		public System.Nullable<System.DateTime> DataWystawienia
		{
			get { return GetProperty<System.Nullable<System.DateTime>>(DataWystawieniaProperty); }
			set { SetProperty<System.Nullable<System.DateTime>>(DataWystawieniaProperty, value); }
		}
		public static BusinessPropertyInfo<System.Nullable<System.DateTime>> DataWystawieniaProperty = RegisterBusinessProperty<System.Nullable<System.DateTime>>(typeof(magRozliczenieOpakowan), new BusinessPropertyInfo<System.Nullable<System.DateTime>>("DataWystawienia"));
		public string MiejsceWystawienia
		{
			get { return GetProperty<string>(MiejsceWystawieniaProperty); }
			set { SetProperty<string>(MiejsceWystawieniaProperty, value); }
		}
		public static BusinessPropertyInfo<string> MiejsceWystawieniaProperty = RegisterBusinessProperty<string>(typeof(magRozliczenieOpakowan), new BusinessPropertyInfo<string>("MiejsceWystawienia"));
		public System.Nullable<long> IdDokumentuMagazynowego
		{
			get { return GetProperty<System.Nullable<long>>(IdDokumentuMagazynowegoProperty); }
			set { SetProperty<System.Nullable<long>>(IdDokumentuMagazynowegoProperty, value); }
		}
		public static BusinessPropertyInfo<System.Nullable<long>> IdDokumentuMagazynowegoProperty = RegisterBusinessProperty<System.Nullable<long>>(typeof(magRozliczenieOpakowan), new BusinessPropertyInfo<System.Nullable<long>>("IdDokumentuMagazynowego"));
		public System.Nullable<long> IdDokumentuHandlowego
		{
			get { return GetProperty<System.Nullable<long>>(IdDokumentuHandlowegoProperty); }
			set { SetProperty<System.Nullable<long>>(IdDokumentuHandlowegoProperty, value); }
		}
		public static BusinessPropertyInfo<System.Nullable<long>> IdDokumentuHandlowegoProperty = RegisterBusinessProperty<System.Nullable<long>>(typeof(magRozliczenieOpakowan), new BusinessPropertyInfo<System.Nullable<long>>("IdDokumentuHandlowego"));
		public System.Nullable<decimal> WartoscKaucji
		{
			get { return GetProperty<System.Nullable<decimal>>(WartoscKaucjiProperty); }
			set { SetProperty<System.Nullable<decimal>>(WartoscKaucjiProperty, value); }
		}
		public static BusinessPropertyInfo<System.Nullable<decimal>> WartoscKaucjiProperty = RegisterBusinessProperty<System.Nullable<decimal>>(typeof(magRozliczenieOpakowan), new BusinessPropertyInfo<System.Nullable<decimal>>("WartoscKaucji"));
		public string Wystawil
		{
			get { return GetProperty<string>(WystawilProperty); }
			set { SetProperty<string>(WystawilProperty, value); }
		}
		public static BusinessPropertyInfo<string> WystawilProperty = RegisterBusinessProperty<string>(typeof(magRozliczenieOpakowan), new BusinessPropertyInfo<string>("Wystawil"));
		public string Zatwierdzil
		{
			get { return GetProperty<string>(ZatwierdzilProperty); }
			set { SetProperty<string>(ZatwierdzilProperty, value); }
		}
		public static BusinessPropertyInfo<string> ZatwierdzilProperty = RegisterBusinessProperty<string>(typeof(magRozliczenieOpakowan), new BusinessPropertyInfo<string>("Zatwierdzil"));
		public System.Nullable<long> IdLokalizacji
		{
			get { return GetProperty<System.Nullable<long>>(IdLokalizacjiProperty); }
			set { SetProperty<System.Nullable<long>>(IdLokalizacjiProperty, value); }
		}
		public static BusinessPropertyInfo<System.Nullable<long>> IdLokalizacjiProperty = RegisterBusinessProperty<System.Nullable<long>>(typeof(magRozliczenieOpakowan), new BusinessPropertyInfo<System.Nullable<long>>("IdLokalizacji"));
		public string NazwaKontrahenta
		{
			get { return GetProperty<string>(NazwaKontrahentaProperty); }
			set { SetProperty<string>(NazwaKontrahentaProperty, value); }
		}
		public static BusinessPropertyInfo<string> NazwaKontrahentaProperty = RegisterBusinessProperty<string>(typeof(magRozliczenieOpakowan), new BusinessPropertyInfo<string>("NazwaKontrahenta"));
		public string NipKontrahenta
		{
			get { return GetProperty<string>(NipKontrahentaProperty); }
			set { SetProperty<string>(NipKontrahentaProperty, value); }
		}
		public static BusinessPropertyInfo<string> NipKontrahentaProperty = RegisterBusinessProperty<string>(typeof(magRozliczenieOpakowan), new BusinessPropertyInfo<string>("NipKontrahenta"));
		public string UlicaLokalKontrahenta
		{
			get { return GetProperty<string>(UlicaLokalKontrahentaProperty); }
			set { SetProperty<string>(UlicaLokalKontrahentaProperty, value); }
		}
		public static BusinessPropertyInfo<string> UlicaLokalKontrahentaProperty = RegisterBusinessProperty<string>(typeof(magRozliczenieOpakowan), new BusinessPropertyInfo<string>("UlicaLokalKontrahenta"));
		public string MiejscowoscKontrahenta
		{
			get { return GetProperty<string>(MiejscowoscKontrahentaProperty); }
			set { SetProperty<string>(MiejscowoscKontrahentaProperty, value); }
		}
		public static BusinessPropertyInfo<string> MiejscowoscKontrahentaProperty = RegisterBusinessProperty<string>(typeof(magRozliczenieOpakowan), new BusinessPropertyInfo<string>("MiejscowoscKontrahenta"));
		public string KodPocztowyKontrahenta
		{
			get { return GetProperty<string>(KodPocztowyKontrahentaProperty); }
			set { SetProperty<string>(KodPocztowyKontrahentaProperty, value); }
		}
		public static BusinessPropertyInfo<string> KodPocztowyKontrahentaProperty = RegisterBusinessProperty<string>(typeof(magRozliczenieOpakowan), new BusinessPropertyInfo<string>("KodPocztowyKontrahenta"));
		public string WojewodztwoKontrahenta
		{
			get { return GetProperty<string>(WojewodztwoKontrahentaProperty); }
			set { SetProperty<string>(WojewodztwoKontrahentaProperty, value); }
		}
		public static BusinessPropertyInfo<string> WojewodztwoKontrahentaProperty = RegisterBusinessProperty<string>(typeof(magRozliczenieOpakowan), new BusinessPropertyInfo<string>("WojewodztwoKontrahenta"));
		public string KodKrajuKontrahenta
		{
			get { return GetProperty<string>(KodKrajuKontrahentaProperty); }
			set { SetProperty<string>(KodKrajuKontrahentaProperty, value); }
		}
		public static BusinessPropertyInfo<string> KodKrajuKontrahentaProperty = RegisterBusinessProperty<string>(typeof(magRozliczenieOpakowan), new BusinessPropertyInfo<string>("KodKrajuKontrahenta"));
		public int TypIdentVATKontrahenta
		{
			get { return GetProperty<int>(TypIdentVATKontrahentaProperty); }
			set { SetProperty<int>(TypIdentVATKontrahentaProperty, value); }
		}
		public static BusinessPropertyInfo<int> TypIdentVATKontrahentaProperty = RegisterBusinessProperty<int>(typeof(magRozliczenieOpakowan), new BusinessPropertyInfo<int>("TypIdentVATKontrahenta"));
		public string Uwagi
		{
			get { return GetProperty<string>(UwagiProperty); }
			set { SetProperty<string>(UwagiProperty, value); }
		}
		public static BusinessPropertyInfo<string> UwagiProperty = RegisterBusinessProperty<string>(typeof(magRozliczenieOpakowan), new BusinessPropertyInfo<string>("Uwagi"));

		/// <summary>Symbol magazynu rozliczenia (wyświetlany).</summary>
		public string SymbolMagazynu
		{
			get { return GetProperty<string>(SymbolMagazynuProperty); }
			set { SetProperty<string>(SymbolMagazynuProperty, value); }
		}
		public static BusinessPropertyInfo<string> SymbolMagazynuProperty = RegisterBusinessProperty<string>(typeof(magRozliczenieOpakowan), new BusinessPropertyInfo<string>("SymbolMagazynu"));

		/// <summary>Kolumna wyboru kontrahenta: jego nazwa na rozliczeniu; wymagana.</summary>
		public string NazwaKontrahentaLookup
		{
			get { return NazwaKontrahenta; }
			set { NazwaKontrahenta = value; OnPropertyChanged(NazwaKontrahentaLookupProperty.Name); }
		}
		public static BusinessPropertyInfo<string> NazwaKontrahentaLookupProperty = RegisterBusinessProperty<string>(typeof(magRozliczenieOpakowan), new BusinessPropertyInfo<string>("NazwaKontrahentaLookup"));

		/// <summary>
		/// Kontrahent rozliczenia; ustawienie przepisuje jego identyfikator, nazwę i NIP na rozliczenie.
		/// </summary>
		public konKontrahent konKontrahent
		{
			get { return Related(konKontrahentProperty, IdKontrahenta > 0 ? IdKontrahenta : null, () => konKontrahent.GetChild(IdKontrahenta.Value)); }
			set
			{
				SetProperty(konKontrahentProperty, value);
				if (value == null)
					return;
				IdKontrahenta = value.IdKontrahenta;
				NazwaKontrahentaLookup = value.Nazwa;
				NipKontrahenta = value.NIP;
			}
		}
		public static BusinessPropertyInfo<konKontrahent> konKontrahentProperty = RegisterBusinessProperty<konKontrahent>(typeof(magRozliczenieOpakowan), new BusinessPropertyInfo<konKontrahent>("konKontrahent"));

		public magPozycjaRozliczeniaOpakowans magPozycjaRozliczeniaOpakowans
		{
			get
			{
				if (IsNew && ReadProperty(magPozycjaRozliczeniaOpakowansProperty) == null)
					LoadProperty(magPozycjaRozliczeniaOpakowansProperty, magPozycjaRozliczeniaOpakowans.NewChild());
				return ChildList(magPozycjaRozliczeniaOpakowansProperty, magPozycjaRozliczeniaOpakowans.NewChild, ctx => magPozycjaRozliczeniaOpakowans.GetChild(ctx.magPozycjaRozliczeniaOpakowans.Where(p => p.IdDokumentu == IdDokumentu)));
			}
		}
		public static BusinessPropertyInfo<magPozycjaRozliczeniaOpakowans> magPozycjaRozliczeniaOpakowansProperty = RegisterBusinessProperty<magPozycjaRozliczeniaOpakowans>(typeof(magRozliczenieOpakowan), new BusinessPropertyInfo<magPozycjaRozliczeniaOpakowans>("magPozycjaRozliczeniaOpakowans"));

		protected override void AddBusinessRules()
		{
			ValidationRules.AddRule(SELTENIX.ERP.CslaExtensions.Validation.GinaRules.StringRequired, NazwaKontrahentaLookupProperty);
		}

		partial void OnFetched(DAL.magRozliczenieOpakowan data)
		{
			LoadProperty(DataWystawieniaProperty, data.DataWystawienia);
			LoadProperty(MiejsceWystawieniaProperty, data.MiejsceWystawienia);
			LoadProperty(IdDokumentuMagazynowegoProperty, data.IdDokumentuMagazynowego);
			LoadProperty(IdDokumentuHandlowegoProperty, data.IdDokumentuHandlowego);
			LoadProperty(WartoscKaucjiProperty, data.WartoscKaucji);
			LoadProperty(WystawilProperty, data.Wystawil);
			LoadProperty(ZatwierdzilProperty, data.Zatwierdzil);
			LoadProperty(IdLokalizacjiProperty, data.IdLokalizacji);
			LoadProperty(NazwaKontrahentaProperty, data.NazwaKontrahenta);
			LoadProperty(NipKontrahentaProperty, data.NipKontrahenta);
			LoadProperty(UwagiProperty, data.Uwagi);
			LoadProperty(UlicaLokalKontrahentaProperty, data.UlicaLokalKontrahenta);
			LoadProperty(MiejscowoscKontrahentaProperty, data.MiejscowoscKontrahenta);
			LoadProperty(KodPocztowyKontrahentaProperty, data.KodPocztowyKontrahenta);
			LoadProperty(WojewodztwoKontrahentaProperty, data.WojewodztwoKontrahenta);
			LoadProperty(KodKrajuKontrahentaProperty, data.KodKrajuKontrahenta);
			LoadProperty(TypIdentVATKontrahentaProperty, data.TypIdentVATKontrahenta);
			if (data.magLokalizacja != null)
			{
				LoadProperty(NazwaLokalizacjiProperty, data.magLokalizacja.Nazwa);
				LoadProperty(SymbolMagazynuProperty, data.magLokalizacja.Symbol);
			}
			LoadProperty(magPozycjaRozliczeniaOpakowansProperty, magPozycjaRozliczeniaOpakowans.GetChild(data.magPozycjaRozliczeniaOpakowans));
		}

		/// <summary>
		/// Sums the lines' deposit values into the settlement's.
		/// </summary>
		private void PrzeliczWartoscKaucji()
		{
			WartoscKaucji = magPozycjaRozliczeniaOpakowans.Sum(p => p.WartoscKaucji ?? 0);
		}

		protected override void DataPortal_Insert()
		{
			if (_Ctx == null)
			{
				using (DAL.DaLinqDataContext ctx = ConstantsBusinessEntities.NewLinqDataContext())
					Insert(ctx);
			}
			else
				Insert(_Ctx);
		}

		private void Insert(DAL.DaLinqDataContext ctx)
		{
			PrzeliczWartoscKaucji();
			System.Nullable<long> iddokumentu = null;
			ctx.addmagRozliczenieOpakowan(ref iddokumentu, Numer, DataWystawienia, MiejsceWystawienia, IdTypuDokumentu, IdKontrahenta, IdDokumentuMagazynowego, IdDokumentuHandlowego, WartoscKaucji, Wystawil, Zatwierdzil, IdLokalizacji, NazwaKontrahenta, NipKontrahenta, UlicaLokalKontrahenta, MiejscowoscKontrahenta, KodPocztowyKontrahenta, WojewodztwoKontrahenta, KodKrajuKontrahenta, Uwagi, TypIdentVATKontrahenta, Ops.CurrentSession.UserIdInt);
			LoadProperty(IdDokumentuProperty, iddokumentu.Value);
			ZapiszPozycje(ctx);
		}

		protected override void DataPortal_Update()
		{
			if (_Ctx == null)
			{
				using (DAL.DaLinqDataContext ctx = ConstantsBusinessEntities.NewLinqDataContext())
					Update(ctx);
			}
			else
				Update(_Ctx);
		}

		private void Update(DAL.DaLinqDataContext ctx)
		{
			PrzeliczWartoscKaucji();
			if (IsSelfDirty)
				ctx.updatemagRozliczenieOpakowan(IdDokumentu, Numer, DataWystawienia, MiejsceWystawienia, IdTypuDokumentu, IdKontrahenta, IdDokumentuMagazynowego, IdDokumentuHandlowego, WartoscKaucji, Wystawil, Zatwierdzil, IdLokalizacji, NazwaKontrahenta, NipKontrahenta,
					UlicaLokalKontrahenta, MiejscowoscKontrahenta, KodPocztowyKontrahenta, WojewodztwoKontrahenta, KodKrajuKontrahenta, Uwagi, TypIdentVATKontrahenta, Ops.CurrentSession.UserIdInt);
			ZapiszPozycje(ctx);
		}

		private void ZapiszPozycje(DAL.DaLinqDataContext ctx)
		{
			magPozycjaRozliczeniaOpakowans pozycje = ReadProperty(magPozycjaRozliczeniaOpakowansProperty);
			if (pozycje == null)
				return;
			foreach (magPozycjaRozliczeniaOpakowan p in pozycje)
				p.IdDokumentu = IdDokumentu;
			pozycje.Save(ctx);
		}
	}
}
