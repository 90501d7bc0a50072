using System;
using System.Collections.Generic;
using Csla;
using Csla.Data;
using Csla.Threading;
using Csla.Core;


using System.Linq;
using SmartAssembly.Attributes;
using System.Linq.Expressions;
using System.Data.Linq;
using SELTENIX.ERP.EDI.BO.DAL;

namespace SELTENIX.ERP.EDI.BO
{
[Serializable]
	public class ediDokumentHandlowys : BLBase<ediDokumentHandlowys, ediDokumentHandlowy>, SELTENIX.Core.Interfaces.ISavableExtended, SELTENIX.Core.Interfaces.IChildParentMember
	{
		
        public static ediDokumentHandlowys New()
        {
			ediDokumentHandlowys returnValue = null;
			bool cancel = false;
			if (!cancel)
			{
				returnValue = new ediDokumentHandlowys();
				returnValue.DataPortal_Create();
			}
			return returnValue;
		}
		internal static ediDokumentHandlowys New(DaLinqDataContext ctx)
		{
			ediDokumentHandlowys returnValue = null;
			bool cancel = false;
			if (!cancel)
			{
				returnValue = new ediDokumentHandlowys();
				returnValue.Ctx = ctx;
				returnValue.DataPortal_Create();
			}
			return returnValue;
		}

		public static ediDokumentHandlowys NewChild()
        {
            ediDokumentHandlowys returnValue = null;
			bool cancel = false;
			if (!cancel)
			{
				returnValue = new ediDokumentHandlowys();
				returnValue.DataPortal_Create();
				returnValue.MarkAsChild();
			}
			return returnValue;
		}

		internal static ediDokumentHandlowys NewChild(DaLinqDataContext ctx)
		{
			ediDokumentHandlowys returnValue = null;
			bool cancel = false;
			if (!cancel)
			{
				returnValue = new ediDokumentHandlowys();
				returnValue.Ctx = ctx;
				returnValue.DataPortal_Create();
				returnValue.MarkAsChild();
			}
			return returnValue;
		}

		public static ediDokumentHandlowys NewChild(CriteriaBase criteria)
		{
			ediDokumentHandlowys returnValue = null;
			bool cancel = false;
			if (!cancel)
			{
				returnValue = new ediDokumentHandlowys();
				returnValue.DataPortal_Create();
				foreach (ediDokumentHandlowy obj in returnValue)
				{
					obj.criteria = criteria;
				}
				returnValue.criteria = criteria;
				returnValue.MarkAsChild();
			}
			return returnValue;
		}

		internal static ediDokumentHandlowys NewChild(CriteriaBase criteria, DaLinqDataContext ctx)
		{
			ediDokumentHandlowys returnValue = null;
			bool cancel = false;
			if (!cancel)
			{
				returnValue = new ediDokumentHandlowys();
				returnValue.Ctx = ctx;
                Csla.Reflection.MethodCaller.CallMethod(returnValue,"DataPortal_Create", criteria);
				foreach (ediDokumentHandlowy obj in returnValue)
				{
					obj.criteria = criteria;
				}
				returnValue.criteria = criteria;
				returnValue.MarkAsChild();
			}
			return returnValue;
		}
		internal static ediDokumentHandlowys Get(SELTENIX.ERP.EDI.BO.DAL.ediDokumentHandlowy[] values)
		{
			ediDokumentHandlowys returnValue = new ediDokumentHandlowys();
			returnValue.Child_Fetch(values);
			return returnValue;
		}

		internal static ediDokumentHandlowys GetChild(SELTENIX.ERP.EDI.BO.DAL.ediDokumentHandlowy[] values)
		{
			ediDokumentHandlowys returnValue = new ediDokumentHandlowys();
			returnValue.Child_Fetch(values);
			returnValue.MarkAsChild();
			return returnValue;
		}

