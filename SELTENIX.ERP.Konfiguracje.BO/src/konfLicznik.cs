using System;
using System.Linq;
using System.Transactions;
using Csla;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Konfiguracje.BO.DAL;
using SELTENIX.ERP.Konfiguracje.Interfaces;

namespace SELTENIX.ERP.Konfiguracje.BO
{
	/// <summary>
	/// A named counter (dbo.konfLicznik) as the counters browser edits it (the module pattern of
	/// konfWartoscParametru: stored through the Generated* procedures, with the user's id).
	/// </summary>
	[Serializable()]
	public class konfLicznik : BOBase<konfLicznik>, IBusinessElement, IUid, IFieldsProvider
	{
		public static PropertyInfo<int> IdLicznikaProperty = RegisterProperty<int>(typeof(konfLicznik), new PropertyInfo<int>("IdLicznika"));
		public static PropertyInfo<string> NazwaLicznikaProperty = RegisterProperty<string>(typeof(konfLicznik), new PropertyInfo<string>("NazwaLicznika"));
		public static PropertyInfo<int> LicznikProperty = RegisterProperty<int>(typeof(konfLicznik), new PropertyInfo<int>("Licznik"));
		public static PropertyInfo<DateTime?> DataUtworzeniaProperty = RegisterProperty<DateTime?>(typeof(konfLicznik), new PropertyInfo<DateTime?>("DataUtworzenia"));
		public static PropertyInfo<DateTime?> DataOstatniegoUzycjaProperty = RegisterProperty<DateTime?>(typeof(konfLicznik), new PropertyInfo<DateTime?>("DataOstatniegoUzycja"));

		private konfLicznik()
		{
		}

		public int IdLicznika { get { return GetProperty(IdLicznikaProperty); } }
		public string NazwaLicznika { get { return GetProperty(NazwaLicznikaProperty); } set { SetProperty(NazwaLicznikaProperty, value); } }
		public int Licznik { get { return GetProperty(LicznikProperty); } set { SetProperty(LicznikProperty, value); } }
		public DateTime? DataUtworzenia { get { return GetProperty(DataUtworzeniaProperty); } set { SetProperty(DataUtworzeniaProperty, value); } }
		public DateTime? DataOstatniegoUzycja { get { return GetProperty(DataOstatniegoUzycjaProperty); } set { SetProperty(DataOstatniegoUzycjaProperty, value); } }

		public object Uid { get { return IdLicznika; } }
		public string LookupText { get { return NazwaLicznika; } }
		public bool IsEntityDirty() { return IsDirty; }
		public Csla.Core.FieldManager.FieldDataManager GetFields() { return FieldManager; }

		protected override object GetIdValue()
		{
			return IdLicznika;
		}

		public static konfLicznik New()
		{
			var item = new konfLicznik();
			item.DataPortal_Create();
			item.MarkClean();
			return item;
		}

		public static void BeginNew(EventHandler<DataPortalResult<konfLicznik>> handlercompleted)
		{
			var dp = new DataPortal<konfLicznik>();
			dp.CreateCompleted += handlercompleted;
			dp.BeginCreate();
		}

		public static void BeginGet(int id, EventHandler<DataPortalResult<konfLicznik>> handlercompleted)
		{
			var dp = new DataPortal<konfLicznik>();
			dp.FetchCompleted += handlercompleted;
			dp.BeginFetch(new SingleCriteria<konfLicznik, int>(id));
		}

		public static void Delete(CriteriaBase criteria)
		{
			DataPortal.Delete<konfLicznik>(criteria);
		}

		public static void BeginDelete(int id, EventHandler<DataPortalResult<konfLicznik>> handlercompleted)
		{
			var dp = new DataPortal<konfLicznik>();
			dp.DeleteCompleted += handlercompleted;
			dp.BeginDelete(new SingleCriteria<konfLicznik, int>(id));
		}

		internal static konfLicznik GetChild(DAL.konfLicznik data, DaLinqDataContext ctx)
		{
			var item = new konfLicznik();
			item.Ctx = ctx;
			item.Load(data);
			item.MarkAsChild();
			item.MarkOld();
			return item;
		}

		private void Load(DAL.konfLicznik data)
		{
			LoadProperty(IdLicznikaProperty, data.IdLicznika);
			LoadProperty(NazwaLicznikaProperty, data.NazwaLicznika);
			LoadProperty(LicznikProperty, data.Licznik);
			LoadProperty(DataUtworzeniaProperty, data.DataUtworzenia);
			LoadProperty(DataOstatniegoUzycjaProperty, data.DataOstatniegoUzycja);
		}

		protected override void DataPortal_Create()
		{
			ValidationRules.CheckRules();
		}

		private void DataPortal_Fetch(SingleCriteria<konfLicznik, int> criteria)
		{
			this.criteria = criteria;
			using (var ctx = ConstantsBusinessEntities.NewLinqDataContext())
			{
				DAL.konfLicznik data = ctx.konfLiczniks.FirstOrDefault(p => p.IdLicznika == criteria.Value);
				if (data == null)
					throw new GinaException("ElementZostalWMiedzyczasieUsuniety", criteria.Value);
				Load(data);
			}
		}

		private static int UserId
		{
			get { return Int32.Parse(Ops.CurrentSession.User.UserId); }
		}

		protected override void DataPortal_Insert()
		{
			Run(BoOperationEnum.Insert, ctx =>
			{
				int? id = null;
				ctx.addkonfLicznik(ref id, NazwaLicznika, Licznik, DataUtworzenia, DataOstatniegoUzycja, UserId);
				LoadProperty(IdLicznikaProperty, id.Value);
				BoServerPermissions.CheckOne(this, BoServerPermissions.Create);
			});
			WasNew = true;
		}

		protected override void DataPortal_Update()
		{
			Run(BoOperationEnum.Update, ctx =>
			{
				ctx.updatekonfLicznik(IdLicznika, NazwaLicznika, Licznik, DataUtworzenia, DataOstatniegoUzycja, UserId);
				BoServerPermissions.CheckOne(this, BoServerPermissions.Update);
			});
		}

		protected override void DataPortal_DeleteSelf()
		{
			Run(BoOperationEnum.Delete, ctx => ctx.deletekonfLicznik(IdLicznika));
		}

		private void DataPortal_Delete(SingleCriteria<konfLicznik, int> criteria)
		{
			Run(BoOperationEnum.Delete, ctx => ctx.deletekonfLicznik(criteria.Value));
		}

		private void DataPortal_Delete(SingleCriteria<konfLicznik, object> criteria)
		{
			Run(BoOperationEnum.Delete, ctx => ctx.deletekonfLicznik(Convert.ToInt32(criteria.Value)));
		}

		/// <summary>
		/// Runs a change in the caller's data context, or in a new one within its own transaction.
		/// </summary>
		private void Run(BoOperationEnum operation, Action<DaLinqDataContext> change)
		{
			if (_Ctx != null)
			{
				change(_Ctx);
				return;
			}
			using (TransactionScope tr = TransactionScopeNew(operation))
			{
				using (var ctx = ConstantsBusinessEntities.NewLinqDataContext())
					change(ctx);
				tr.Complete();
			}
		}
	}
}
