//--------------------------------------------------------------------------
// SELTENIX.ERP.Mag.BO.towPozycjaTabeliCen
// Business object over the [dbo].[towPozycjaTabeliCen] row (a line of a price table: a product with its
// price and discount), saved with the add/update/delete procedures of 048; the module's generated pattern
// (see towTypCeny.cs), with the members the warehouse client calls.
//
// Price kind (Rodzaj): null/0 - none (the product's default price), 1 - a chosen price type (IdTypuCeny),
// 2 - a fixed price (CenaStala, net or gross after CenaStalaBruttoNetto). Discount kind (RodzajRabatu):
// null/0 - none, 1 - a fixed discount (Rabat, per cent).
//---------------------------------------------------------------------------
using System;
using System.Linq;
using Csla;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.Mag.BO
{
	[Serializable]
	public partial class towPozycjaTabeliCen : BOBase<towPozycjaTabeliCen>
	{
		/// <summary>
		/// Holds one line of a price table as a CSLA-style business object. Registered properties
		/// carry the stored columns plus names that are only for display, while the Czy* flags give
		/// the UI one boolean per price or discount kind. Setting a flag to true rewrites Rodzaj or
		/// RodzajRabatu and clears the values that belong to other kinds, then raises change
		/// notices for all sibling flags so bound controls refresh together. Objects come from
		/// New/NewChild for fresh lines or GetChild for rows already read. Saving calls the add,
		/// update or delete procedure on a data context, and the Child_* members route child saves
		/// through the same code.
		/// </summary>
		public const int RodzajCenyBrak = 0;
		public const int RodzajCenyWybrana = 1;
		public const int RodzajCenyStala = 2;
		public const int RodzajRabatuBrak = 0;
		public const int RodzajRabatuStaly = 1;

		private towPozycjaTabeliCen()
		{
		}

		#region Factory Methods

		/// <summary>
		/// On the server the object is built here and DataPortal_Create runs in place; elsewhere
		/// the data portal does the create. Either way MarkClean follows, so a fresh line does not
		/// count as changed until a property is set.
		/// </summary>
		public static towPozycjaTabeliCen New()
		{
			towPozycjaTabeliCen obj = null;
			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
			{
				obj = new towPozycjaTabeliCen();
				obj.DataPortal_Create();
			}
			else
				obj = DataPortal.Create<towPozycjaTabeliCen>();
			obj.MarkClean();
			return obj;
		}

		/// <summary>
		/// Same as New, then MarkAsChild, so the object is saved through its parent's Child_* calls
		/// rather than on its own.
		/// </summary>
		public static towPozycjaTabeliCen NewChild()
		{
			towPozycjaTabeliCen obj = New();
			obj.MarkAsChild();
			return obj;
		}

		/// <summary>
		/// Wraps a row already read by the data layer; after the fetch, MarkOld makes a later save
		/// go to update or delete instead of insert.
		/// </summary>
		internal static towPozycjaTabeliCen GetChild(DAL.towPozycjaTabeliCen data)
		{
			towPozycjaTabeliCen obj = new towPozycjaTabeliCen();
			obj.DataPortal_Fetch(data);
			obj.MarkAsChild();
			obj.MarkOld();
			return obj;
		}

		#endregion

		#region Properties
		/// <summary>
		/// Key set by the database, with no setter; it is loaded only by the fetch or from the
		/// insert procedure's output parameter.
		/// </summary>
		public long IdPozycji
		{
			get { return GetProperty<long>(IdPozycjiProperty); }
		}
		public static BusinessPropertyInfo<long> IdPozycjiProperty = RegisterBusinessProperty<long>(typeof(towPozycjaTabeliCen), new BusinessPropertyInfo<long>("IdPozycji"));
		public int IdTabeli
		{
			get { return GetProperty<int>(IdTabeliProperty); }
			set { SetProperty<int>(IdTabeliProperty, value); }
		}
		public static BusinessPropertyInfo<int> IdTabeliProperty = RegisterBusinessProperty<int>(typeof(towPozycjaTabeliCen), new BusinessPropertyInfo<int>("IdTabeli"));
		public long? IdTowaru
		{
			get { return GetProperty<long?>(IdTowaruProperty); }
			set { SetProperty<long?>(IdTowaruProperty, value); }
		}
		public static BusinessPropertyInfo<long?> IdTowaruProperty = RegisterBusinessProperty<long?>(typeof(towPozycjaTabeliCen), new BusinessPropertyInfo<long?>("IdTowaru"));
		public string Indeks
		{
			get { return GetProperty<string>(IndeksProperty); }
			set { SetProperty<string>(IndeksProperty, value); }
		}
		public static BusinessPropertyInfo<string> IndeksProperty = RegisterBusinessProperty<string>(typeof(towPozycjaTabeliCen), new BusinessPropertyInfo<string>("Indeks"));
		public string Nazwa
		{
			get { return GetProperty<string>(NazwaProperty); }
			set { SetProperty<string>(NazwaProperty, value); }
		}
		public static BusinessPropertyInfo<string> NazwaProperty = RegisterBusinessProperty<string>(typeof(towPozycjaTabeliCen), new BusinessPropertyInfo<string>("Nazwa"));
		public int? Rodzaj
		{
			get { return GetProperty<int?>(RodzajProperty); }
			set { SetProperty<int?>(RodzajProperty, value); }
		}
		public static BusinessPropertyInfo<int?> RodzajProperty = RegisterBusinessProperty<int?>(typeof(towPozycjaTabeliCen), new BusinessPropertyInfo<int?>("Rodzaj"));
		public decimal? CenaNetto
		{
			get { return GetProperty<decimal?>(CenaNettoProperty); }
			set { SetProperty<decimal?>(CenaNettoProperty, value); }
		}
		public static BusinessPropertyInfo<decimal?> CenaNettoProperty = RegisterBusinessProperty<decimal?>(typeof(towPozycjaTabeliCen), new BusinessPropertyInfo<decimal?>("CenaNetto"));
		public decimal? CenaBrutto
		{
			get { return GetProperty<decimal?>(CenaBruttoProperty); }
			set { SetProperty<decimal?>(CenaBruttoProperty, value); }
		}
		public static BusinessPropertyInfo<decimal?> CenaBruttoProperty = RegisterBusinessProperty<decimal?>(typeof(towPozycjaTabeliCen), new BusinessPropertyInfo<decimal?>("CenaBrutto"));
		public decimal? Rabat
		{
			get { return GetProperty<decimal?>(RabatProperty); }
			set { SetProperty<decimal?>(RabatProperty, value); }
		}
		public static BusinessPropertyInfo<decimal?> RabatProperty = RegisterBusinessProperty<decimal?>(typeof(towPozycjaTabeliCen), new BusinessPropertyInfo<decimal?>("Rabat"));
		public int? IdTypuCeny
		{
			get { return GetProperty<int?>(IdTypuCenyProperty); }
			set { SetProperty<int?>(IdTypuCenyProperty, value); }
		}
		public static BusinessPropertyInfo<int?> IdTypuCenyProperty = RegisterBusinessProperty<int?>(typeof(towPozycjaTabeliCen), new BusinessPropertyInfo<int?>("IdTypuCeny"));
		public decimal? CenaStala
		{
			get { return GetProperty<decimal?>(CenaStalaProperty); }
			set { SetProperty<decimal?>(CenaStalaProperty, value); }
		}
		public static BusinessPropertyInfo<decimal?> CenaStalaProperty = RegisterBusinessProperty<decimal?>(typeof(towPozycjaTabeliCen), new BusinessPropertyInfo<decimal?>("CenaStala"));
		public bool? CenaStalaBruttoNetto
		{
			get { return GetProperty<bool?>(CenaStalaBruttoNettoProperty); }
			set { SetProperty<bool?>(CenaStalaBruttoNettoProperty, value); }
		}
		public static BusinessPropertyInfo<bool?> CenaStalaBruttoNettoProperty = RegisterBusinessProperty<bool?>(typeof(towPozycjaTabeliCen), new BusinessPropertyInfo<bool?>("CenaStalaBruttoNetto"));
		public int? RodzajRabatu
		{
			get { return GetProperty<int?>(RodzajRabatuProperty); }
			set { SetProperty<int?>(RodzajRabatuProperty, value); }
		}
		public static BusinessPropertyInfo<int?> RodzajRabatuProperty = RegisterBusinessProperty<int?>(typeof(towPozycjaTabeliCen), new BusinessPropertyInfo<int?>("RodzajRabatu"));
		/// <summary>
		/// NazwaTowaru, IndeksTowaru and NazwaTypuCeny are filled on fetch from the related rows
		/// and never passed to the save procedures, so setting them changes only what is shown.
		/// </summary>
		public string NazwaTowaru
		{
			get { return GetProperty<string>(NazwaTowaruProperty); }
			set { SetProperty<string>(NazwaTowaruProperty, value); }
		}
		public static BusinessPropertyInfo<string> NazwaTowaruProperty = RegisterBusinessProperty<string>(typeof(towPozycjaTabeliCen), new BusinessPropertyInfo<string>("NazwaTowaru"));
		public string IndeksTowaru
		{
			get { return GetProperty<string>(IndeksTowaruProperty); }
			set { SetProperty<string>(IndeksTowaruProperty, value); }
		}
		public static BusinessPropertyInfo<string> IndeksTowaruProperty = RegisterBusinessProperty<string>(typeof(towPozycjaTabeliCen), new BusinessPropertyInfo<string>("IndeksTowaru"));
		public string NazwaTypuCeny
		{
			get { return GetProperty<string>(NazwaTypuCenyProperty); }
			set { SetProperty<string>(NazwaTypuCenyProperty, value); }
		}
		public static BusinessPropertyInfo<string> NazwaTypuCenyProperty = RegisterBusinessProperty<string>(typeof(towPozycjaTabeliCen), new BusinessPropertyInfo<string>("NazwaTypuCeny"));
		/// <summary>
		/// Neither loaded by the fetch nor passed to any procedure, so its value lives only in
		/// memory.
		/// </summary>
		public bool? Wybierz
		{
			get { return GetProperty<bool?>(WybierzProperty); }
			set { SetProperty<bool?>(WybierzProperty, value); }
		}
		public static BusinessPropertyInfo<bool?> WybierzProperty = RegisterBusinessProperty<bool?>(typeof(towPozycjaTabeliCen), new BusinessPropertyInfo<bool?>("Wybierz"));

		/// <summary>
		/// NonSerialized and NotUndoable, so the picked product comes back null after the object
		/// crosses a serialization boundary and is left alone by undo; only IdTowaru is stored.
		/// </summary>
		[NonSerialized]
		[Csla.NotUndoable]
		private towTowar _towTowar;
		/// <summary>Towar pozycji (wybrany w lookupie; nie zapisywany).</summary>
		public towTowar towTowar
		{
			get { return _towTowar; }
			set { _towTowar = value; }
		}

		/// <summary>
		/// Same handling as _towTowar: kept only in memory, while IdTypuCeny is what gets saved.
		/// </summary>
		[NonSerialized]
		[Csla.NotUndoable]
		private towTypCeny _towTypCeny;
		/// <summary>Typ ceny pozycji (wybrany w lookupie; nie zapisywany).</summary>
		public towTypCeny towTypCeny
		{
			get { return _towTypCeny; }
			set { _towTypCeny = value; }
		}

		/// <summary>Bez ceny: obowiązuje cena domyślna towaru.</summary>
		public bool CzyCenaBrak
		{
			// A null Rodzaj counts as none, so with nothing set this reads true and the other two
			// flags read false (null == 1 and null == 2 are both false).
			get { return (Rodzaj ?? RodzajCenyBrak) == RodzajCenyBrak; }
			// Assigning false does nothing; a kind is left only by setting another flag to true,
			// so the three flags behave as one choice.
			set { if (value) UstawRodzajCeny(RodzajCenyBrak); }
		}

		/// <summary>Cena według wybranego typu ceny.</summary>
		public bool CzyCenaWybrana
		{
			get { return Rodzaj == RodzajCenyWybrana; }
			set { if (value) UstawRodzajCeny(RodzajCenyWybrana); }
		}

		/// <summary>Cena stała.</summary>
		public bool CzyCenaStala
		{
			get { return Rodzaj == RodzajCenyStala; }
			set { if (value) UstawRodzajCeny(RodzajCenyStala); }
		}

		/// <summary>Bez rabatu.</summary>
		public bool CzyRabatBrak
		{
			// As with the price flags, a null RodzajRabatu reads as no discount.
			get { return (RodzajRabatu ?? RodzajRabatuBrak) == RodzajRabatuBrak; }
			set
			{
				// False is ignored; choosing none also clears Rabat so no percentage is saved
				// alongside kind 0.
				if (!value) return;
				RodzajRabatu = RodzajRabatuBrak;
				Rabat = null;
				OnPropertyChanged("CzyRabatBrak");
				OnPropertyChanged("CzyRabatStaly");
			}
		}

		/// <summary>Rabat stały (Rabat w procentach).</summary>
		public bool CzyRabatStaly
		{
			get { return RodzajRabatu == RodzajRabatuStaly; }
			set
			{
				// Rabat is left as it is; after a switch through none it is null until it is
				// entered again.
				if (!value) return;
				RodzajRabatu = RodzajRabatuStaly;
				// Both notices are raised by hand because the flags are computed from
				// RodzajRabatu, and setting that property notifies only its own name.
				OnPropertyChanged("CzyRabatBrak");
				OnPropertyChanged("CzyRabatStaly");
			}
		}

		/// <summary>
		/// Sets the price kind; the values of the other kinds are cleared (a chosen type leaves no fixed
		/// price behind, a fixed price no price type).
		/// </summary>
		private void UstawRodzajCeny(int rodzaj)
		{
			Rodzaj = rodzaj;
			// Example: moving from a fixed price of 12.50 to a chosen type calls this with 1,
			// which keeps IdTypuCeny and nulls CenaStala; calling it with 0 clears both groups.
			if (rodzaj != RodzajCenyWybrana)
			{
				IdTypuCeny = null;
				NazwaTypuCeny = null;
				towTypCeny = null;
			}
			if (rodzaj != RodzajCenyStala)
				CenaStala = null;
			// All three notices are sent because the flags are derived from Rodzaj, and one change
			// flips two of them.
			OnPropertyChanged("CzyCenaBrak");
			OnPropertyChanged("CzyCenaWybrana");
			OnPropertyChanged("CzyCenaStala");
		}

		/// <summary>
		/// Casts the registered info back to its typed form so each static field keeps
		/// BusinessPropertyInfo&lt;P&gt;; this runs once per field when the type is initialised.
		/// </summary>
		protected static BusinessPropertyInfo<P> RegisterBusinessProperty<P>(Type objectType, BusinessPropertyInfo<P> info)
		{
			return (BusinessPropertyInfo<P>)Csla.Core.BusinessBase.RegisterProperty<P>(objectType, info);
		}

		#endregion

		/// <summary>
		/// The framework's identity for this object is the database key, which stays 0 until an
		/// insert loads the real value.
		/// </summary>
		protected override object GetIdValue()
		{
			return IdPozycji;
		}

		#region DataPortal_xyz

		protected override void DataPortal_Create()
		{
			// Only runs the validation rules; no defaults are loaded, so every property starts at
			// its type's default value.
			ValidationRules.CheckRules();
		}

		/// <summary>
		/// Copies the stored columns one to one. The display names are loaded only when the related
		/// product or price type came with the row; otherwise they stay null.
		/// </summary>
		private void DataPortal_Fetch(DAL.towPozycjaTabeliCen data)
		{
			LoadProperty<long>(IdPozycjiProperty, data.IdPozycji);
			LoadProperty<int>(IdTabeliProperty, data.IdTabeli);
			LoadProperty<long?>(IdTowaruProperty, data.IdTowaru);
			LoadProperty<string>(IndeksProperty, data.Indeks);
			LoadProperty<string>(NazwaProperty, data.Nazwa);
			LoadProperty<int?>(RodzajProperty, data.Rodzaj);
			LoadProperty<decimal?>(CenaNettoProperty, data.CenaNetto);
			LoadProperty<decimal?>(CenaBruttoProperty, data.CenaBrutto);
			LoadProperty<decimal?>(RabatProperty, data.Rabat);
			LoadProperty<int?>(IdTypuCenyProperty, data.IdTypuCeny);
			LoadProperty<decimal?>(CenaStalaProperty, data.CenaStala);
			LoadProperty<bool?>(CenaStalaBruttoNettoProperty, data.CenaStalaBruttoNetto);
			LoadProperty<int?>(RodzajRabatuProperty, data.RodzajRabatu);
			if (data.towTowar != null)
			{
				LoadProperty<string>(NazwaTowaruProperty, data.towTowar.Nazwa);
				LoadProperty<string>(IndeksTowaruProperty, data.towTowar.Indeks);
			}
			if (data.towTypCeny != null)
				LoadProperty<string>(NazwaTypuCenyProperty, data.towTypCeny.Nazwa);
		}

		protected override void DataPortal_Insert()
		{
			// With no shared context, one is created and disposed for this call alone; a set _Ctx
			// is used as is and is not disposed here.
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
			// Output parameter that the procedure fills with the new key; .Value throws if it
			// comes back null.
			System.Nullable<long> idpozycji = null;
			// Arguments follow the procedure's column order, so adding a column means changing
			// this call, the update call and the fetch together.
			ctx.addtowPozycjaTabeliCen(ref idpozycji, ReadProperty<int>(IdTabeliProperty), ReadProperty<long?>(IdTowaruProperty), ReadProperty<string>(IndeksProperty), ReadProperty<string>(NazwaProperty), ReadProperty<int?>(RodzajProperty), ReadProperty<decimal?>(CenaNettoProperty), ReadProperty<decimal?>(CenaBruttoProperty), ReadProperty<decimal?>(RabatProperty), ReadProperty<int?>(IdTypuCenyProperty), ReadProperty<decimal?>(CenaStalaProperty), ReadProperty<bool?>(CenaStalaBruttoNettoProperty), ReadProperty<int?>(RodzajRabatuProperty), Ops.CurrentSession.UserIdInt);
			LoadProperty<long>(IdPozycjiProperty, idpozycji.Value);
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
			// Skips the call when the object's own fields are unchanged, so an untouched line
			// costs no round trip.
			if (IsSelfDirty)
				ctx.updatetowPozycjaTabeliCen(ReadProperty<long>(IdPozycjiProperty), ReadProperty<int>(IdTabeliProperty), ReadProperty<long?>(IdTowaruProperty), ReadProperty<string>(IndeksProperty), ReadProperty<string>(NazwaProperty), ReadProperty<int?>(RodzajProperty), ReadProperty<decimal?>(CenaNettoProperty), ReadProperty<decimal?>(CenaBruttoProperty), ReadProperty<decimal?>(RabatProperty), ReadProperty<int?>(IdTypuCenyProperty), ReadProperty<decimal?>(CenaStalaProperty), ReadProperty<bool?>(CenaStalaBruttoNettoProperty), ReadProperty<int?>(RodzajRabatuProperty), Ops.CurrentSession.UserIdInt);
		}

		/// <summary>
		/// Deletes by key alone, with the same choice between a shared and a fresh context as
		/// insert and update.
		/// </summary>
		protected override void DataPortal_DeleteSelf()
		{
			if (_Ctx == null)
			{
				using (DAL.DaLinqDataContext ctx = ConstantsBusinessEntities.NewLinqDataContext())
					ctx.deletetowPozycjaTabeliCen(ReadProperty<long>(IdPozycjiProperty));
			}
			else
				_Ctx.deletetowPozycjaTabeliCen(ReadProperty<long>(IdPozycjiProperty));
		}

		/// <summary>
		/// Child_* are the entry points used when a parent saves this object as a child; each
		/// reuses the matching DataPortal_ method, so child and root saves share one path.
		/// </summary>
		private void Child_Insert()
		{
			DataPortal_Insert();
		}

		private void Child_Update()
		{
			DataPortal_Update();
		}

		private void Child_DeleteSelf()
		{
			DataPortal_DeleteSelf();
		}

		#endregion
	}
}