		public static ediDokumentHandlowys Get()
		{
			ediDokumentHandlowys returnValue = null;
			bool cancel = false;
			if (!cancel)
			{
			if ((Csla.ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Client))
			{
				returnValue = new ediDokumentHandlowys();
				returnValue.DataPortal_Fetch();
			}
			else
				returnValue = DataPortal.Fetch<ediDokumentHandlowys>();
			}
			return returnValue;
		}
		internal static ediDokumentHandlowys Get(DaLinqDataContext ctx)
		{
			ediDokumentHandlowys returnValue = null;
			bool cancel = false;
			if (!cancel)
			{
			if ((Csla.ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Client))
			{
				returnValue = new ediDokumentHandlowys();
				returnValue.Ctx = ctx;
				returnValue.DataPortal_Fetch();
			}
			else
				returnValue = DataPortal.Fetch<ediDokumentHandlowys>();
			}
			return returnValue;
		}
		internal static ediDokumentHandlowys Get(CriteriaBase criteria)
		{
			ediDokumentHandlowys returnValue = null;
			bool cancel = false;
			if (!cancel)
			{
			if ((Csla.ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Client))
			{
				returnValue = new ediDokumentHandlowys();
				Csla.Reflection.MethodCaller.CallMethod(returnValue, "DataPortal_Fetch", criteria);
			}
			else
				returnValue = DataPortal.Fetch<ediDokumentHandlowys>(criteria);
				foreach (ediDokumentHandlowy obj in returnValue)
				{
					obj.criteria = criteria;
				}
			}
			return returnValue;
		}
		internal static ediDokumentHandlowys Get(CriteriaBase criteria, DaLinqDataContext ctx)
		{
			ediDokumentHandlowys returnValue = null;
			bool cancel = false;
			if (!cancel)
			{
			if ((Csla.ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Client))
			{
				returnValue = new ediDokumentHandlowys();
				returnValue.Ctx = ctx;
				Csla.Reflection.MethodCaller.CallMethod(returnValue, "DataPortal_Fetch", criteria);
			}
			else
				returnValue = DataPortal.Fetch<ediDokumentHandlowys>(criteria);
				foreach (ediDokumentHandlowy obj in returnValue)
				{
					obj.criteria = criteria;
				}
			}
			return returnValue;
		}

		public static ediDokumentHandlowys GetChild(CriteriaBase criteria)
		{
			ediDokumentHandlowys returnValue = null;
			bool cancel = false;
			if (!cancel)
			{
			if ((Csla.ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Client))
			{
				returnValue = new ediDokumentHandlowys();
				Csla.Reflection.MethodCaller.CallMethod(returnValue, "DataPortal_Fetch", criteria);
			}
			else
				returnValue = DataPortal.Fetch<ediDokumentHandlowys>(criteria);
				foreach (ediDokumentHandlowy obj in returnValue)
				{
					obj.criteria = criteria;
				}
				returnValue.criteria = criteria;
				returnValue.MarkAsChild();
			}
			return returnValue;
		}
		internal static ediDokumentHandlowys GetChild(CriteriaBase criteria, DaLinqDataContext ctx)
		{
			ediDokumentHandlowys returnValue = null;
			bool cancel = false;
			if (!cancel)
			{
			if ((Csla.ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Client))
			{
				returnValue = new ediDokumentHandlowys();
				returnValue.Ctx = ctx;
				Csla.Reflection.MethodCaller.CallMethod(returnValue, "DataPortal_Fetch", criteria);
			}
			else
				returnValue = DataPortal.Fetch<ediDokumentHandlowys>(criteria);
				foreach (ediDokumentHandlowy obj in returnValue)
				{
					obj.criteria = criteria;
				}
				returnValue.criteria = criteria;
				returnValue.MarkAsChild();
			}
			return returnValue;
		}
		public static void BeginGet(EventHandler<DataPortalResult<ediDokumentHandlowys>> handlercompleted)
        {
			DataPortal<ediDokumentHandlowys> dp = new DataPortal<ediDokumentHandlowys>();
			dp.FetchCompleted += handlercompleted;
			dp.BeginFetch();
		}
		public static void BeginGet(Csla.CriteriaBase criteria, EventHandler<DataPortalResult<ediDokumentHandlowys>> handlercompleted)
        {
			DataPortal<ediDokumentHandlowys> dp = new DataPortal<ediDokumentHandlowys>();
			dp.FetchCompleted += handlercompleted;
			dp.BeginFetch(criteria);
		}
		public static void BeginGetChild(Csla.CriteriaBase criteria, EventHandler<DataPortalResult<ediDokumentHandlowys>> handlercompleted)
        {
			DataPortal<ediDokumentHandlowys> dp = new DataPortal<ediDokumentHandlowys>();
			dp.FetchCompleted += (sender, result) =>
						{
							if (result.Object == null) return;
							foreach (ediDokumentHandlowy obj in result.Object)
							{
								obj.criteria = criteria;
							}
							result.Object.criteria = criteria;
							result.Object.MarkAsChild();
						};
			dp.FetchCompleted += handlercompleted;
			dp.BeginFetch(criteria);
		}
		public static void BeginNewChild(Csla.CriteriaBase criteria, EventHandler<DataPortalResult<ediDokumentHandlowys>> handlercompleted)
        {
			DataPortal<ediDokumentHandlowys> dp = new DataPortal<ediDokumentHandlowys>();
			dp.CreateCompleted += (sender, result) =>
						{
							if (result.Object == null) return;
							foreach (ediDokumentHandlowy obj in result.Object)
							{
								obj.criteria = criteria;
							}
							result.Object.criteria = criteria;
							result.Object.MarkAsChild();
						};
			dp.CreateCompleted += handlercompleted;
			dp.BeginCreate();
		}
		
