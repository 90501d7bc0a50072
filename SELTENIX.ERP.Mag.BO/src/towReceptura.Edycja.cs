using System;
using System.Linq;
using Csla;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.Mag.BO
{
	/// <summary>
	/// Receptura edytowana w edytorze towaru (na liście towTowar.towRecepturas): kod kreskowy (wariant), opis, czy
	/// domyślna, liczba pozycji; zapisywana z towarem procedurami bazy, a z nią jej pobrane pozycje.
	/// </summary>
	public partial class towReceptura
	{
		internal static towReceptura NewChild()
		{
			towReceptura obj = new towReceptura();
			obj.LoadProperty(DataUtworzeniaProperty, DateTime.Now);
			obj.LoadProperty(towRecepturaPozycjasProperty, towRecepturaPozycjas.NewChild());
			obj.MarkAsChild();
			return obj;
		}

		/// <summary>Kod kreskowy (wariant) produktu, który daje receptura.</summary>
		public long? IdKoduKreskowego
		{
			get { return GetProperty(IdKoduKreskowegoProperty); }
			set { SetProperty(IdKoduKreskowegoProperty, value); }
		}
		public static BusinessPropertyInfo<long?> IdKoduKreskowegoProperty = RegisterBusinessProperty<long?>(typeof(towReceptura), new BusinessPropertyInfo<long?>("IdKoduKreskowego"));

		public string Opis
		{
			get { return GetProperty(OpisProperty); }
			set { SetProperty(OpisProperty, value); }
		}
		public static BusinessPropertyInfo<string> OpisProperty = RegisterBusinessProperty<string>(typeof(towReceptura), new BusinessPropertyInfo<string>("Opis"));

		/// <summary>Czy receptura jest domyślną recepturą towaru.</summary>
		public bool CzyDomyslna
		{
			get { return GetProperty(CzyDomyslnaProperty); }
			set { SetProperty(CzyDomyslnaProperty, value); }
		}
		public static BusinessPropertyInfo<bool> CzyDomyslnaProperty = RegisterBusinessProperty<bool>(typeof(towReceptura), new BusinessPropertyInfo<bool>("CzyDomyslna"));

		public DateTime? DataUtworzenia
		{
			get { return GetProperty(DataUtworzeniaProperty); }
		}
		public static BusinessPropertyInfo<DateTime?> DataUtworzeniaProperty = RegisterBusinessProperty<DateTime?>(typeof(towReceptura), new BusinessPropertyInfo<DateTime?>("DataUtworzenia"));

		/// <summary>Liczba pozycji receptury (z bazy; edytor ustawia ją po pobraniu pozycji).</summary>
		public int IloscPozycji
		{
			get { return GetProperty(IloscPozycjiProperty); }
		}
		public static BusinessPropertyInfo<int> IloscPozycjiProperty = RegisterBusinessProperty<int>(typeof(towReceptura), new BusinessPropertyInfo<int>("IloscPozycji"));

		/// <summary>Sprawdza reguły receptury (nowa receptura pokazuje od razu, czego jej brak).</summary>
		public void CheckRules()
		{
			ValidationRules.CheckRules();
		}

		private void WczytajKolumnyEdycji(DAL.towReceptura data)
		{
			LoadProperty(IdKoduKreskowegoProperty, data.IdKoduKreskowego);
			LoadProperty(OpisProperty, data.Opis);
			LoadProperty(CzyDomyslnaProperty, data.CzyDomyslna);
			LoadProperty(DataUtworzeniaProperty, data.DataUtworzenia);
			LoadProperty(IloscPozycjiProperty, data.towRecepturaPozycjas.Count());
		}

		/// <summary>Towar receptury przed zapisem (nowy towar ma identyfikator dopiero po swoim zapisie).</summary>
		internal void UstawTowar(long idTowaru)
		{
			if (ReadProperty(IdTowaruProperty) != idTowaru)
				LoadProperty(IdTowaruProperty, idTowaru);
		}

		#region DataPortal_xyz

		protected override void DataPortal_Insert()
		{
			System.Nullable<long> id = null;
			_Ctx.addtowReceptura(ref id, null, ReadProperty(IdTowaruProperty), ReadProperty(NazwaRecepturyProperty), null, null, ReadProperty(OpisProperty), ReadProperty(CzyDomyslnaProperty),
				null, null, ReadProperty(IloscProperty), ReadProperty(IdKoduKreskowegoProperty), ReadProperty(DataUtworzeniaProperty), null, Ops.CurrentSession.UserIdInt);
			LoadProperty(IdRecepturyProperty, id.Value);
			ZapiszPozycje();
			MarkOld();
		}

		protected override void DataPortal_Update()
		{
			if (IsSelfDirty)
			{
				DAL.towReceptura r = _Ctx.towRecepturas.Where(p => p.IdReceptury == IdReceptury).Single();
				_Ctx.updatetowReceptura(IdReceptury, r.IdTypuReceptury, ReadProperty(IdTowaruProperty), ReadProperty(NazwaRecepturyProperty), r.SciezkaDrzewka, r.IdMagazynu, ReadProperty(OpisProperty),
					ReadProperty(CzyDomyslnaProperty), r.Aktywna, r.IdJednostki, ReadProperty(IloscProperty), ReadProperty(IdKoduKreskowegoProperty), r.DataUtworzenia, r.IdRecepturySzablonu, Ops.CurrentSession.UserIdInt);
			}
			ZapiszPozycje();
			MarkOld();
		}

		protected override void DataPortal_DeleteSelf()
		{
			foreach (DAL.towRecepturaPozycja p in _Ctx.towRecepturaPozycjas.Where(p => p.IdReceptury == IdReceptury).ToList())
				_Ctx.deletetowRecepturaPozycja(p.IdPozycjiReceptury);
			_Ctx.deletetowReceptura(IdReceptury);
		}

		/// <summary>Pobrane pozycje zapisywane z identyfikatorem receptury.</summary>
		private void ZapiszPozycje()
		{
			towRecepturaPozycjas pozycje = ReadProperty(towRecepturaPozycjasProperty);
			if (pozycje == null)
				return;
			foreach (towRecepturaPozycja p in pozycje)
				p.UstawRecepture(IdReceptury);
			pozycje.Save(_Ctx);
		}

		#endregion
	}
}
