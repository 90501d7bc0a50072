//--------------------------------------------------------------------------
// SELTENIX.ERP.Mag.BO.magPozycjaRozliczeniaOpakowan
// Business object over the [dbo].[magPozycjaRozliczeniaOpakowan] row (the module's pattern: see sloStawkaVat.cs): one packaging
// line of a packaging settlement, with the product's name, index and unit read with it.
//---------------------------------------------------------------------------
using System;
using System.Linq;
using Csla;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.Mag.BO
{
	[Serializable]
	public partial class magPozycjaRozliczeniaOpakowan : BOBase<magPozycjaRozliczeniaOpakowan>, SELTENIX.ERP.Mag.Interfaces.ImagPozycjaRozliczeniaOpakowanDal
	{
		#region Ctor

		/// <summary>
		/// Prywatny konstruktor - obiekty tworzone są przez metody fabrykujące.
		/// </summary>
		private magPozycjaRozliczeniaOpakowan()
		{
		}

		#endregion

		#region Factory Methods

		/// <summary>
		/// Tworzy nowy obiekt magPozycjaRozliczeniaOpakowan.
		/// </summary>
		public static magPozycjaRozliczeniaOpakowan New()
		{
			magPozycjaRozliczeniaOpakowan obj = null;
			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
			{
				obj = new magPozycjaRozliczeniaOpakowan();
				obj.DataPortal_Create();
			}
			else
				obj = DataPortal.Create<magPozycjaRozliczeniaOpakowan>();
			obj.MarkClean();
			return obj;
		}

		/// <summary>
		/// Tworzy nowy obiekt jako dziecko.
		/// </summary>
		public static magPozycjaRozliczeniaOpakowan NewChild()
		{
			magPozycjaRozliczeniaOpakowan obj = New();
			obj.MarkAsChild();
			return obj;
		}

		internal static magPozycjaRozliczeniaOpakowan GetChild(DAL.magPozycjaRozliczeniaOpakowan data)
		{
			magPozycjaRozliczeniaOpakowan obj = new magPozycjaRozliczeniaOpakowan();
			obj.DataPortal_Fetch(data);
			obj.MarkAsChild();
			obj.MarkOld();
			return obj;
		}

		/// <summary>
		/// Usuwa aktualny obiekt magPozycjaRozliczeniaOpakowan z bazy.
		/// </summary>
		public override void Delete()
		{
			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
				DataPortal_DeleteSelf();
			else
				DataPortal.Delete<magPozycjaRozliczeniaOpakowan>(this);
		}

		#endregion

		#region Properties
		public long IdPozycji
		{
			get { return GetProperty<long>(IdPozycjiProperty); }
		}
		public static BusinessPropertyInfo<long> IdPozycjiProperty = RegisterBusinessProperty<long>(typeof(magPozycjaRozliczeniaOpakowan), new BusinessPropertyInfo<long>("IdPozycji"));
		public System.Nullable<long> IdDokumentu
		{
			get { return GetProperty<System.Nullable<long>>(IdDokumentuProperty); }
			set { SetProperty<System.Nullable<long>>(IdDokumentuProperty, value); }
		}
		public static BusinessPropertyInfo<System.Nullable<long>> IdDokumentuProperty = RegisterBusinessProperty<System.Nullable<long>>(typeof(magPozycjaRozliczeniaOpakowan), new BusinessPropertyInfo<System.Nullable<long>>("IdDokumentu"));
		public System.Nullable<long> IdPozycjiDokumentuMagazynowego
		{
			get { return GetProperty<System.Nullable<long>>(IdPozycjiDokumentuMagazynowegoProperty); }
			set { SetProperty<System.Nullable<long>>(IdPozycjiDokumentuMagazynowegoProperty, value); }
		}
		public static BusinessPropertyInfo<System.Nullable<long>> IdPozycjiDokumentuMagazynowegoProperty = RegisterBusinessProperty<System.Nullable<long>>(typeof(magPozycjaRozliczeniaOpakowan), new BusinessPropertyInfo<System.Nullable<long>>("IdPozycjiDokumentuMagazynowego"));
		public System.Nullable<long> IdPozycjiDokumentuHandlowego
		{
			get { return GetProperty<System.Nullable<long>>(IdPozycjiDokumentuHandlowegoProperty); }
			set { SetProperty<System.Nullable<long>>(IdPozycjiDokumentuHandlowegoProperty, value); }
		}
		public static BusinessPropertyInfo<System.Nullable<long>> IdPozycjiDokumentuHandlowegoProperty = RegisterBusinessProperty<System.Nullable<long>>(typeof(magPozycjaRozliczeniaOpakowan), new BusinessPropertyInfo<System.Nullable<long>>("IdPozycjiDokumentuHandlowego"));
		public System.Nullable<long> IdTowaru
		{
			get { return GetProperty<System.Nullable<long>>(IdTowaruProperty); }
			set { SetProperty<System.Nullable<long>>(IdTowaruProperty, value); }
		}
		public static BusinessPropertyInfo<System.Nullable<long>> IdTowaruProperty = RegisterBusinessProperty<System.Nullable<long>>(typeof(magPozycjaRozliczeniaOpakowan), new BusinessPropertyInfo<System.Nullable<long>>("IdTowaru"));
		public System.Nullable<long> IdLokalizacjiMagazynu
		{
			get { return GetProperty<System.Nullable<long>>(IdLokalizacjiMagazynuProperty); }
			set { SetProperty<System.Nullable<long>>(IdLokalizacjiMagazynuProperty, value); }
		}
		public static BusinessPropertyInfo<System.Nullable<long>> IdLokalizacjiMagazynuProperty = RegisterBusinessProperty<System.Nullable<long>>(typeof(magPozycjaRozliczeniaOpakowan), new BusinessPropertyInfo<System.Nullable<long>>("IdLokalizacjiMagazynu"));
		public string Opis
		{
			get { return GetProperty<string>(OpisProperty); }
			set { SetProperty<string>(OpisProperty, value); }
		}
		public static BusinessPropertyInfo<string> OpisProperty = RegisterBusinessProperty<string>(typeof(magPozycjaRozliczeniaOpakowan), new BusinessPropertyInfo<string>("Opis"));
		public System.Nullable<decimal> Kaucja
		{
			get { return GetProperty<System.Nullable<decimal>>(KaucjaProperty); }
			set { SetProperty<System.Nullable<decimal>>(KaucjaProperty, value); }
		}
		public static BusinessPropertyInfo<System.Nullable<decimal>> KaucjaProperty = RegisterBusinessProperty<System.Nullable<decimal>>(typeof(magPozycjaRozliczeniaOpakowan), new BusinessPropertyInfo<System.Nullable<decimal>>("Kaucja"));
		public System.Nullable<decimal> WartoscKaucji
		{
			get { return GetProperty<System.Nullable<decimal>>(WartoscKaucjiProperty); }
			set { SetProperty<System.Nullable<decimal>>(WartoscKaucjiProperty, value); }
		}
		public static BusinessPropertyInfo<System.Nullable<decimal>> WartoscKaucjiProperty = RegisterBusinessProperty<System.Nullable<decimal>>(typeof(magPozycjaRozliczeniaOpakowan), new BusinessPropertyInfo<System.Nullable<decimal>>("WartoscKaucji"));
		public bool CzyPozycjaModyfikowana
		{
			get { return GetProperty<bool>(CzyPozycjaModyfikowanaProperty); }
			set { SetProperty<bool>(CzyPozycjaModyfikowanaProperty, value); }
		}
		public static BusinessPropertyInfo<bool> CzyPozycjaModyfikowanaProperty = RegisterBusinessProperty<bool>(typeof(magPozycjaRozliczeniaOpakowan), new BusinessPropertyInfo<bool>("CzyPozycjaModyfikowana"));
		public System.Nullable<decimal> Mnoznik
		{
			get { return GetProperty<System.Nullable<decimal>>(MnoznikProperty); }
			set { SetProperty<System.Nullable<decimal>>(MnoznikProperty, value); }
		}
		public static BusinessPropertyInfo<System.Nullable<decimal>> MnoznikProperty = RegisterBusinessProperty<System.Nullable<decimal>>(typeof(magPozycjaRozliczeniaOpakowan), new BusinessPropertyInfo<System.Nullable<decimal>>("Mnoznik"));
		public System.Nullable<decimal> Wydano
		{
			get { return GetProperty<System.Nullable<decimal>>(WydanoProperty); }
			set { SetProperty<System.Nullable<decimal>>(WydanoProperty, value); }
		}
		public static BusinessPropertyInfo<System.Nullable<decimal>> WydanoProperty = RegisterBusinessProperty<System.Nullable<decimal>>(typeof(magPozycjaRozliczeniaOpakowan), new BusinessPropertyInfo<System.Nullable<decimal>>("Wydano"));
		public System.Nullable<decimal> Przyjeto
		{
			get { return GetProperty<System.Nullable<decimal>>(PrzyjetoProperty); }
			set { SetProperty<System.Nullable<decimal>>(PrzyjetoProperty, value); }
		}
		public static BusinessPropertyInfo<System.Nullable<decimal>> PrzyjetoProperty = RegisterBusinessProperty<System.Nullable<decimal>>(typeof(magPozycjaRozliczeniaOpakowan), new BusinessPropertyInfo<System.Nullable<decimal>>("Przyjeto"));
		/// <summary>
		/// Rejestruje metadane pola obiektu biznesowego.
		/// </summary>
		protected static BusinessPropertyInfo<P> RegisterBusinessProperty<P>(Type objectType, BusinessPropertyInfo<P> info)
		{
			return (BusinessPropertyInfo<P>)Csla.Core.BusinessBase.RegisterProperty<P>(objectType, info);
		}

		#endregion

		protected override object GetIdValue()
		{
			return IdPozycji;
		}

		#region BusinessRules

		protected override void AddBusinessRules()
		{
			ValidationRules.AddRule(SELTENIX.ERP.CslaExtensions.Validation.GinaRules.StringMaxLength, new SELTENIX.ERP.CslaExtensions.Validation.GinaRules.MaxLengthRuleArgs(OpisProperty, 1000));
			OnAddBusinessRules();
		}

		partial void OnAddBusinessRules();

		#endregion

		#region DataPortal_xyz

		protected override void DataPortal_Create()
		{
			OnCreate();
			ValidationRules.CheckRules();
		}

		partial void OnCreate();

		private void DataPortal_Fetch(DAL.magPozycjaRozliczeniaOpakowan data)
		{
			LoadProperty<long>(IdPozycjiProperty, data.IdPozycji);
			LoadProperty<System.Nullable<long>>(IdDokumentuProperty, data.IdDokumentu);
			LoadProperty<System.Nullable<long>>(IdPozycjiDokumentuMagazynowegoProperty, data.IdPozycjiDokumentuMagazynowego);
			LoadProperty<System.Nullable<long>>(IdPozycjiDokumentuHandlowegoProperty, data.IdPozycjiDokumentuHandlowego);
			LoadProperty<System.Nullable<long>>(IdTowaruProperty, data.IdTowaru);
			LoadProperty<System.Nullable<long>>(IdLokalizacjiMagazynuProperty, data.IdLokalizacjiMagazynu);
			LoadProperty<string>(OpisProperty, data.Opis);
			LoadProperty<System.Nullable<decimal>>(KaucjaProperty, data.Kaucja);
			LoadProperty<System.Nullable<decimal>>(WartoscKaucjiProperty, data.WartoscKaucji);
			LoadProperty<bool>(CzyPozycjaModyfikowanaProperty, data.CzyPozycjaModyfikowana);
			LoadProperty<System.Nullable<decimal>>(MnoznikProperty, data.Mnoznik);
			LoadProperty<System.Nullable<decimal>>(WydanoProperty, data.Wydano);
			LoadProperty<System.Nullable<decimal>>(PrzyjetoProperty, data.Przyjeto);
			OnFetched(data);
		}

		partial void OnFetched(DAL.magPozycjaRozliczeniaOpakowan data);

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
			System.Nullable<long> idpozycji = null;
			ctx.addmagPozycjaRozliczeniaOpakowan(ref idpozycji, ReadProperty<System.Nullable<long>>(IdDokumentuProperty), ReadProperty<System.Nullable<long>>(IdPozycjiDokumentuMagazynowegoProperty), ReadProperty<System.Nullable<long>>(IdPozycjiDokumentuHandlowegoProperty), ReadProperty<System.Nullable<long>>(IdTowaruProperty), ReadProperty<System.Nullable<long>>(IdLokalizacjiMagazynuProperty), ReadProperty<string>(OpisProperty), ReadProperty<System.Nullable<decimal>>(KaucjaProperty), ReadProperty<System.Nullable<decimal>>(WartoscKaucjiProperty), ReadProperty<bool>(CzyPozycjaModyfikowanaProperty), ReadProperty<System.Nullable<decimal>>(MnoznikProperty), ReadProperty<System.Nullable<decimal>>(WydanoProperty), ReadProperty<System.Nullable<decimal>>(PrzyjetoProperty), Ops.CurrentSession.UserIdInt);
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
			if (IsSelfDirty)
				ctx.updatemagPozycjaRozliczeniaOpakowan(ReadProperty<long>(IdPozycjiProperty), ReadProperty<System.Nullable<long>>(IdDokumentuProperty), ReadProperty<System.Nullable<long>>(IdPozycjiDokumentuMagazynowegoProperty), ReadProperty<System.Nullable<long>>(IdPozycjiDokumentuHandlowegoProperty), ReadProperty<System.Nullable<long>>(IdTowaruProperty), ReadProperty<System.Nullable<long>>(IdLokalizacjiMagazynuProperty), ReadProperty<string>(OpisProperty), ReadProperty<System.Nullable<decimal>>(KaucjaProperty), ReadProperty<System.Nullable<decimal>>(WartoscKaucjiProperty), ReadProperty<bool>(CzyPozycjaModyfikowanaProperty), ReadProperty<System.Nullable<decimal>>(MnoznikProperty), ReadProperty<System.Nullable<decimal>>(WydanoProperty), ReadProperty<System.Nullable<decimal>>(PrzyjetoProperty), Ops.CurrentSession.UserIdInt);
		}

		protected override void DataPortal_DeleteSelf()
		{
			if (_Ctx == null)
			{
				using (DAL.DaLinqDataContext ctx = ConstantsBusinessEntities.NewLinqDataContext())
					ctx.deletemagPozycjaRozliczeniaOpakowan(ReadProperty<long>(IdPozycjiProperty));
			}
			else
				_Ctx.deletemagPozycjaRozliczeniaOpakowan(ReadProperty<long>(IdPozycjiProperty));
		}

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