		public ediWariant GetParentediWariant()
		{
			if (this.Parent == null)
				return null;
			return this.Parent as ediWariant;
		}

		#region "Criteria"


        #region "ediWariantCriteria"
        [Serializable()]
        public class ediWariantCriteria : CriteriaBase, ICacheDependency
        {
            #region " Properties "
            /// <summary>
            /// Zwraca lub ustawia warunek selekcji po polu IdWariantu
            /// </summary>
            /// <value></value>
            /// <returns></returns>
            private int _IdWariantu;
            public int IdWariantu
            {
                get { return _IdWariantu; }
                set { _IdWariantu = value; }
            }
            #endregion

            private ediWariantCriteria() : base(typeof(ediDokumentHandlowys.ediWariantCriteria)) { }

            /// <summary>
            /// Konstruktor klasy ediWariantCriteria
            /// </summary>
            /// <param name="idwariantu"></param>
            public ediWariantCriteria(int idwariantu) : base(typeof(ediDokumentHandlowys.ediWariantCriteria))
            {
                this.IdWariantu = idwariantu;
            }

            #region "CacheDependency"

            public string GetCacheDepedencyCommand()
            {
                return "select [RowVersion] from [dbo].[ediDokumentHandlowy] where  IdWariantu=" + IdWariantu.ToString();
            }
            #endregion

            #region " Serialization "

			protected override void OnGetState(Csla.Serialization.Mobile.SerializationInfo info, Csla.Core.StateMode mode)
			{
				info.AddValue("IdWariantu", this.IdWariantu);
				base.OnGetState(info, mode);
			}

			protected override void OnSetState(Csla.Serialization.Mobile.SerializationInfo info, Csla.Core.StateMode mode)
			{
				this.IdWariantu = (int)info.Values["IdWariantu"].Value;
				base.OnSetState(info, mode);
			}
            #endregion
		}
        #endregion



        #endregion

#if (!SILVERLIGHT)

