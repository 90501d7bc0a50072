//--------------------------------------------------------------------------
// SELTENIX.ERP.Mag.BO.towTowarMagazyn
// Business object over the [dbo].[towTowarMagazyn] row (the module's pattern: see towKodKreskowy.cs):
// whether a product is visible in a warehouse, as the product editor lists it for every warehouse.
//---------------------------------------------------------------------------
using System;
using System.Linq;
using Csla;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.Mag.BO
{
	[Serializable]
	public partial class towTowarMagazyn : BOBase<towTowarMagazyn>
	{
		/// <summary>
		/// Czy wiersz towaru i magazynu jest już zapisany w bazie (brak wiersza: towar widoczny).
		/// </summary>
		private bool _CzyZapisany;

		private towTowarMagazyn()
		{
		}

		/// <summary>
		/// Wiersz magazynu dla towaru; gdy towar nie ma jeszcze wiersza dla magazynu (data == null), jest w nim widoczny.
		/// </summary>
		internal static towTowarMagazyn GetChild(DAL.magLokalizacja magazyn, DAL.towTowarMagazyn data, long idTowaru)
		{
			towTowarMagazyn obj = new towTowarMagazyn();
			obj.LoadProperty<long>(IdTowaruProperty, idTowaru);
			obj.LoadProperty<long>(IdMagazynuProperty, magazyn.IdLokalizacji);
			obj.LoadProperty<string>(SymbolMagazynuProperty, magazyn.Symbol);
			obj.LoadProperty<string>(NazwaMagazynuProperty, magazyn.Nazwa);
			obj.LoadProperty<bool>(WidocznyProperty, data == null || !data.Niewidoczny);
			obj._CzyZapisany = data != null;
			obj.MarkAsChild();
			obj.MarkOld();
			return obj;
		}

		#region Properties
		public long IdTowaru
		{
			get { return GetProperty<long>(IdTowaruProperty); }
			set { SetProperty<long>(IdTowaruProperty, value); }
		}
		public static BusinessPropertyInfo<long> IdTowaruProperty = RegisterBusinessProperty<long>(typeof(towTowarMagazyn), new BusinessPropertyInfo<long>("IdTowaru"));
		public long IdMagazynu
		{
			get { return GetProperty<long>(IdMagazynuProperty); }
		}
		public static BusinessPropertyInfo<long> IdMagazynuProperty = RegisterBusinessProperty<long>(typeof(towTowarMagazyn), new BusinessPropertyInfo<long>("IdMagazynu"));
		public string SymbolMagazynu
		{
			get { return GetProperty<string>(SymbolMagazynuProperty); }
		}
		public static BusinessPropertyInfo<string> SymbolMagazynuProperty = RegisterBusinessProperty<string>(typeof(towTowarMagazyn), new BusinessPropertyInfo<string>("SymbolMagazynu"));
		public string NazwaMagazynu
		{
			get { return GetProperty<string>(NazwaMagazynuProperty); }
		}
		public static BusinessPropertyInfo<string> NazwaMagazynuProperty = RegisterBusinessProperty<string>(typeof(towTowarMagazyn), new BusinessPropertyInfo<string>("NazwaMagazynu"));
		/// <summary>
		/// Towar widoczny w magazynie (kolumna Niewidoczny odwrotnie).
		/// </summary>
		public bool Widoczny
		{
			get { return GetProperty<bool>(WidocznyProperty); }
			set { SetProperty<bool>(WidocznyProperty, value); }
		}
		public static BusinessPropertyInfo<bool> WidocznyProperty = RegisterBusinessProperty<bool>(typeof(towTowarMagazyn), new BusinessPropertyInfo<bool>("Widoczny"));
		protected static BusinessPropertyInfo<P> RegisterBusinessProperty<P>(Type objectType, BusinessPropertyInfo<P> info)
		{
			return (BusinessPropertyInfo<P>)Csla.Core.BusinessBase.RegisterProperty<P>(objectType, info);
		}
		#endregion

		protected override object GetIdValue()
		{
			return IdTowaru + "/" + IdMagazynu;
		}

		public override string ToString()
		{
			return SymbolMagazynu;
		}

		#region DataPortal_xyz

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

		/// <summary>
		/// Zmieniony wiersz jest zapisywany procedurą aktualizacji, gdy już istnieje, a dodawany, gdy go nie było.
		/// </summary>
		private void Update(DAL.DaLinqDataContext ctx)
		{
			if (!IsSelfDirty)
				return;
			if (_CzyZapisany)
				ctx.updatetowTowarMagazyn(ReadProperty<long>(IdTowaruProperty), ReadProperty<long>(IdMagazynuProperty), !ReadProperty<bool>(WidocznyProperty), Ops.CurrentSession.UserIdInt);
			else
				ctx.addtowTowarMagazyn(ReadProperty<long>(IdTowaruProperty), ReadProperty<long>(IdMagazynuProperty), !ReadProperty<bool>(WidocznyProperty), Ops.CurrentSession.UserIdInt);
			_CzyZapisany = true;
		}

		protected override void DataPortal_DeleteSelf()
		{
			if (!_CzyZapisany)
				return;
			if (_Ctx == null)
			{
				using (DAL.DaLinqDataContext ctx = ConstantsBusinessEntities.NewLinqDataContext())
					ctx.deletetowTowarMagazyn(ReadProperty<long>(IdTowaruProperty), ReadProperty<long>(IdMagazynuProperty));
			}
			else
				_Ctx.deletetowTowarMagazyn(ReadProperty<long>(IdTowaruProperty), ReadProperty<long>(IdMagazynuProperty));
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
