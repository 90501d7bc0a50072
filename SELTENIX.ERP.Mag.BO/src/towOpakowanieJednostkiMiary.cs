//--------------------------------------------------------------------------
// SELTENIX.ERP.Mag.BO.towOpakowanieJednostkiMiary
// Business object over the [dbo].[towOpakowanieJednostkiMiary] row (the module's pattern: see towKodKreskowy.cs):
// a packaging product and its quantity for a unit of measure of a product.
//---------------------------------------------------------------------------
using System;
using System.Linq;
using Csla;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.Mag.BO
{
	[Serializable]
	public partial class towOpakowanieJednostkiMiary : BOBase<towOpakowanieJednostkiMiary>
	{
		private towOpakowanieJednostkiMiary()
		{
		}

		/// <summary>
		/// Tworzy nowy obiekt jako dziecko.
		/// </summary>
		internal static towOpakowanieJednostkiMiary NewChild()
		{
			towOpakowanieJednostkiMiary obj = new towOpakowanieJednostkiMiary();
			obj.ValidationRules.CheckRules();
			obj.MarkAsChild();
			return obj;
		}

		internal static towOpakowanieJednostkiMiary GetChild(DAL.towOpakowanieJednostkiMiary data)
		{
			towOpakowanieJednostkiMiary obj = new towOpakowanieJednostkiMiary();
			obj.DataPortal_Fetch(data);
			obj.MarkAsChild();
			obj.MarkOld();
			return obj;
		}

		#region Properties
		public long IdOpakowaniaJednostkiMiary
		{
			get { return GetProperty<long>(IdOpakowaniaJednostkiMiaryProperty); }
		}
		public static BusinessPropertyInfo<long> IdOpakowaniaJednostkiMiaryProperty = RegisterBusinessProperty<long>(typeof(towOpakowanieJednostkiMiary), new BusinessPropertyInfo<long>("IdOpakowaniaJednostkiMiary"));
		public System.Nullable<int> IdJednostkiMiary
		{
			get { return GetProperty<System.Nullable<int>>(IdJednostkiMiaryProperty); }
			set { SetProperty<System.Nullable<int>>(IdJednostkiMiaryProperty, value); }
		}
		public static BusinessPropertyInfo<System.Nullable<int>> IdJednostkiMiaryProperty = RegisterBusinessProperty<System.Nullable<int>>(typeof(towOpakowanieJednostkiMiary), new BusinessPropertyInfo<System.Nullable<int>>("IdJednostkiMiary"));
		/// <summary>
		/// Towar będący opakowaniem.
		/// </summary>
		public System.Nullable<long> IdTowaru
		{
			get { return GetProperty<System.Nullable<long>>(IdTowaruProperty); }
			set { SetProperty<System.Nullable<long>>(IdTowaruProperty, value); }
		}
		public static BusinessPropertyInfo<System.Nullable<long>> IdTowaruProperty = RegisterBusinessProperty<System.Nullable<long>>(typeof(towOpakowanieJednostkiMiary), new BusinessPropertyInfo<System.Nullable<long>>("IdTowaru"));
		public System.Nullable<decimal> Ilosc
		{
			get { return GetProperty<System.Nullable<decimal>>(IloscProperty); }
			set { SetProperty<System.Nullable<decimal>>(IloscProperty, value); }
		}
		public static BusinessPropertyInfo<System.Nullable<decimal>> IloscProperty = RegisterBusinessProperty<System.Nullable<decimal>>(typeof(towOpakowanieJednostkiMiary), new BusinessPropertyInfo<System.Nullable<decimal>>("Ilosc"));
		/// <summary>
		/// Indeks towaru-opakowania (nie zapisywany z wierszem).
		/// </summary>
		public string Indeks
		{
			get { return GetProperty<string>(IndeksProperty); }
			set { SetProperty<string>(IndeksProperty, value); }
		}
		public static BusinessPropertyInfo<string> IndeksProperty = RegisterBusinessProperty<string>(typeof(towOpakowanieJednostkiMiary), new BusinessPropertyInfo<string>("Indeks"));
		/// <summary>
		/// Nazwa towaru-opakowania (nie zapisywana z wierszem).
		/// </summary>
		public string NazwaOpakowania
		{
			get { return GetProperty<string>(NazwaOpakowaniaProperty); }
			set { SetProperty<string>(NazwaOpakowaniaProperty, value); }
		}
		public static BusinessPropertyInfo<string> NazwaOpakowaniaProperty = RegisterBusinessProperty<string>(typeof(towOpakowanieJednostkiMiary), new BusinessPropertyInfo<string>("NazwaOpakowania"));
		protected static BusinessPropertyInfo<P> RegisterBusinessProperty<P>(Type objectType, BusinessPropertyInfo<P> info)
		{
			return (BusinessPropertyInfo<P>)Csla.Core.BusinessBase.RegisterProperty<P>(objectType, info);
		}
		#endregion

		protected override object GetIdValue()
		{
			return IdOpakowaniaJednostkiMiary;
		}

		#region DataPortal_xyz

		private void DataPortal_Fetch(DAL.towOpakowanieJednostkiMiary data)
		{
			LoadProperty<long>(IdOpakowaniaJednostkiMiaryProperty, data.IdOpakowaniaJednostkiMiary);
			LoadProperty<System.Nullable<int>>(IdJednostkiMiaryProperty, data.IdJednostkiMiary);
			LoadProperty<System.Nullable<long>>(IdTowaruProperty, data.IdTowaru);
			LoadProperty<System.Nullable<decimal>>(IloscProperty, data.Ilosc);
			if (data.towTowar != null)
			{
				LoadProperty<string>(IndeksProperty, data.towTowar.Indeks);
				LoadProperty<string>(NazwaOpakowaniaProperty, data.towTowar.Nazwa);
			}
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
			System.Nullable<long> id = null;
			ctx.addtowOpakowanieJednostkiMiary(ref id, ReadProperty<System.Nullable<int>>(IdJednostkiMiaryProperty), ReadProperty<System.Nullable<long>>(IdTowaruProperty), ReadProperty<System.Nullable<decimal>>(IloscProperty), Ops.CurrentSession.UserIdInt);
			LoadProperty<long>(IdOpakowaniaJednostkiMiaryProperty, id.Value);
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
				ctx.updatetowOpakowanieJednostkiMiary(ReadProperty<long>(IdOpakowaniaJednostkiMiaryProperty), ReadProperty<System.Nullable<int>>(IdJednostkiMiaryProperty), ReadProperty<System.Nullable<long>>(IdTowaruProperty), ReadProperty<System.Nullable<decimal>>(IloscProperty), Ops.CurrentSession.UserIdInt);
		}

		protected override void DataPortal_DeleteSelf()
		{
			if (_Ctx == null)
			{
				using (DAL.DaLinqDataContext ctx = ConstantsBusinessEntities.NewLinqDataContext())
					ctx.deletetowOpakowanieJednostkiMiary(ReadProperty<long>(IdOpakowaniaJednostkiMiaryProperty));
			}
			else
				_Ctx.deletetowOpakowanieJednostkiMiary(ReadProperty<long>(IdOpakowaniaJednostkiMiaryProperty));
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