		/// <summary>
		/// Wykonuje okodowaną w tej klasie operację <see cref="FetchByIdediWariant_Criteria"/> w taki sposób, że pobiera wynik ze źródła danych, a nie z domyślej ustawionej bazy danych. Jest to obiekt potomny. 
		/// </summary>
		/// <param name="value"></param>
		/// <returns><see cref="ediDokumentHandlowys"/> obiekt z danymi</returns>
		/// <remarks> Obiekty z klasy potomnej zawarte w zwracanym obiekcie mają załadowane dane poprzez okodowaną w tej klasie operację <see cref="ediDokumentHandlowys.FetchByIdediWariant_Criteria"/> ze źródła danych.</remarks>
public static ediDokumentHandlowys GetChild(ediWariantCriteria value)
		{
			ediDokumentHandlowys returnValue = null;
			bool cancel = false;

			if (!cancel)
			{
				if (Csla.ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Client)
				{
					returnValue = new ediDokumentHandlowys();
					returnValue.DataPortal_Fetch(value);
					returnValue.MarkAsChild();
				}
				else
					returnValue = DataPortal.FetchChild<ediDokumentHandlowys>(value);
			}

			return returnValue;
		}

		internal static ediDokumentHandlowys GetChild(ediWariantCriteria value, DaLinqDataContext ctx)
		{
			ediDokumentHandlowys returnValue = null;
			bool cancel = false;

			if (!cancel)
			{
				if (Csla.ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Client)
				{
					returnValue = new ediDokumentHandlowys();
				returnValue.Ctx = ctx;
					returnValue.DataPortal_Fetch(value);
					returnValue.MarkAsChild();
				}
				else
					returnValue = DataPortal.FetchChild<ediDokumentHandlowys>(value);
			}

			return returnValue;
		}
		
		/// <summary>
		/// Wykonuje okodowaną w tej klasie operację <see cref="FetchByIdediWariant_Criteria"/> w taki sposób, że pobiera wynik ze źródła danych, a nie z domyślej ustawionej bazy danych. 
		/// </summary>
		/// <param name="value"></param>
		/// <returns><see cref="ediDokumentHandlowys"/> obiekt z danymi</returns>
		
		public static ediDokumentHandlowys Get(ediWariantCriteria value)
		{
			ediDokumentHandlowys returnValue = null;
			bool cancel = false;

			if (!cancel)
			{
				if (Csla.ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Client)
				{
					returnValue = new ediDokumentHandlowys();
					returnValue.DataPortal_Fetch(value);
				}
				else
					returnValue = DataPortal.Fetch<ediDokumentHandlowys>(value);
			}

			return returnValue;
		}

		internal static ediDokumentHandlowys Get(ediWariantCriteria value, DaLinqDataContext ctx)
		{
			ediDokumentHandlowys returnValue = null;
			bool cancel = false;

			if (!cancel)
			{
				if (Csla.ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Client)
				{
					returnValue = new ediDokumentHandlowys();
				returnValue.Ctx = ctx;
					returnValue.DataPortal_Fetch(value);
				}
				else
					returnValue = DataPortal.Fetch<ediDokumentHandlowys>(value);
			}

			return returnValue;
		}
#endif






		#region "SqlQueryCriteria"
		
#if (!SILVERLIGHT)

		/// <summary>
		/// Wykonuje okodowaną w tej klasie operację <see cref="FetchRetriveBySqlQuery"/> w taki sposób, że pobiera wynik ze źródła danych, a nie z domyślej ustawionej bazy danych. 
		/// </summary>
		/// <param name="value"></param>
		/// <returns><see cref="ediDokumentHandlowys"/> obiekt z danymi</returns>
		
		public static ediDokumentHandlowys GetChild(SqlQueryCriteria value)
		{
			ediDokumentHandlowys returnValue = null;
			bool cancel = false;

			if (!cancel)
			{
				if (Csla.ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Client)
				{
					returnValue = new ediDokumentHandlowys();
					returnValue.DataPortal_Fetch(value);
					returnValue.MarkAsChild();
				}
				else
				{
					returnValue = DataPortal.Fetch<ediDokumentHandlowys>(value);
					returnValue.MarkAsChild();
				}
			}

			return returnValue;
		}

