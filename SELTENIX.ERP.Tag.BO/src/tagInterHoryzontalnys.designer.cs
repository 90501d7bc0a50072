namespace SELTENIX.ERP.Tag.BO
{
	using System;
	using Csla;
	using Csla.Core;
	using Csla.Data;
	using Csla.Rules;
	using Csla.Rules.CommonRules;
	using Csla.Serialization;
	using Csla.Serialization.Mobile;
	using SELTENIX.ERP.Tag.BO.DAL;
	using System.Linq;
	using System.Linq.Expressions;
	using SELTENIX.ERP.CslaExtensions;

	[Serializable]
	[System.Reflection.Obfuscation(Exclude = true)]
	public class  tagInterHoryzontalnys : BLBase<tagInterHoryzontalnys, tagInterHoryzontalny>, SELTENIX.Core.Interfaces.IChildParentMember, SELTENIX.Core.Interfaces.ISavableExtended
	{
		#region iChild

		public object GetParent()
		{
			return base.Parent;
		}

		public bool IsChild
		{
			get 
			{			
				return base.IsChild;			
			}
		}

		#endregion 
		
		#region DataPortal
	
		private void DataPortal_Fetch()
		{
			if (_Ctx == null)
			{
				using (var ctx = SELTENIX.ERP.Tag.BO.ConstantsBusinessEntities.NewLinqDataContext())
				{
					DataPortal_Fetch_Generated(ctx);
				}
			}
			else
			{
				DataPortal_Fetch_Generated(_Ctx);
			}
		}

		private void DataPortal_Fetch_Generated(SELTENIX.ERP.Tag.BO.DAL.DaLinqDataContext ctx)
		{
			this.RaiseListChangedEvents = false;
			foreach (SELTENIX.ERP.Tag.BO.DAL.tagInterHoryzontalny item in ctx.tagInterHoryzontalnys)
				this.Add(tagInterHoryzontalny.GetChild(item));
			this.RaiseListChangedEvents = true;
		}

		private void DataPortal_Fetch(SqlQueryCriteria value)
		{
			if (_Ctx == null)
			{
				using (var ctx = SELTENIX.ERP.Tag.BO.ConstantsBusinessEntities.NewLinqDataContext())
				{
					DataPortal_Fetch_SqlQueryCriteria_Generated(value, ctx);
				}
			}
			else
			{
				DataPortal_Fetch_SqlQueryCriteria_Generated(value, _Ctx);
			}
		}

		private void DataPortal_Fetch_SqlQueryCriteria_Generated(SqlQueryCriteria value, SELTENIX.ERP.Tag.BO.DAL.DaLinqDataContext ctx)
		{
			this.criteria = value;
			
			
			this.RaiseListChangedEvents = false;
			var rows = ctx.ExecuteQuery<SELTENIX.ERP.Tag.BO.DAL.tagInterHoryzontalny>("select * from [dbo].[tagInterHoryzontalny] where " + value.SqlQuery, new object[] { });
			foreach (SELTENIX.ERP.Tag.BO.DAL.tagInterHoryzontalny item in rows)
				this.Add(tagInterHoryzontalny.GetChild(item));
			this.RaiseListChangedEvents = true;
		}

       [Transactional(TransactionalTypes.TransactionScope)]
		protected override void DataPortal_Update()
		{
			this.RaiseListChangedEvents = false;
			Child_Update();
			this.RaiseListChangedEvents = true;
		}

		private void Child_Fetch(SELTENIX.ERP.Tag.BO.DAL.tagInterHoryzontalny[] values)
		{
			this.RaiseListChangedEvents = false;
			foreach (SELTENIX.ERP.Tag.BO.DAL.tagInterHoryzontalny item in values)
				this.Add(tagInterHoryzontalny.GetChild(item));
			this.RaiseListChangedEvents = true;
		}

		#endregion 

		#region Factory Methods

		public static tagInterHoryzontalnys New()
		{
			tagInterHoryzontalnys  item = null;
			if (Csla.ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Server)
			{
				item = new tagInterHoryzontalnys();
				item.DataPortal_Create();
			}
			else
				item = Csla.DataPortal.Create<tagInterHoryzontalnys>();				
			return item;
		}

		internal static tagInterHoryzontalnys New(SELTENIX.ERP.Tag.BO.DAL.DaLinqDataContext ctx)
		{
			tagInterHoryzontalnys  item = null;
			if (Csla.ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Server)
			{
				item = new tagInterHoryzontalnys();
				item.Ctx = ctx;
				item.DataPortal_Create();
			}
			else
				item = Csla.DataPortal.Create<tagInterHoryzontalnys>();				
			return item;
		}

		public static tagInterHoryzontalnys NewChild()
		{
			tagInterHoryzontalnys  item = null;
			if (Csla.ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Server)
			{
				item = new tagInterHoryzontalnys();
				item.DataPortal_Create();
			}
			else
				item = Csla.DataPortal.Create<tagInterHoryzontalnys>();				
			item.MarkAsChild();
			return item;
		}

		internal static tagInterHoryzontalnys NewChild(SELTENIX.ERP.Tag.BO.DAL.DaLinqDataContext ctx)
		{
			tagInterHoryzontalnys  item = null;
			if (Csla.ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Server)
			{
				item = new tagInterHoryzontalnys();
				item.Ctx = ctx;
				item.DataPortal_Create();
			}
			else
				item = Csla.DataPortal.Create<tagInterHoryzontalnys>();				
			item.MarkAsChild();
			return item;
		}

		public static tagInterHoryzontalnys NewChild(Csla.CriteriaBase criteria)
		{
			tagInterHoryzontalnys  item = null;
			if (Csla.ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Server)
			{
				item = new tagInterHoryzontalnys();
				item.DataPortal_Create();
			}
			else
				item = Csla.DataPortal.Create<tagInterHoryzontalnys>(criteria);				
			foreach (tagInterHoryzontalny child in item)
			{
				child.criteria = criteria;
			}
			item.criteria = criteria;
			item.MarkAsChild();
			return item;
		}

		internal static tagInterHoryzontalnys NewChild(Csla.CriteriaBase criteria, SELTENIX.ERP.Tag.BO.DAL.DaLinqDataContext ctx)
		{
			tagInterHoryzontalnys  item = null;
			if (Csla.ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Server)
			{
				item = new tagInterHoryzontalnys();
				item.Ctx = ctx;
				item.DataPortal_Create();
			}
			else
				item = Csla.DataPortal.Create<tagInterHoryzontalnys>(criteria);				
			foreach (tagInterHoryzontalny child in item)
			{
				child.criteria = criteria;
			}
			item.criteria = criteria;
			item.MarkAsChild();
			return item;
		}

		internal static tagInterHoryzontalnys Get(SELTENIX.ERP.Tag.BO.DAL.tagInterHoryzontalny[] values)
		{
			var item = new tagInterHoryzontalnys();
			item.Child_Fetch(values);
			return item;
		}

		internal static tagInterHoryzontalnys GetChild(SELTENIX.ERP.Tag.BO.DAL.tagInterHoryzontalny[] values)
		{
			var item = new tagInterHoryzontalnys();
			item.Child_Fetch(values);
			item.MarkAsChild();
			return item;
		}

		public static tagInterHoryzontalnys Get()
		{
			tagInterHoryzontalnys  item = null;
			if (Csla.ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Server)
			{
				item = new tagInterHoryzontalnys();
				item.DataPortal_Fetch();
			}
			else
				item = Csla.DataPortal.Fetch<tagInterHoryzontalnys>();				
			return item;
		}

		internal static tagInterHoryzontalnys Get(SELTENIX.ERP.Tag.BO.DAL.DaLinqDataContext ctx)
		{
			tagInterHoryzontalnys  item = null;
			if (Csla.ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Server)
			{
				item = new tagInterHoryzontalnys();
				item.Ctx = ctx;
				item.DataPortal_Fetch();
			}
			else
				item = Csla.DataPortal.Fetch<tagInterHoryzontalnys>();				
			return item;
		}

		
		internal static tagInterHoryzontalnys Get(Csla.CriteriaBase criteria)
		{
			tagInterHoryzontalnys item = null;
			if (Csla.ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Server)
			{
				item = new tagInterHoryzontalnys();
				item.DataPortal_Fetch(criteria);
			}
			else
				item = Csla.DataPortal.Fetch<tagInterHoryzontalnys>(criteria);

			foreach (tagInterHoryzontalny child in item)
			{
				child.criteria = criteria;
			}
			return item;
		}

		internal static tagInterHoryzontalnys Get(Csla.CriteriaBase criteria, SELTENIX.ERP.Tag.BO.DAL.DaLinqDataContext ctx)
		{
			tagInterHoryzontalnys item = null;
			if (Csla.ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Server)
			{
				item = new tagInterHoryzontalnys();
				item.Ctx = ctx;
				item.DataPortal_Fetch(criteria);
			}
			else
				item = Csla.DataPortal.Fetch<tagInterHoryzontalnys>(criteria);

			foreach (tagInterHoryzontalny child in item)
			{
				child.criteria = criteria;
			}
			return item;
		}

		public static tagInterHoryzontalnys GetChild(Csla.CriteriaBase criteria)
		{
			tagInterHoryzontalnys item = null;
			if (Csla.ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Server)
			{
				item = new tagInterHoryzontalnys();
				item.DataPortal_Fetch(criteria);
			}
			else
				item = Csla.DataPortal.Fetch<tagInterHoryzontalnys>(criteria);				
			foreach (tagInterHoryzontalny child in item)
			{
				child.criteria = criteria;
			}
			item.criteria = criteria;
			item.MarkAsChild();
			return item;
		}

		internal static tagInterHoryzontalnys GetChild(Csla.CriteriaBase criteria, SELTENIX.ERP.Tag.BO.DAL.DaLinqDataContext ctx)
		{
			tagInterHoryzontalnys item = null;
			if (Csla.ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Server)
			{
				item = new tagInterHoryzontalnys();
				item.Ctx = ctx;
				item.DataPortal_Fetch(criteria);
			}
			else
				item = Csla.DataPortal.Fetch<tagInterHoryzontalnys>(criteria);				
			foreach (tagInterHoryzontalny child in item)
			{
				child.criteria = criteria;
			}
			item.criteria = criteria;
			item.MarkAsChild();
			return item;
		}

		

		public static void BeginGet(EventHandler<Csla.DataPortalResult<tagInterHoryzontalnys>> handlercompleted)
		{
			var dp = new Csla.DataPortal<tagInterHoryzontalnys>();
			dp.FetchCompleted += handlercompleted;
			dp.BeginFetch();
		}

		public static void BeginGet(Csla.CriteriaBase criteria, EventHandler<Csla.DataPortalResult<tagInterHoryzontalnys>> handlercompleted)
		{
			var dp = new Csla.DataPortal<tagInterHoryzontalnys>();
			dp.FetchCompleted += handlercompleted;
			dp.BeginFetch(criteria);
		}

		public static void BeginGetChild(Csla.CriteriaBase criteria, EventHandler<Csla.DataPortalResult<tagInterHoryzontalnys>> handlercompleted)
		{
			var dp = new Csla.DataPortal<tagInterHoryzontalnys>();
			dp.FetchCompleted += (sender, result) =>
			{
				if (result.Object == null) return;
				var item = result.Object;
				foreach (tagInterHoryzontalny child in item)
				{
					child.criteria = criteria;
				}
				item.criteria = criteria;
				item.MarkAsChild();
			};
			dp.FetchCompleted += handlercompleted;
			dp.BeginFetch(criteria);
		}

		public static void BeginNewChild(Csla.CriteriaBase criteria, EventHandler<Csla.DataPortalResult<tagInterHoryzontalnys>> handlercompleted)
		{
			var dp = new Csla.DataPortal<tagInterHoryzontalnys>();
			dp.CreateCompleted += (sender, result) =>
			{
				if (result.Object == null) return;
				var item = result.Object;
				foreach (tagInterHoryzontalny child in item)
				{
					child.criteria = criteria;
				}
				item.criteria = criteria;
				item.MarkAsChild();
			};
			
			dp.CreateCompleted += handlercompleted;
			dp.BeginCreate();
		}

		public static tagInterHoryzontalnys GetChild(SqlQueryCriteria value)
		{
			tagInterHoryzontalnys item = null;
			if (Csla.ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Server)
			{
				item = new tagInterHoryzontalnys();
				item.DataPortal_Fetch(value);
				item.MarkAsChild();
			}
			else
				item = Csla.DataPortal.Fetch<tagInterHoryzontalnys>(value);				
			item.MarkAsChild();
			return item;
		}

		internal static tagInterHoryzontalnys GetChild(SqlQueryCriteria value, SELTENIX.ERP.Tag.BO.DAL.DaLinqDataContext ctx)
		{
			tagInterHoryzontalnys item = null;
			if (Csla.ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Server)
			{
				item = new tagInterHoryzontalnys();
				item.Ctx = ctx;
				item.DataPortal_Fetch(value);
				item.MarkAsChild();
			}
			else
				item = Csla.DataPortal.Fetch<tagInterHoryzontalnys>(value);				
			item.MarkAsChild();
			return item;
		}

		public static tagInterHoryzontalnys Get(SqlQueryCriteria value)
		{
			tagInterHoryzontalnys item = null;
			if (Csla.ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Server)
			{
				item = new tagInterHoryzontalnys();
				item.DataPortal_Fetch(value);
			}
			else
				item = Csla.DataPortal.Fetch<tagInterHoryzontalnys>(value);
			return item;
		}

		internal static tagInterHoryzontalnys Get(SqlQueryCriteria value, SELTENIX.ERP.Tag.BO.DAL.DaLinqDataContext ctx)
		{
			tagInterHoryzontalnys item = null;
			if (Csla.ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Server)
			{
				item = new tagInterHoryzontalnys();
				item.Ctx = ctx;
				item.DataPortal_Fetch(value);
			}
			else
				item = Csla.DataPortal.Fetch<tagInterHoryzontalnys>(value);
			return item;
		}

		#endregion

        protected override void DataPortal_Fetch(object criteria)
        {
            base.DataPortal_Fetch(criteria);
        }

		#region Constructor

		private tagInterHoryzontalnys()
		{
            AllowNew = true;			
        }
		
		#endregion Constructor
		#region CHANGED

		protected override object AddNewCore()
		{
			object result = AddNewCore_Generated();
			return result;
		}

		private object AddNewCore_Generated()
		{
			tagInterHoryzontalny item;
			if (this.criteria != null)
				item = SELTENIX.ERP.Tag.BO.tagInterHoryzontalny.NewChild(this.criteria);
			else
				item = SELTENIX.ERP.Tag.BO.tagInterHoryzontalny.NewChild();
			this.Add(item);
			return item;
		}

		#endregion 


		#region SKIP
		void SELTENIX.Core.Interfaces.ISavableExtended.BeginSave(EventHandler<Csla.Core.SavedEventArgs> handler)=> base.BeginSave(handler);
		#endregion
	}
}
