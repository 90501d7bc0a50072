//--------------------------------------------------------------------------
// SELTENIX.ERP.Mag.BO.magPozycjaRemanentu
// Business object over the [dbo].[magPozycjaRemanentu] row: one product of a stocktaking document, with
// the quantity the system books at the warehouse (IloscWedlugSystemu, the sum of its batches) and the
// counted one (IloscStwierdzona; none counted reads as the booked quantity), and its batches
// (magPartiaRemanentus). The module's generated pattern (see towTypCeny.cs), with the members the
// stocktaking editor calls; saved by its document with the add/update/delete procedures of 048.
//---------------------------------------------------------------------------
using System;
using System.Linq;
using Csla;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.Mag.BO
{
	[Serializable]
	public partial class magPozycjaRemanentu : BOBase<magPozycjaRemanentu>, IPozycjaDokumentu
	{
		private magPozycjaRemanentu()
		{
		}

		#region Factory Methods

		public static magPozycjaRemanentu NewChild()
		{
			magPozycjaRemanentu obj = null;
			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
			{
				obj = new magPozycjaRemanentu();
				obj.DataPortal_Create();
			}
			else
				obj = DataPortal.Create<magPozycjaRemanentu>();
			obj.MarkAsChild();
			return obj;
		}

		internal static magPozycjaRemanentu GetChild(DAL.magPozycjaRemanentu data)
		{
			magPozycjaRemanentu obj = new magPozycjaRemanentu();
			obj.DataPortal_Fetch(data);
			obj.MarkAsChild();
			obj.MarkOld();
			return obj;
		}

		#endregion

		#region Properties
		public long IdPozycji
		{
			get { return GetProperty<long>(IdPozycjiProperty); }
		}
		public static BusinessPropertyInfo<long> IdPozycjiProperty = RegisterBusinessProperty<long>(typeof(magPozycjaRemanentu), new BusinessPropertyInfo<long>("IdPozycji"));
		public long? IdDokumentu
		{
			get { return GetProperty<long?>(IdDokumentuProperty); }
		}
		public static BusinessPropertyInfo<long?> IdDokumentuProperty = RegisterBusinessProperty<long?>(typeof(magPozycjaRemanentu), new BusinessPropertyInfo<long?>("IdDokumentu"));
		public int? LP
		{
			get { return GetProperty<int?>(LPProperty); }
			set { SetProperty<int?>(LPProperty, value); }
		}
		public static BusinessPropertyInfo<int?> LPProperty = RegisterBusinessProperty<int?>(typeof(magPozycjaRemanentu), new BusinessPropertyInfo<int?>("LP"));
		public long? IdTowaru
		{
			get { return GetProperty<long?>(IdTowaruProperty); }
			set { SetProperty<long?>(IdTowaruProperty, value); }
		}
		public static BusinessPropertyInfo<long?> IdTowaruProperty = RegisterBusinessProperty<long?>(typeof(magPozycjaRemanentu), new BusinessPropertyInfo<long?>("IdTowaru"));
		public decimal? IloscWedlugSystemu
		{
			get { return GetProperty<decimal?>(IloscWedlugSystemuProperty); }
			set { SetProperty<decimal?>(IloscWedlugSystemuProperty, value); }
		}
		public static BusinessPropertyInfo<decimal?> IloscWedlugSystemuProperty = RegisterBusinessProperty<decimal?>(typeof(magPozycjaRemanentu), new BusinessPropertyInfo<decimal?>("IloscWedlugSystemu"));
		public decimal? IloscStwierdzona
		{
			get { return GetProperty<decimal?>(IloscStwierdzonaProperty); }
			set { SetProperty<decimal?>(IloscStwierdzonaProperty, value); }
		}
		public static BusinessPropertyInfo<decimal?> IloscStwierdzonaProperty = RegisterBusinessProperty<decimal?>(typeof(magPozycjaRemanentu), new BusinessPropertyInfo<decimal?>("IloscStwierdzona"));
		public int? IdMetodyWydawaniaTowaru
		{
			get { return GetProperty<int?>(IdMetodyWydawaniaTowaruProperty); }
			set { SetProperty<int?>(IdMetodyWydawaniaTowaruProperty, value); }
		}
		public static BusinessPropertyInfo<int?> IdMetodyWydawaniaTowaruProperty = RegisterBusinessProperty<int?>(typeof(magPozycjaRemanentu), new BusinessPropertyInfo<int?>("IdMetodyWydawaniaTowaru"));
		public int? IdJednostkiMiary
		{
			get { return GetProperty<int?>(IdJednostkiMiaryProperty); }
			set { SetProperty<int?>(IdJednostkiMiaryProperty, value); }
		}
		public static BusinessPropertyInfo<int?> IdJednostkiMiaryProperty = RegisterBusinessProperty<int?>(typeof(magPozycjaRemanentu), new BusinessPropertyInfo<int?>("IdJednostkiMiary"));
		public decimal? IloscWJednostceMiary
		{
			get { return GetProperty<decimal?>(IloscWJednostceMiaryProperty); }
			set { SetProperty<decimal?>(IloscWJednostceMiaryProperty, value); }
		}
		public static BusinessPropertyInfo<decimal?> IloscWJednostceMiaryProperty = RegisterBusinessProperty<decimal?>(typeof(magPozycjaRemanentu), new BusinessPropertyInfo<decimal?>("IloscWJednostceMiary"));
		public decimal? Przelicznik
		{
			get { return GetProperty<decimal?>(PrzelicznikProperty); }
			set { SetProperty<decimal?>(PrzelicznikProperty, value); }
		}
		public static BusinessPropertyInfo<decimal?> PrzelicznikProperty = RegisterBusinessProperty<decimal?>(typeof(magPozycjaRemanentu), new BusinessPropertyInfo<decimal?>("Przelicznik"));
		public int? IdStawkiVat
		{
			get { return GetProperty<int?>(IdStawkiVatProperty); }
			set { SetProperty<int?>(IdStawkiVatProperty, value); }
		}
		public static BusinessPropertyInfo<int?> IdStawkiVatProperty = RegisterBusinessProperty<int?>(typeof(magPozycjaRemanentu), new BusinessPropertyInfo<int?>("IdStawkiVat"));
		public string NazwaTowaru
		{
			get { return GetProperty<string>(NazwaTowaruProperty); }
			set { SetProperty<string>(NazwaTowaruProperty, value); }
		}
		public static BusinessPropertyInfo<string> NazwaTowaruProperty = RegisterBusinessProperty<string>(typeof(magPozycjaRemanentu), new BusinessPropertyInfo<string>("NazwaTowaru"));
		public string IndeksTowaru
		{
			get { return GetProperty<string>(IndeksTowaruProperty); }
			set { SetProperty<string>(IndeksTowaruProperty, value); }
		}
		public static BusinessPropertyInfo<string> IndeksTowaruProperty = RegisterBusinessProperty<string>(typeof(magPozycjaRemanentu), new BusinessPropertyInfo<string>("IndeksTowaru"));
		public string NazwaJednostkiMiary
		{
			get { return GetProperty<string>(NazwaJednostkiMiaryProperty); }
			set { SetProperty<string>(NazwaJednostkiMiaryProperty, value); }
		}
		public static BusinessPropertyInfo<string> NazwaJednostkiMiaryProperty = RegisterBusinessProperty<string>(typeof(magPozycjaRemanentu), new BusinessPropertyInfo<string>("NazwaJednostkiMiary"));
		public string NazwaGrupyTowaru
		{
			get { return GetProperty<string>(NazwaGrupyTowaruProperty); }
			set { SetProperty<string>(NazwaGrupyTowaruProperty, value); }
		}
		public static BusinessPropertyInfo<string> NazwaGrupyTowaruProperty = RegisterBusinessProperty<string>(typeof(magPozycjaRemanentu), new BusinessPropertyInfo<string>("NazwaGrupyTowaru"));
		public decimal StawkaVat
		{
			get { return GetProperty<decimal>(StawkaVatProperty); }
			set { SetProperty<decimal>(StawkaVatProperty, value); }
		}
		public static BusinessPropertyInfo<decimal> StawkaVatProperty = RegisterBusinessProperty<decimal>(typeof(magPozycjaRemanentu), new BusinessPropertyInfo<decimal>("StawkaVat"));
		public string NazwaStawkiVat
		{
			get { return GetProperty<string>(NazwaStawkiVatProperty); }
			set { SetProperty<string>(NazwaStawkiVatProperty, value); }
		}
		public static BusinessPropertyInfo<string> NazwaStawkiVatProperty = RegisterBusinessProperty<string>(typeof(magPozycjaRemanentu), new BusinessPropertyInfo<string>("NazwaStawkiVat"));

		/// <summary>Cena netto; ustawiona przelicza cenę brutto według stawki VAT pozycji.</summary>
		public decimal? CenaNetto
		{
			get { return GetProperty<decimal?>(CenaNettoProperty); }
			set
			{
				SetProperty<decimal?>(CenaNettoProperty, value);
				LoadProperty<decimal?>(CenaBruttoProperty, value == null ? (decimal?)null : value.Value + Math.Round(value.Value * StawkaVat / 100, Konfig.Zaokraglanie, MidpointRounding.AwayFromZero));
				OnPropertyChanged("CenaBrutto");
			}
		}
		public static BusinessPropertyInfo<decimal?> CenaNettoProperty = RegisterBusinessProperty<decimal?>(typeof(magPozycjaRemanentu), new BusinessPropertyInfo<decimal?>("CenaNetto"));

		/// <summary>Cena brutto; ustawiona przelicza cenę netto według stawki VAT pozycji.</summary>
		public decimal? CenaBrutto
		{
			get { return GetProperty<decimal?>(CenaBruttoProperty); }
			set
			{
				SetProperty<decimal?>(CenaBruttoProperty, value);
				LoadProperty<decimal?>(CenaNettoProperty, value == null ? (decimal?)null : Math.Round(value.Value * 100 / (100 + StawkaVat), Konfig.Zaokraglanie, MidpointRounding.AwayFromZero));
				OnPropertyChanged("CenaNetto");
			}
		}
		public static BusinessPropertyInfo<decimal?> CenaBruttoProperty = RegisterBusinessProperty<decimal?>(typeof(magPozycjaRemanentu), new BusinessPropertyInfo<decimal?>("CenaBrutto"));

		public static BusinessPropertyInfo<magPartiaRemanentus> magPartiaRemanentusProperty = RegisterBusinessProperty<magPartiaRemanentus>(typeof(magPozycjaRemanentu), new BusinessPropertyInfo<magPartiaRemanentus>("magPartiaRemanentus"));
		/// <summary>Partie pozycji (null, dopóki nie zostaną pobrane).</summary>
		public magPartiaRemanentus magPartiaRemanentus
		{
			get { return GetProperty(magPartiaRemanentusProperty); }
			set { SetProperty(magPartiaRemanentusProperty, value); }
		}

		/// <summary>Towar pozycji, na którym była dotąd (klucz w słowniku pozycji dokumentu).</summary>
		public long IdTowaruPoprzedniego { get; set; }

		[NonSerialized]
		[Csla.NotUndoable]
		private TowarSimple _TowarSimple;
		public TowarSimple TowarSimple
		{
			get { return _TowarSimple; }
			set { _TowarSimple = value; }
		}

		/// <summary>Ilość policzona, a gdy jej nie wpisano - ilość według systemu.</summary>
		public decimal IloscPoliczona
		{
			get { return IloscStwierdzona ?? IloscWedlugSystemu ?? 0; }
		}

		/// <summary>Cena pozycji do wyceny różnic: jej cena netto, a bez niej - cena ostatniej partii.</summary>
		public decimal CenaWyceny
		{
			get
			{
				if (CenaNetto != null) return CenaNetto.Value;
				var partie = magPartiaRemanentus;
				if (partie != null && partie.Count > 0 && partie[partie.Count - 1].CenaNetto != null)
					return partie[partie.Count - 1].CenaNetto.Value;
				return 0;
			}
		}

		public magRemanent GetParentmagRemanent()
		{
			var list = GetParent() as magPozycjaRemanentus;
			return list == null ? null : list.GetParent() as magRemanent;
		}

		protected static BusinessPropertyInfo<P> RegisterBusinessProperty<P>(Type objectType, BusinessPropertyInfo<P> info)
		{
			return (BusinessPropertyInfo<P>)Csla.Core.BusinessBase.RegisterProperty<P>(objectType, info);
		}

		#endregion

		#region IPozycjaDokumentu

		IDokument IPozycjaDokumentu.IDokument
		{
			get { return GetParentmagRemanent(); }
		}

		/// <summary>Pozycja remanentu nie ma rabatu.</summary>
		decimal? IPozycjaDokumentu.Rabat
		{
			get { return null; }
			set { }
		}

		decimal? IPozycjaDokumentu.WartoscStawkiVat
		{
			get { return StawkaVat; }
			set { StawkaVat = value ?? 0; }
		}

		[NonSerialized]
		[Csla.NotUndoable]
		private sloStawkaVat _sloStawkaVat;
		public sloStawkaVat sloStawkaVat
		{
			get { return _sloStawkaVat; }
			set { _sloStawkaVat = value; }
		}

		#endregion

		#region BusinessRules

		protected override void AddBusinessRules()
		{
			ValidationRules.AddRule((target, e) =>
			{
				var p = (magPozycjaRemanentu)target;
				if (p.IloscStwierdzona < 0)
				{
					e.Description = "Ilość stwierdzona nie może być ujemna.";
					return false;
				}
				return true;
			}, IloscStwierdzonaProperty);
		}

		#endregion

		protected override object GetIdValue()
		{
			return IdPozycji;
		}

		#region DataPortal_xyz

		protected override void DataPortal_Create()
		{
			ValidationRules.CheckRules();
		}

		private void DataPortal_Fetch(DAL.magPozycjaRemanentu data)
		{
			LoadProperty<long>(IdPozycjiProperty, data.IdPozycji);
			LoadProperty<long?>(IdDokumentuProperty, data.IdDokumentu);
			LoadProperty<int?>(LPProperty, data.LP);
			LoadProperty<long?>(IdTowaruProperty, data.IdTowaru);
			LoadProperty<decimal?>(IloscWedlugSystemuProperty, data.IloscWedlugSystemu);
			LoadProperty<decimal?>(IloscStwierdzonaProperty, data.IloscStwierdzona);
			LoadProperty<int?>(IdMetodyWydawaniaTowaruProperty, data.IdMetodyWydawaniaTowaru);
			LoadProperty<int?>(IdJednostkiMiaryProperty, data.IdJednostkiMiary);
			LoadProperty<decimal?>(IloscWJednostceMiaryProperty, data.IloscWJednostceMiary);
			LoadProperty<decimal?>(PrzelicznikProperty, data.Przelicznik);
			LoadProperty<decimal?>(CenaNettoProperty, data.CenaNetto);
			LoadProperty<int?>(IdStawkiVatProperty, data.IdStawkiVat);
			LoadProperty<decimal?>(CenaBruttoProperty, data.CenaBrutto);
			if (data.IdTowaru != null)
				IdTowaruPoprzedniego = data.IdTowaru.Value;
			if (data.towTowar != null)
			{
				LoadProperty<string>(NazwaTowaruProperty, data.towTowar.Nazwa);
				LoadProperty<string>(IndeksTowaruProperty, data.towTowar.Indeks);
			}
			if (data.sloStawkaVat != null)
				LoadProperty<decimal>(StawkaVatProperty, data.sloStawkaVat.Wartosc ?? 0);
			LoadProperty(magPartiaRemanentusProperty, magPartiaRemanentus.GetChild(data.magPartiaRemanentus));
		}

		internal void Zapisz(DAL.DaLinqDataContext ctx, long idDokumentu, int lp)
		{
			LoadProperty<long?>(IdDokumentuProperty, idDokumentu);
			if (ReadProperty<int?>(LPProperty) != lp)
				LoadProperty<int?>(LPProperty, lp);
			if (IsNew)
			{
				System.Nullable<long> id = null;
				ctx.addmagPozycjaRemanentu(ref id, idDokumentu, lp, ReadProperty<long?>(IdTowaruProperty), ReadProperty<decimal?>(IloscWedlugSystemuProperty), ReadProperty<decimal?>(IloscStwierdzonaProperty), ReadProperty<int?>(IdMetodyWydawaniaTowaruProperty), ReadProperty<int?>(IdJednostkiMiaryProperty), ReadProperty<decimal?>(IloscWJednostceMiaryProperty), ReadProperty<decimal?>(PrzelicznikProperty), ReadProperty<decimal?>(CenaNettoProperty), ReadProperty<int?>(IdStawkiVatProperty), ReadProperty<decimal?>(CenaBruttoProperty), Ops.CurrentSession.UserIdInt);
				LoadProperty<long>(IdPozycjiProperty, id.Value);
			}
			else if (IsSelfDirty)
				ctx.updatemagPozycjaRemanentu(ReadProperty<long>(IdPozycjiProperty), idDokumentu, lp, ReadProperty<long?>(IdTowaruProperty), ReadProperty<decimal?>(IloscWedlugSystemuProperty), ReadProperty<decimal?>(IloscStwierdzonaProperty), ReadProperty<int?>(IdMetodyWydawaniaTowaruProperty), ReadProperty<int?>(IdJednostkiMiaryProperty), ReadProperty<decimal?>(IloscWJednostceMiaryProperty), ReadProperty<decimal?>(PrzelicznikProperty), ReadProperty<decimal?>(CenaNettoProperty), ReadProperty<int?>(IdStawkiVatProperty), ReadProperty<decimal?>(CenaBruttoProperty), Ops.CurrentSession.UserIdInt);
			var partie = ReadProperty(magPartiaRemanentusProperty);
			if (partie != null)
				partie.Zapisz(ctx, ReadProperty<long>(IdPozycjiProperty));
			MarkOld();
		}

		internal void DeleteSelf(DAL.DaLinqDataContext ctx)
		{
			var partie = ReadProperty(magPartiaRemanentusProperty);
			if (partie != null)
				foreach (magPartiaRemanentu p in partie.Concat(partie.UsunietePartie))
					if (!p.IsNew) p.DeleteSelf(ctx);
			ctx.deletemagPozycjaRemanentu(ReadProperty<long>(IdPozycjiProperty));
		}

		#endregion
	}
}