		internal static ediDokumentHandlowys GetChild(SqlQueryCriteria value, DaLinqDataContext ctx)
		{
			ediDokumentHandlowys returnValue = null;
			bool cancel = false;

			if (!cancel)
			{
				if (Csla.ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Client)
				{
					returnValue = new ediDokumentHandlowys();
				returnValue.Ctx = ctx;
					returnValue.DataPortal_Fetch(value);
					returnValue.MarkAsChild();
				}
				else
					returnValue = DataPortal.Fetch<ediDokumentHandlowys>(value);
			}

			returnValue.MarkAsChild();
			return returnValue;
		}
		
		/// <summary>
		/// Wykonuje okodowaną w tej klasie operację <see cref="FetchRetriveBySqlQuery"/> w taki sposób, że pobiera wynik ze źródła danych, a nie z domyślej ustawionej bazy danych. 
		/// </summary>
		/// <param name="value"></param>
		/// <returns><see cref="ediDokumentHandlowys"/> obiekt z danymi</returns>
		
		public static ediDokumentHandlowys Get(SqlQueryCriteria value)
		{
			ediDokumentHandlowys returnValue = null;
			bool cancel = false;

			if (!cancel)
			{
				if (Csla.ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Client)
				{
					returnValue = new ediDokumentHandlowys();
					returnValue.DataPortal_Fetch(value);
				}
				else
					returnValue = DataPortal.Fetch<ediDokumentHandlowys>(value);
			}

			return returnValue;
		}

		internal static ediDokumentHandlowys Get(SqlQueryCriteria value, DaLinqDataContext ctx)
		{
			ediDokumentHandlowys returnValue = null;
			bool cancel = false;

			if (!cancel)
			{
				if (Csla.ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Client)
				{
					returnValue = new ediDokumentHandlowys();
				returnValue.Ctx = ctx;
					returnValue.DataPortal_Fetch(value);
				}
				else
					returnValue = DataPortal.Fetch<ediDokumentHandlowys>(value);
			}

			return returnValue;
		}
#endif
		#endregion



		#region "DataPortal Overiding"
		[DoNotObfuscate]
		protected override void DataPortal_Fetch(object criteria)
		{
            if(criteria.GetType() == typeof(ediWariantCriteria))
            {
                ediWariantCriteria myCriteria = (ediWariantCriteria)criteria;
                DataPortal_Fetch(myCriteria);
                return;
            }
			base.DataPortal_Fetch(criteria);
		}
		#endregion


		
		#region "Constructors"
        /// <summary>
        /// Konstruktor klasy ediDokumentHandlowys
        /// </summary>
		private ediDokumentHandlowys()
        { 
			// prevent direct creation
			this.AllowNew = true;
		}

		protected override object AddNewCore()
		{
			bool cancel = false;
			object returnValue = null;
			if(!cancel) returnValue = this.AddNewCore_Generated();
			return returnValue;
		}

		private object AddNewCore_Generated()
		{
			ediDokumentHandlowy item;
			if (criteria != null)
				item = ediDokumentHandlowy.NewChild(criteria);
			else
				item = ediDokumentHandlowy.NewChild();
			this.Add(item);
			return item;
		}
		public object GetParent()
		{
			return this.Parent;
		}

		public bool IsChild { get { return base.IsChild; } }
		#endregion

		#region "Data Access - Fetch"
#if (!SILVERLIGHT)

		[DoNotObfuscate()]
		private void DataPortal_Fetch()
		{
			bool cancel = false;
			if (cancel) return;
			if(this._Ctx == null)
			{
				using (DaLinqDataContext ctx = ConstantsBusinessEntities.NewLinqDataContext())
				{
					this.DataPortal_Fetch_Generated(ctx);
				}
			}
				else
			{
				this.DataPortal_Fetch_Generated(this._Ctx); 
			}
		}
		private void DataPortal_Fetch_Generated(DaLinqDataContext ctx)
		{
			RaiseListChangedEvents = false;
			foreach (SELTENIX.ERP.EDI.BO.DAL.ediDokumentHandlowy item in ctx.ediDokumentHandlowys)
				this.Add(ediDokumentHandlowy.GetChild(item));
			RaiseListChangedEvents = true;
		}
		/// <summary>
		/// Operacja pobrania danych do obiektów powiązanych relacją 1:n z wariantem.
		/// </summary>
		/// <param name="value">Kryterium selekcji po polu IdWariantu</param>
		
