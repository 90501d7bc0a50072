//--------------------------------------------------------------------------
// SELTENIX.ERP.Mag.BO.towPozycjaTabeliCenDlaGrupy
// Business object over the [dbo].[towPozycjaTabeliCenDlaGrupy] row (a line of a price table for a whole
// product group: the group's price type and discount), saved with the add/update/delete procedures of 048;
// the module's pattern (see towPozycjaTabeliCen.cs).
//---------------------------------------------------------------------------
using System;
using System.Linq;
using Csla;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.Mag.BO
{
	[Serializable]
	public partial class towPozycjaTabeliCenDlaGrupy : BOBase<towPozycjaTabeliCenDlaGrupy>
	{
		private towPozycjaTabeliCenDlaGrupy()
		{
		}

		internal static towPozycjaTabeliCenDlaGrupy NewChild()
		{
			towPozycjaTabeliCenDlaGrupy obj = new towPozycjaTabeliCenDlaGrupy();
			obj.MarkAsChild();
			return obj;
		}

		internal static towPozycjaTabeliCenDlaGrupy GetChild(DAL.towPozycjaTabeliCenDlaGrupy data)
		{
			towPozycjaTabeliCenDlaGrupy obj = new towPozycjaTabeliCenDlaGrupy();
			obj.LoadProperty<long>(IdPozycjiProperty, data.IdPozycji);
			obj.LoadProperty<int>(IdTabeliProperty, data.IdTabeli);
			obj.LoadProperty<int?>(IdGrupyProperty, data.IdGrupy);
			obj.LoadProperty<int?>(IdTypuCenyProperty, data.IdTypuCeny);
			obj.LoadProperty<decimal?>(RabatProperty, data.Rabat);
			if (data.towGrupaTowaru != null)
				obj.LoadProperty<string>(NazwaGrupyProperty, data.towGrupaTowaru.Nazwa);
			if (data.towTypCeny != null)
				obj.LoadProperty<string>(NazwaTypuCenyProperty, data.towTypCeny.Nazwa);
			obj.MarkAsChild();
			obj.MarkOld();
			return obj;
		}

		#region Properties
		public long IdPozycji
		{
			get { return GetProperty<long>(IdPozycjiProperty); }
		}
		public static BusinessPropertyInfo<long> IdPozycjiProperty = RegisterBusinessProperty<long>(typeof(towPozycjaTabeliCenDlaGrupy), new BusinessPropertyInfo<long>("IdPozycji"));
		public int IdTabeli
		{
			get { return GetProperty<int>(IdTabeliProperty); }
		}
		public static BusinessPropertyInfo<int> IdTabeliProperty = RegisterBusinessProperty<int>(typeof(towPozycjaTabeliCenDlaGrupy), new BusinessPropertyInfo<int>("IdTabeli"));
		public int? IdGrupy
		{
			get { return GetProperty<int?>(IdGrupyProperty); }
			set { SetProperty<int?>(IdGrupyProperty, value); }
		}
		public static BusinessPropertyInfo<int?> IdGrupyProperty = RegisterBusinessProperty<int?>(typeof(towPozycjaTabeliCenDlaGrupy), new BusinessPropertyInfo<int?>("IdGrupy"));
		public int? IdTypuCeny
		{
			get { return GetProperty<int?>(IdTypuCenyProperty); }
			set { SetProperty<int?>(IdTypuCenyProperty, value); }
		}
		public static BusinessPropertyInfo<int?> IdTypuCenyProperty = RegisterBusinessProperty<int?>(typeof(towPozycjaTabeliCenDlaGrupy), new BusinessPropertyInfo<int?>("IdTypuCeny"));
		public decimal? Rabat
		{
			get { return GetProperty<decimal?>(RabatProperty); }
			set { SetProperty<decimal?>(RabatProperty, value); }
		}
		public static BusinessPropertyInfo<decimal?> RabatProperty = RegisterBusinessProperty<decimal?>(typeof(towPozycjaTabeliCenDlaGrupy), new BusinessPropertyInfo<decimal?>("Rabat"));
		public string NazwaGrupy
		{
			get { return GetProperty<string>(NazwaGrupyProperty); }
			set { SetProperty<string>(NazwaGrupyProperty, value); }
		}
		public static BusinessPropertyInfo<string> NazwaGrupyProperty = RegisterBusinessProperty<string>(typeof(towPozycjaTabeliCenDlaGrupy), new BusinessPropertyInfo<string>("NazwaGrupy"));
		public string NazwaTypuCeny
		{
			get { return GetProperty<string>(NazwaTypuCenyProperty); }
			set { SetProperty<string>(NazwaTypuCenyProperty, value); }
		}
		public static BusinessPropertyInfo<string> NazwaTypuCenyProperty = RegisterBusinessProperty<string>(typeof(towPozycjaTabeliCenDlaGrupy), new BusinessPropertyInfo<string>("NazwaTypuCeny"));
		/// <summary>Zaznaczenie pozycji w edytorze tabeli (nie zapisywane).</summary>
		public bool? Wybierz
		{
			get { return GetProperty<bool?>(WybierzProperty); }
			set { SetProperty<bool?>(WybierzProperty, value); }
		}
		public static BusinessPropertyInfo<bool?> WybierzProperty = RegisterBusinessProperty<bool?>(typeof(towPozycjaTabeliCenDlaGrupy), new BusinessPropertyInfo<bool?>("Wybierz"));

		[NonSerialized]
		[Csla.NotUndoable]
		private towGrupaTowaru _towGrupaTowaru;
		/// <summary>Grupa pozycji (wybrana w lookupie; nie zapisywana); daje nazwę grupy.</summary>
		public towGrupaTowaru towGrupaTowaru
		{
			get { return _towGrupaTowaru; }
			set
			{
				_towGrupaTowaru = value;
				if (value != null) NazwaGrupy = value.Nazwa;
			}
		}

		[NonSerialized]
		[Csla.NotUndoable]
		private towTypCeny _towTypCeny;
		/// <summary>Typ ceny pozycji (wybrany w lookupie; nie zapisywany); daje nazwę typu ceny.</summary>
		public towTypCeny towTypCeny
		{
			get { return _towTypCeny; }
			set
			{
				_towTypCeny = value;
				if (value != null) NazwaTypuCeny = value.Nazwa;
			}
		}

		protected static BusinessPropertyInfo<P> RegisterBusinessProperty<P>(Type objectType, BusinessPropertyInfo<P> info)
		{
			return (BusinessPropertyInfo<P>)Csla.Core.BusinessBase.RegisterProperty<P>(objectType, info);
		}
		#endregion

		protected override object GetIdValue()
		{
			return IdPozycji;
		}

		internal void UstawIdTabeli(int idTabeli)
		{
			LoadProperty<int>(IdTabeliProperty, idTabeli);
		}

		public override towPozycjaTabeliCenDlaGrupy Save()
		{
			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
			{
				if (IsNew) DataPortal_Insert(); else DataPortal_Update();
				MarkOld();
				return this;
			}
			return base.Save();
		}

		public override void Delete()
		{
			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
				DataPortal_DeleteSelf();
			else
				DataPortal.Delete<towPozycjaTabeliCenDlaGrupy>(this);
		}

		private void Wykonaj(Action<DAL.DaLinqDataContext> action)
		{
			if (_Ctx != null)
				action(_Ctx);
			else
				using (DAL.DaLinqDataContext ctx = ConstantsBusinessEntities.NewLinqDataContext())
					action(ctx);
		}

		protected override void DataPortal_Insert()
		{
			Wykonaj(ctx =>
			{
				long? id = null;
				ctx.addtowPozycjaTabeliCenDlaGrupy(ref id, ReadProperty<int>(IdTabeliProperty), ReadProperty<int?>(IdGrupyProperty), ReadProperty<int?>(IdTypuCenyProperty), ReadProperty<decimal?>(RabatProperty), Ops.CurrentSession.UserIdInt);
				LoadProperty<long>(IdPozycjiProperty, id.Value);
			});
		}

		protected override void DataPortal_Update()
		{
			if (IsSelfDirty)
				Wykonaj(ctx => ctx.updatetowPozycjaTabeliCenDlaGrupy(ReadProperty<long>(IdPozycjiProperty), ReadProperty<int>(IdTabeliProperty), ReadProperty<int?>(IdGrupyProperty), ReadProperty<int?>(IdTypuCenyProperty), ReadProperty<decimal?>(RabatProperty), Ops.CurrentSession.UserIdInt));
		}

		protected override void DataPortal_DeleteSelf()
		{
			Wykonaj(ctx => ctx.deletetowPozycjaTabeliCenDlaGrupy(ReadProperty<long>(IdPozycjiProperty)));
		}
	}

	/// <summary>
	/// Pozycje tabeli cen dla grup towarów.
	/// </summary>
	[Serializable]
	public partial class towPozycjaTabeliCenDlaGrupys : BLBase<towPozycjaTabeliCenDlaGrupys, towPozycjaTabeliCenDlaGrupy>
	{
		private towPozycjaTabeliCenDlaGrupys()
		{
			AllowNew = true;
		}

		internal static towPozycjaTabeliCenDlaGrupys NewChild()
		{
			towPozycjaTabeliCenDlaGrupys list = new towPozycjaTabeliCenDlaGrupys();
			list.MarkAsChild();
			return list;
		}

		internal static towPozycjaTabeliCenDlaGrupys GetChild(System.Collections.Generic.IEnumerable<DAL.towPozycjaTabeliCenDlaGrupy> data)
		{
			towPozycjaTabeliCenDlaGrupys list = new towPozycjaTabeliCenDlaGrupys();
			list.RaiseListChangedEvents = false;
			foreach (DAL.towPozycjaTabeliCenDlaGrupy row in data)
				list.Add(towPozycjaTabeliCenDlaGrupy.GetChild(row));
			list.RaiseListChangedEvents = true;
			list.MarkAsChild();
			return list;
		}

		protected override object AddNewCore()
		{
			towPozycjaTabeliCenDlaGrupy item = towPozycjaTabeliCenDlaGrupy.NewChild();
			Add(item);
			return item;
		}
	}
}
