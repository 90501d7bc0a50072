//--------------------------------------------------------------------------
// SELTENIX.ERP.Mag.BO.magRemanent (the stocktaking editor's members)
// A stocktaking document of one warehouse: its lines (magPozycjaRemanentus) with the booked and counted
// quantities, the values of its surpluses and shortages (PrzeliczWartoscDokumentu), its status
// (StatusRemanentuEnum: suspended documents are edited on, approved ones no more) and its save with the
// database's add/update procedures. A new document for a warehouse is made by BeginNew(LokalizacjaCriteria).
//---------------------------------------------------------------------------
using System;
using System.Collections.Generic;
using System.Linq;
using Csla;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.Mag.BO
{
	public partial class magRemanent : IDokument
	{
		/// <summary>Nowy remanent magazynu (lokalizacji).</summary>
		[Serializable]
		public class LokalizacjaCriteria : CriteriaBase
		{
			public LokalizacjaCriteria(long idLokalizacji)
				: base(typeof(magRemanent))
			{
				IdLokalizacji = idLokalizacji;
			}

			public long IdLokalizacji { get; set; }
		}

		public static void BeginNew(LokalizacjaCriteria criteria, EventHandler<DataPortalResult<magRemanent>> handlercompleted)
		{
			DataPortal.BeginCreate<magRemanent>(criteria, handlercompleted);
		}

		#region Properties
		public DateTime? DataWystawienia
		{
			get { return GetProperty<DateTime?>(DataWystawieniaProperty); }
			set { SetProperty<DateTime?>(DataWystawieniaProperty, value); }
		}
		public static BusinessPropertyInfo<DateTime?> DataWystawieniaProperty = RegisterBusinessProperty<DateTime?>(typeof(magRemanent), new BusinessPropertyInfo<DateTime?>("DataWystawienia"));
		public string Wystawi
		{
			get { return GetProperty<string>(WystawiProperty); }
			set { SetProperty<string>(WystawiProperty, value); }
		}
		public static BusinessPropertyInfo<string> WystawiProperty = RegisterBusinessProperty<string>(typeof(magRemanent), new BusinessPropertyInfo<string>("Wystawi"));
		public long? IdSesji
		{
			get { return GetProperty<long?>(IdSesjiProperty); }
			set { SetProperty<long?>(IdSesjiProperty, value); }
		}
		public static BusinessPropertyInfo<long?> IdSesjiProperty = RegisterBusinessProperty<long?>(typeof(magRemanent), new BusinessPropertyInfo<long?>("IdSesji"));
		public int IdStatusu
		{
			get { return GetProperty<int>(IdStatusuProperty); }
			set { SetProperty<int>(IdStatusuProperty, value); }
		}
		public static BusinessPropertyInfo<int> IdStatusuProperty = RegisterBusinessProperty<int>(typeof(magRemanent), new BusinessPropertyInfo<int>("IdStatusu"));
		public decimal Wartosc
		{
			get { return GetProperty<decimal>(WartoscProperty); }
			set { SetProperty<decimal>(WartoscProperty, value); }
		}
		public static BusinessPropertyInfo<decimal> WartoscProperty = RegisterBusinessProperty<decimal>(typeof(magRemanent), new BusinessPropertyInfo<decimal>("Wartosc"));
		public decimal Nadwyzki
		{
			get { return GetProperty<decimal>(NadwyzkiProperty); }
			set { SetProperty<decimal>(NadwyzkiProperty, value); }
		}
		public static BusinessPropertyInfo<decimal> NadwyzkiProperty = RegisterBusinessProperty<decimal>(typeof(magRemanent), new BusinessPropertyInfo<decimal>("Nadwyzki"));
		public decimal Niedobory
		{
			get { return GetProperty<decimal>(NiedoboryProperty); }
			set { SetProperty<decimal>(NiedoboryProperty, value); }
		}
		public static BusinessPropertyInfo<decimal> NiedoboryProperty = RegisterBusinessProperty<decimal>(typeof(magRemanent), new BusinessPropertyInfo<decimal>("Niedobory"));
		public string NazwaMagazynu
		{
			get { return GetProperty<string>(NazwaMagazynuProperty); }
			set { SetProperty<string>(NazwaMagazynuProperty, value); }
		}
		public static BusinessPropertyInfo<string> NazwaMagazynuProperty = RegisterBusinessProperty<string>(typeof(magRemanent), new BusinessPropertyInfo<string>("NazwaMagazynu"));
		public int? IdMetodyWydawaniaTowaru
		{
			get { return GetProperty<int?>(IdMetodyWydawaniaTowaruProperty); }
			set { SetProperty<int?>(IdMetodyWydawaniaTowaruProperty, value); }
		}
		public static BusinessPropertyInfo<int?> IdMetodyWydawaniaTowaruProperty = RegisterBusinessProperty<int?>(typeof(magRemanent), new BusinessPropertyInfo<int?>("IdMetodyWydawaniaTowaru"));
		public int? SposobPobieraniaCeneZakup
		{
			get { return GetProperty<int?>(SposobPobieraniaCeneZakupProperty); }
			set { SetProperty<int?>(SposobPobieraniaCeneZakupProperty, value); }
		}
		public static BusinessPropertyInfo<int?> SposobPobieraniaCeneZakupProperty = RegisterBusinessProperty<int?>(typeof(magRemanent), new BusinessPropertyInfo<int?>("SposobPobieraniaCeneZakup"));
		public SposobNadawaniaNumeruEnum SposobNumeracji
		{
			get { return GetProperty<SposobNadawaniaNumeruEnum>(SposobNumeracjiProperty); }
			set { SetProperty<SposobNadawaniaNumeruEnum>(SposobNumeracjiProperty, value); }
		}
		public static BusinessPropertyInfo<SposobNadawaniaNumeruEnum> SposobNumeracjiProperty = RegisterBusinessProperty<SposobNadawaniaNumeruEnum>(typeof(magRemanent), new BusinessPropertyInfo<SposobNadawaniaNumeruEnum>("SposobNumeracji"));
		public int IloscPozycjiDokumentu
		{
			get { return GetProperty<int>(IloscPozycjiDokumentuProperty); }
			set { SetProperty<int>(IloscPozycjiDokumentuProperty, value); }
		}
		public static BusinessPropertyInfo<int> IloscPozycjiDokumentuProperty = RegisterBusinessProperty<int>(typeof(magRemanent), new BusinessPropertyInfo<int>("IloscPozycjiDokumentu"));
		public Guid GUID
		{
			get { return GetProperty<Guid>(GUIDProperty); }
			set { SetProperty<Guid>(GUIDProperty, value); }
		}
		public static BusinessPropertyInfo<Guid> GUIDProperty = RegisterBusinessProperty<Guid>(typeof(magRemanent), new BusinessPropertyInfo<Guid>("GUID"));

		public static BusinessPropertyInfo<magPozycjaRemanentus> magPozycjaRemanentusProperty = RegisterBusinessProperty<magPozycjaRemanentus>(typeof(magRemanent), new BusinessPropertyInfo<magPozycjaRemanentus>("magPozycjaRemanentus"));
		public magPozycjaRemanentus magPozycjaRemanentus
		{
			get { return ChildList(magPozycjaRemanentusProperty, magPozycjaRemanentus.NewChild, ctx => magPozycjaRemanentus.GetChild(ctx.magPozycjaRemanentus.Where(p => p.IdDokumentu == IdDokumentu))); }
			set { SetProperty(magPozycjaRemanentusProperty, value); }
		}

		[NotUndoable]
		private Dictionary<long, magPozycjaRemanentu> _pozycjeRemanentu = new Dictionary<long, magPozycjaRemanentu>();
		/// <summary>Pozycje dokumentu według towaru (każdy towar raz na dokumencie).</summary>
		public Dictionary<long, magPozycjaRemanentu> pozycjeRemanentu
		{
			get { return _pozycjeRemanentu; }
			set { _pozycjeRemanentu = value; }
		}

		[NotUndoable]
		private wspDokumentEdytowany _DokumentEdytowany;
		/// <summary>Zapis roboczy edytowanego dokumentu (odzyskiwanie), jeśli jest.</summary>
		public wspDokumentEdytowany DokumentEdytowany
		{
			get { return _DokumentEdytowany; }
			set { _DokumentEdytowany = value; }
		}

		/// <summary>Różnica: nadwyżki minus niedobory.</summary>
		public decimal Roznica
		{
			get { return Nadwyzki - Niedobory; }
		}

		/// <summary>Zatwierdzonego remanentu nie można już zmieniać.</summary>
		public bool IsEditable
		{
			get { return IsNew || IdStatusu != (int)StatusRemanentuEnum.Zatwierdzony; }
		}

		int? IDokument.IdTypuDokumentu
		{
			get { return IdTypuDokumentu; }
		}

		KierunekDokumentuEnum IDokument.KierunekDokumentuE
		{
			get { return wspTypDokumentu.KierunekTypu(IdTypuDokumentu); }
		}

		#endregion

		/// <summary>Liczba pozycji z towarem.</summary>
		public int IloscPozycji()
		{
			return magPozycjaRemanentus.Count(p => p.IdTowaru != null);
		}

		/// <summary>Buduje słownik pozycji według towaru z pozycji dokumentu.</summary>
		public void UstawPozycjeDic()
		{
			pozycjeRemanentu = new Dictionary<long, magPozycjaRemanentu>();
			foreach (magPozycjaRemanentu p in magPozycjaRemanentus)
				if (p.IdTowaru != null && !pozycjeRemanentu.ContainsKey(p.IdTowaru.Value))
					pozycjeRemanentu.Add(p.IdTowaru.Value, p);
		}

		/// <summary>
		/// Values the document at the lines' prices (a line's net price, else its last batch's): Wartosc of
		/// the counted quantities (none counted: as booked), Nadwyzki of what was counted above the booked
		/// quantity, Niedobory of what was counted below it.
		/// </summary>
		public void PrzeliczWartoscDokumentu()
		{
			decimal wartosc = 0, nadwyzki = 0, niedobory = 0;
			foreach (magPozycjaRemanentu p in magPozycjaRemanentus)
			{
				if (p.IdTowaru == null) continue;
				decimal cena = p.CenaWyceny;
				decimal roznica = p.IloscPoliczona - (p.IloscWedlugSystemu ?? 0);
				wartosc += Math.Round(p.IloscPoliczona * cena, Konfig.Zaokraglanie, MidpointRounding.AwayFromZero);
				if (roznica > 0)
					nadwyzki += Math.Round(roznica * cena, Konfig.Zaokraglanie, MidpointRounding.AwayFromZero);
				else if (roznica < 0)
					niedobory += Math.Round(-roznica * cena, Konfig.Zaokraglanie, MidpointRounding.AwayFromZero);
			}
			Wartosc = wartosc;
			Nadwyzki = nadwyzki;
			Niedobory = niedobory;
			OnPropertyChanged("Roznica");
		}

		#region DataPortal_xyz

		private void DataPortal_Create(LokalizacjaCriteria criteria)
		{
			LoadProperty<long>(IdDokumentuProperty, 0);
			LoadProperty<int>(IdTypuDokumentuProperty, (int)TypDokumentuEnum.MagazynoweInwentaryzacyjny);
			LoadProperty<long?>(IdLokalizacjiProperty, criteria.IdLokalizacji);
			LoadProperty<DateTime?>(DataWystawieniaProperty, DateTime.Today);
			LoadProperty<Guid>(GUIDProperty, Guid.NewGuid());
			LoadProperty<int?>(IdMetodyWydawaniaTowaruProperty, (int)MetodaWydawaniaTowaruEnum.FifoOparta);
			LoadProperty<SposobNadawaniaNumeruEnum>(SposobNumeracjiProperty, SposobNadawaniaNumeruEnum.Automatyczny);
			if (Ops.CurrentSession != null && Ops.CurrentSession.User != null)
				LoadProperty<string>(WystawiProperty, Ops.CurrentSession.User.UserName);
			LoadProperty(magPozycjaRemanentusProperty, magPozycjaRemanentus.NewChild());
			ValidationRules.CheckRules();
		}

		partial void OnFetched(DAL.magRemanent data)
		{
			LoadProperty<DateTime?>(DataWystawieniaProperty, data.DataWystawienia);
			LoadProperty<string>(WystawiProperty, data.Wystawi);
			LoadProperty<long?>(IdSesjiProperty, data.IdSesji);
			LoadProperty<int>(IdStatusuProperty, data.IdStatusu);
			LoadProperty<decimal>(WartoscProperty, data.Wartosc);
			LoadProperty<decimal>(NadwyzkiProperty, data.Nadwyzki);
			LoadProperty<decimal>(NiedoboryProperty, data.Niedobory);
			LoadProperty<SposobNadawaniaNumeruEnum>(SposobNumeracjiProperty, SposobNadawaniaNumeruEnum.Reczny);
			if (data.magLokalizacja != null)
				LoadProperty<string>(NazwaMagazynuProperty, data.magLokalizacja.Nazwa);
		}

		protected override void DataPortal_Insert()
		{
			using (DAL.DaLinqDataContext ctx = ConstantsBusinessEntities.NewLinqDataContext())
			{
				System.Nullable<long> id = null;
				ctx.addmagRemanent(ref id, IdTypuDokumentu, IdLokalizacji, Numer, DataWystawienia, Wystawi, Uwagi, IdSesji, IdStatusu, Wartosc, Nadwyzki, Niedobory, Ops.CurrentSession.UserIdInt);
				LoadProperty<long>(IdDokumentuProperty, id.Value);
				magPozycjaRemanentus.Zapisz(ctx, id.Value);
			}
		}

		protected override void DataPortal_Update()
		{
			using (DAL.DaLinqDataContext ctx = ConstantsBusinessEntities.NewLinqDataContext())
			{
				if (IsSelfDirty)
					ctx.updatemagRemanent(IdDokumentu, IdTypuDokumentu, IdLokalizacji, Numer, DataWystawienia, Wystawi, Uwagi, IdSesji, IdStatusu, Wartosc, Nadwyzki, Niedobory, Ops.CurrentSession.UserIdInt);
				magPozycjaRemanentus.Zapisz(ctx, IdDokumentu);
			}
		}

		#endregion
	}
}