		[DoNotObfuscate()]
		private void DataPortal_Fetch(ediWariantCriteria value)
		{
			bool cancel = false;
			if(cancel) return;
			if(this._Ctx == null)
			{
				using (DaLinqDataContext ctx = ConstantsBusinessEntities.NewLinqDataContext())
				{
					this.DataPortal_Fetch_ediWariantCriteria_Generated(value, ctx);
				}
			}
			else
			{
				this.DataPortal_Fetch_ediWariantCriteria_Generated(value, this._Ctx); 
			}
		}

		private void DataPortal_Fetch_ediWariantCriteria_Generated(ediWariantCriteria value, DaLinqDataContext ctx)
		{
		    criteria = value;
			RaiseListChangedEvents = false;
			var r = from item in ctx.ediDokumentHandlowys
					where item.IdWariantu == value.IdWariantu
					select item;
			foreach (SELTENIX.ERP.EDI.BO.DAL.ediDokumentHandlowy item in r)
				this.Add(ediDokumentHandlowy.GetChild(item, ctx));
			RaiseListChangedEvents = true;
		}
		/// <summary>
		/// Operacja pobrania danych, poprzez wskazany w parametrze warunek where.
		/// </summary>
		/// <param name="value">warunek selekcji</param>
		
		[DoNotObfuscate()]
		private void DataPortal_Fetch(SqlQueryCriteria value)
		{
			bool cancel = false;
			if(cancel) return;
			if(this._Ctx == null)
			{
				using (DaLinqDataContext ctx = ConstantsBusinessEntities.NewLinqDataContext())
				{
					this.DataPortal_Fetch_SqlQueryCriteria_Generated(value, ctx);
				}
			}
			else
			{
				this.DataPortal_Fetch_SqlQueryCriteria_Generated(value, this._Ctx); 
			}
		}
		private void DataPortal_Fetch_SqlQueryCriteria_Generated(SqlQueryCriteria value, DaLinqDataContext ctx)
		{
		    criteria = value;
			RaiseListChangedEvents = false;
			IEnumerable<SELTENIX.ERP.EDI.BO.DAL.ediDokumentHandlowy> r = ctx.ExecuteQuery<SELTENIX.ERP.EDI.BO.DAL.ediDokumentHandlowy>("select * from [dbo].[ediDokumentHandlowy] where " + value.SqlQuery);
			foreach (SELTENIX.ERP.EDI.BO.DAL.ediDokumentHandlowy item in r)
				this.Add(ediDokumentHandlowy.GetChild(item));
			RaiseListChangedEvents = true;
		}
		
#endif
		#endregion

		#region "Data Access - Update"
		[DoNotObfuscate()]
		[Transactional(TransactionalTypes.TransactionScope)]
		protected override void DataPortal_Update()
		{
			RaiseListChangedEvents = false;
			this.Child_Update();
			RaiseListChangedEvents = true;
		}
		#endregion


		#region "Data Access - Fetch Child"

		/// <param name="values">Tablica obiektów potomnych</param>
		
		[DoNotObfuscate()]
		private void Child_Fetch(SELTENIX.ERP.EDI.Interfaces.IediDokumentHandlowyDal[] values)
		{
			RaiseListChangedEvents = false;
			foreach (SELTENIX.ERP.EDI.Interfaces.IediDokumentHandlowyDal item in values)
				this.Add(ediDokumentHandlowy.GetChild(item));
			RaiseListChangedEvents = true;
		}
		#endregion






		void SELTENIX.Core.Interfaces.ISavableExtended.BeginSave(System.EventHandler<Csla.Core.SavedEventArgs> e)
		{
			this.BeginSave(e);
		}
	}
}
