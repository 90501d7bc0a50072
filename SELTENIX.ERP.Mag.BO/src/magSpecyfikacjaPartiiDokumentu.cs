//--------------------------------------------------------------------------
// SELTENIX.ERP.Mag.BO.magSpecyfikacjaPartiiDokumentu
// Business object over the [dbo].[magSpecyfikacjaPartiiDokumentu] row (the module's generated pattern: see towKodKreskowy).
//---------------------------------------------------------------------------
using System;
using System.Linq;
using Csla;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.Mag.BO
{
	/// <summary>
	/// Specyfikacja partii (wariantu) pozycji dokumentu: ile sztuk pozycji przypada na partię / kod wariantu.
	/// </summary>
	[Serializable]
	public partial class magSpecyfikacjaPartiiDokumentu : BOBase<magSpecyfikacjaPartiiDokumentu>
	{
		private magSpecyfikacjaPartiiDokumentu()
		{
		}

		/// <summary>
		/// Tworzy nowy obiekt jako dziecko.
		/// </summary>
		public static magSpecyfikacjaPartiiDokumentu NewChild()
		{
			magSpecyfikacjaPartiiDokumentu obj = new magSpecyfikacjaPartiiDokumentu();
			obj.DataPortal_Create();
			obj.MarkAsChild();
			return obj;
		}

		internal static magSpecyfikacjaPartiiDokumentu GetChild(DAL.magSpecyfikacjaPartiiDokumentu data)
		{
			magSpecyfikacjaPartiiDokumentu obj = new magSpecyfikacjaPartiiDokumentu();
			obj.DataPortal_Fetch(data);
			obj.MarkAsChild();
			obj.MarkOld();
			return obj;
		}

		/// <summary>
		/// Zapisuje specyfikację; na serwerze kontekstem danych zapisu pozycji.
		/// </summary>
		public override magSpecyfikacjaPartiiDokumentu Save()
		{
			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
			{
				if (IsNew) DataPortal_Insert(); else DataPortal_Update();
				MarkOld();
				return this;
			}
			return DataPortal.Update<magSpecyfikacjaPartiiDokumentu>(this);
		}

		/// <summary>
		/// Usuwa specyfikację z bazy.
		/// </summary>
		public override void Delete()
		{
			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
				DataPortal_DeleteSelf();
			else
				DataPortal.Delete<magSpecyfikacjaPartiiDokumentu>(this);
		}

		#region Business Properties

		public long IdSpecyfikacji
		{
			get { return GetProperty<long>(IdSpecyfikacjiProperty); }
		}
		public static BusinessPropertyInfo<long> IdSpecyfikacjiProperty = RegisterBusinessProperty<long>(typeof(magSpecyfikacjaPartiiDokumentu), new BusinessPropertyInfo<long>("IdSpecyfikacji"));

		public System.Nullable<long> IdDokumentu
		{
			get { return GetProperty<System.Nullable<long>>(IdDokumentuProperty); }
			set { SetProperty<System.Nullable<long>>(IdDokumentuProperty, value); }
		}
		public static BusinessPropertyInfo<System.Nullable<long>> IdDokumentuProperty = RegisterBusinessProperty<System.Nullable<long>>(typeof(magSpecyfikacjaPartiiDokumentu), new BusinessPropertyInfo<System.Nullable<long>>("IdDokumentu"));

		public System.Nullable<long> IdPozycji
		{
			get { return GetProperty<System.Nullable<long>>(IdPozycjiProperty); }
			set { SetProperty<System.Nullable<long>>(IdPozycjiProperty, value); }
		}
		public static BusinessPropertyInfo<System.Nullable<long>> IdPozycjiProperty = RegisterBusinessProperty<System.Nullable<long>>(typeof(magSpecyfikacjaPartiiDokumentu), new BusinessPropertyInfo<System.Nullable<long>>("IdPozycji"));

		public System.Nullable<long> IdPartii
		{
			get { return GetProperty<System.Nullable<long>>(IdPartiiProperty); }
			set { SetProperty<System.Nullable<long>>(IdPartiiProperty, value); }
		}
		public static BusinessPropertyInfo<System.Nullable<long>> IdPartiiProperty = RegisterBusinessProperty<System.Nullable<long>>(typeof(magSpecyfikacjaPartiiDokumentu), new BusinessPropertyInfo<System.Nullable<long>>("IdPartii"));

		public System.Nullable<decimal> Ilosc
		{
			get { return GetProperty<System.Nullable<decimal>>(IloscProperty); }
			set { SetProperty<System.Nullable<decimal>>(IloscProperty, value); }
		}
		public static BusinessPropertyInfo<System.Nullable<decimal>> IloscProperty = RegisterBusinessProperty<System.Nullable<decimal>>(typeof(magSpecyfikacjaPartiiDokumentu), new BusinessPropertyInfo<System.Nullable<decimal>>("Ilosc"));

		public System.Nullable<decimal> IloscZrealizowana
		{
			get { return GetProperty<System.Nullable<decimal>>(IloscZrealizowanaProperty); }
			set { SetProperty<System.Nullable<decimal>>(IloscZrealizowanaProperty, value); }
		}
		public static BusinessPropertyInfo<System.Nullable<decimal>> IloscZrealizowanaProperty = RegisterBusinessProperty<System.Nullable<decimal>>(typeof(magSpecyfikacjaPartiiDokumentu), new BusinessPropertyInfo<System.Nullable<decimal>>("IloscZrealizowana"));

		public System.Nullable<decimal> IloscZarezerwowana
		{
			get { return GetProperty<System.Nullable<decimal>>(IloscZarezerwowanaProperty); }
			set { SetProperty<System.Nullable<decimal>>(IloscZarezerwowanaProperty, value); }
		}
		public static BusinessPropertyInfo<System.Nullable<decimal>> IloscZarezerwowanaProperty = RegisterBusinessProperty<System.Nullable<decimal>>(typeof(magSpecyfikacjaPartiiDokumentu), new BusinessPropertyInfo<System.Nullable<decimal>>("IloscZarezerwowana"));

		/// <summary>Kod kreskowy (wariant towaru) tej specyfikacji.</summary>
		public System.Nullable<long> IdKodu
		{
			get { return GetProperty<System.Nullable<long>>(IdKoduProperty); }
			set { SetProperty<System.Nullable<long>>(IdKoduProperty, value); }
		}
		public static BusinessPropertyInfo<System.Nullable<long>> IdKoduProperty = RegisterBusinessProperty<System.Nullable<long>>(typeof(magSpecyfikacjaPartiiDokumentu), new BusinessPropertyInfo<System.Nullable<long>>("IdKodu"));

		/// <summary>Kod kreskowy wariantu, jak go podano (nie ma go w tabeli; wiersz wskazuje kod przez IdKodu).</summary>
		public string KodKreskowy
		{
			get { return GetProperty<string>(KodKreskowyProperty); }
			set { SetProperty<string>(KodKreskowyProperty, value); }
		}
		public static BusinessPropertyInfo<string> KodKreskowyProperty = RegisterBusinessProperty<string>(typeof(magSpecyfikacjaPartiiDokumentu), new BusinessPropertyInfo<string>("KodKreskowy"));

		/// <summary>Towar pozycji, której dotyczy specyfikacja (nie ma go w tabeli).</summary>
		public System.Nullable<long> IdTowaru
		{
			get { return GetProperty<System.Nullable<long>>(IdTowaruProperty); }
			set { SetProperty<System.Nullable<long>>(IdTowaruProperty, value); }
		}
		public static BusinessPropertyInfo<System.Nullable<long>> IdTowaruProperty = RegisterBusinessProperty<System.Nullable<long>>(typeof(magSpecyfikacjaPartiiDokumentu), new BusinessPropertyInfo<System.Nullable<long>>("IdTowaru"));

		/// <summary>
		/// Rejestruje metadane pola obiektu biznesowego.
		/// </summary>
		protected static BusinessPropertyInfo<P> RegisterBusinessProperty<P>(Type objectType, BusinessPropertyInfo<P> info)
		{
			return (BusinessPropertyInfo<P>)Csla.Core.BusinessBase.RegisterProperty<P>(objectType, info);
		}

		#endregion

		#region DataPortal_xyz

		protected override void DataPortal_Create()
		{
			ValidationRules.CheckRules();
		}

		private void DataPortal_Fetch(DAL.magSpecyfikacjaPartiiDokumentu data)
		{
			LoadProperty<long>(IdSpecyfikacjiProperty, data.IdSpecyfikacji);
			LoadProperty<System.Nullable<long>>(IdDokumentuProperty, data.IdDokumentu);
			LoadProperty<System.Nullable<long>>(IdPozycjiProperty, data.IdPozycji);
			LoadProperty<System.Nullable<long>>(IdPartiiProperty, data.IdPartii);
			LoadProperty<System.Nullable<decimal>>(IloscProperty, data.Ilosc);
			LoadProperty<System.Nullable<decimal>>(IloscZrealizowanaProperty, data.IloscZrealizowana);
			LoadProperty<System.Nullable<decimal>>(IloscZarezerwowanaProperty, data.IloscZarezerwowana);
			LoadProperty<System.Nullable<long>>(IdKoduProperty, data.IdKodu);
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
			System.Nullable<long> idspecyfikacji = null;
			ctx.addmagSpecyfikacjaPartiiDokumentu(ref idspecyfikacji, ReadProperty(IdDokumentuProperty), ReadProperty(IdPozycjiProperty), ReadProperty(IdPartiiProperty), ReadProperty(IloscProperty), ReadProperty(IloscZrealizowanaProperty), ReadProperty(IloscZarezerwowanaProperty), ReadProperty(IdKoduProperty), Ops.CurrentSession.UserIdInt);
			LoadProperty<long>(IdSpecyfikacjiProperty, idspecyfikacji.Value);
			OnSaved(ctx);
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
			if (IsSelfDirty)
				ctx.updatemagSpecyfikacjaPartiiDokumentu(ReadProperty(IdSpecyfikacjiProperty), ReadProperty(IdDokumentuProperty), ReadProperty(IdPozycjiProperty), ReadProperty(IdPartiiProperty), ReadProperty(IloscProperty), ReadProperty(IloscZrealizowanaProperty), ReadProperty(IloscZarezerwowanaProperty), ReadProperty(IdKoduProperty), Ops.CurrentSession.UserIdInt);
			OnSaved(ctx);
		}

		protected override void DataPortal_DeleteSelf()
		{
			if (_Ctx == null)
			{
				using (DAL.DaLinqDataContext ctx = ConstantsBusinessEntities.NewLinqDataContext())
					ctx.deletemagSpecyfikacjaPartiiDokumentu(ReadProperty(IdSpecyfikacjiProperty));
			}
			else
				_Ctx.deletemagSpecyfikacjaPartiiDokumentu(ReadProperty(IdSpecyfikacjiProperty));
		}

		#endregion
	}
}
