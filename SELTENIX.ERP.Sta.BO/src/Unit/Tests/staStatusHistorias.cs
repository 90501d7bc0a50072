#pragma warning disable 1591 // disable warnings on XML comments not being provided

#if TESTBO
namespace SELTENIX.ERP.Sta.BO.Unit.Tests
#else
namespace SELTENIX.ERP.Sta.BO
#endif
{
    using System;
    using System.Linq;
    using SELTENIX.Core.Interfaces;

    using Csla;
    using Csla.Validation;
    using Csla.Core;
    using Csla.Security;
    using Csla.Serialization.Mobile;
    using System.Data.SqlClient;

    /// <summary>
    /// Collekcja informacji na temat historii statusów rekordów na urządzeniach mobilnych (nie dotyczy pracy biurowej) (Read only list).<br/>
    /// This is a generated base class of <see cref="staStatusHistorias"/> business object.
    /// </summary>
    /// <remarks>
    /// This is the generated base class.
    /// </remarks>
    [Serializable]
	#if !TESTBO
    public class staStatusHistorias : BLBase<staStatusHistorias, staStatusHistoria>, ISavableExtended, IChildParentMember
	#else
	public class staStatusHistorias : BLBase<staStatusHistorias, staStatusHistoria>
	#endif
    {
		#region " Extended Properties "

        /// <summary>
        /// Creates a new <see cref="staStatusHistorias"/> collection.
        /// </summary>
        /// <returns>A reference to the created <see cref="staStatusHistorias"/> collection.</returns>
        public static staStatusHistorias New()
        {
            var col = new staStatusHistorias();
            col.DataPortal_Create();
            return col;
        }

		#region " Extended Child Factory Methods "

        internal static staStatusHistorias New(DAL.DaLinqDataContext ctx)
        {
            var col = new staStatusHistorias() {Ctx = ctx};
            col.DataPortal_Create();
            return col;
        }

        /// <summary>
        /// Factory method. Creates a new <see cref="staStatusHistorias"/> collection.
        /// </summary>
        /// <returns>A reference to the created <see cref="staStatusHistorias"/> collection.</returns>
        public static staStatusHistorias NewChild()
        {
            var col = new staStatusHistorias();
            col.DataPortal_Create();
            col.MarkAsChild();
            return col;
        }

        internal static staStatusHistorias NewChild(DAL.DaLinqDataContext ctx)
        {
            var col = new staStatusHistorias() {Ctx = ctx};
            col.DataPortal_Create();
            col.MarkAsChild();
            return col;
        }

        /// <summary>
        /// Factory method. Creates a new <see cref="staStatusHistorias"/> collection.
        /// </summary>
        /// <returns>A reference to the created <see cref="staStatusHistorias"/> collection.</returns>
        public static staStatusHistorias NewChild(CriteriaBase criteria)
        {
            var col = new staStatusHistorias();
            col.DataPortal_Create();
            foreach (var item in col) item.criteria = criteria;//inheriting open data request
            col.criteria = criteria;
            col.MarkAsChild();
            return col;
        }

        internal static staStatusHistorias NewChild(CriteriaBase criteria, DAL.DaLinqDataContext ctx)
        {
            var col = new staStatusHistorias() {Ctx = ctx};
            Csla.Reflection.MethodCaller.CallMethod(col, "DataPortal_Create", new object[] { criteria });
            foreach (var item in col) item.criteria = criteria;//inheriting open data request
            col.criteria = criteria;
            col.MarkAsChild();
            return col;
        }

        #endregion //Extended Child Factory Methods

        internal static staStatusHistorias Get(DAL.staStatusHistoria[] values)
        {
            var result = new staStatusHistorias();
            result.Child_Fetch(values);
            return result;
        }

        internal static staStatusHistorias GetChild(DAL.staStatusHistoria[] values)
        {
            var col = new staStatusHistorias();
            col.Child_Fetch(values);
            col.MarkAsChild();
            return col;
        }

        /// <summary>
        /// Factory method. Loads a <see cref="staStatusHistorias"/> collection.
        /// </summary>
        /// <returns>A reference to the fetched <see cref="staStatusHistorias"/> collection.</returns>
        public static staStatusHistorias Get()
        {
            staStatusHistorias returnValue;
            if (Csla.ApplicationContext.LogicalExecutionLocation==Csla.ApplicationContext.LogicalExecutionLocations.Server)
            {
                returnValue = new staStatusHistorias();
                returnValue.DataPortal_Fetch();
            }
            else returnValue = DataPortal.Fetch<staStatusHistorias>();
            return returnValue;
        }

        internal static staStatusHistorias Get(DAL.DaLinqDataContext ctx)
        {
            staStatusHistorias returnValue;
            if (Csla.ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Server)
            {
                returnValue = new staStatusHistorias() {Ctx = ctx};
                returnValue.DataPortal_Fetch();
            }
            else returnValue = DataPortal.Fetch<staStatusHistorias>();
            return returnValue;
        }

        internal static staStatusHistorias Get(CriteriaBase criteria)
        {
            staStatusHistorias returnValue;
            if (Csla.ApplicationContext.LogicalExecutionLocation==Csla.ApplicationContext.LogicalExecutionLocations.Server)
            {
                returnValue = new staStatusHistorias();
                Csla.Reflection.MethodCaller.CallMethod(returnValue, "DataPortal_Fetch", new object[] { criteria });
            }
            else returnValue = DataPortal.Fetch<staStatusHistorias>(criteria);
            foreach (var item in returnValue) item.criteria = criteria;//inheriting open data request

            return returnValue;
        }

        internal static staStatusHistorias Get(CriteriaBase criteria, DAL.DaLinqDataContext ctx)
        {
            staStatusHistorias returnValue;
            if (Csla.ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Server)
            {
                returnValue = new staStatusHistorias() {Ctx = ctx};
                Csla.Reflection.MethodCaller.CallMethod(returnValue, "DataPortal_Fetch", new object[] { criteria });
            }
            else returnValue = DataPortal.Fetch<staStatusHistorias>(criteria);
            foreach (var item in returnValue) item.criteria = criteria;//inheriting open data request

            return returnValue;
        }

        /// <summary>
        /// Factory method. Loads a <see cref="staStatusHistorias"/> collection , based on given parameters.
        /// </summary>
        /// <param name="criteria">The criteria of the staStatusHistorias to fetch.</param>
        /// <returns>A reference to the fetched <see cref="staStatusHistorias"/> collection.</returns>
        public static staStatusHistorias GetChild(CriteriaBase criteria)
        {
            staStatusHistorias returnValue;
            if (Csla.ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Server)
            {
                returnValue = new staStatusHistorias();
                Csla.Reflection.MethodCaller.CallMethod(returnValue, "DataPortal_Fetch", new object[] { criteria });
            }
            else returnValue = DataPortal.Fetch<staStatusHistorias>(criteria);
            foreach (var item in returnValue) item.criteria = criteria;//inheriting open data request

            returnValue.criteria = criteria;
            returnValue.MarkAsChild();
            return returnValue;
        }

        internal static staStatusHistorias GetChild(CriteriaBase criteria, DAL.DaLinqDataContext ctx)
        {
            staStatusHistorias returnValue;
            if (Csla.ApplicationContext.LogicalExecutionLocation==Csla.ApplicationContext.LogicalExecutionLocations.Server)
            {
                returnValue = new staStatusHistorias() {Ctx = ctx};
                Csla.Reflection.MethodCaller.CallMethod(returnValue, "DataPortal_Fetch", new object[] { criteria });
            }
            else returnValue = DataPortal.Fetch<staStatusHistorias>(criteria);
            foreach (var item in returnValue) item.criteria = criteria;//inheriting open data request

            returnValue.criteria = criteria;
            returnValue.MarkAsChild();
            return returnValue;
        }

        #region " Asynchronous Factory Methods "

        /// <summary>
        /// Factory method. Asynchronously loads a <see cref="staStatusHistorias"/> collection.
        /// </summary>
        /// <param name="handlercompleted">The completion handler.</param>
        public static void BeginGet(EventHandler<DataPortalResult<staStatusHistorias>> handlercompleted)
        {
            var dp = new DataPortal<staStatusHistorias>();
            dp.FetchCompleted += handlercompleted;
            dp.BeginFetch();
        }

        /// <summary>
        /// Factory method. Asynchronously loads a <see cref="staStatusHistorias"/> collection, based on given parameters.
        /// </summary>
        /// <param name="criteria">The criteria of the staStatusHistorias to fetch.</param>
        ///<param name="handlercompleted">The completion handler.</param>
        public static void BeginGet(CriteriaBase criteria, EventHandler<DataPortalResult<staStatusHistorias>> handlercompleted)
        {
            var dp = new DataPortal<staStatusHistorias>();
            dp.FetchCompleted += handlercompleted;
            dp.BeginFetch(criteria);
        }

        /// <summary>
        /// Factory method. Asynchronously loads a <see cref="staStatusHistorias"/> collection, based on given parameters.
        /// </summary>
        /// <param name="criteria">The criteria of the staStatusHistorias to fetch.</param>
        ///<param name="handlercompleted">The completion handler.</param>
        public static void BeginGetChild(CriteriaBase criteria, EventHandler<DataPortalResult<staStatusHistorias>> handlercompleted)
        {
            var dp = new DataPortal<staStatusHistorias>();
            dp.FetchCompleted += (sender, result) => { 
                if (result.Object == null) return;
                foreach (var item in result.Object) item.criteria = criteria;//inheriting open data request
                result.Object.criteria = criteria;
                result.Object.MarkAsChild();
            };
            dp.FetchCompleted += handlercompleted;
            dp.BeginFetch(criteria);
        }

        /// <summary>
        /// Factory method. Asynchronously creates a new <see cref="staStatusHistorias"/> collection.
        /// </summary>
        /// <param name="handlercompleted">The completion handler.</param>
        public static void BeginNewChild(CriteriaBase criteria, EventHandler<DataPortalResult<staStatusHistorias>> handlercompleted)
        {
            var dp = new DataPortal<staStatusHistorias>();
            dp.CreateCompleted += (sender, result) => { 
                if (result.Object == null) return;
                foreach (var item in result.Object) item.criteria = criteria;//inheriting open data request
                result.Object.criteria = criteria;
                result.Object.MarkAsChild();
            };
            dp.CreateCompleted += handlercompleted;
            dp.BeginCreate();
        }

        #endregion " Asynchronous Factory Methods "

		#region " Extended Parent Properties "

	   #endregion

		#region " Parent Property "

		/// <summary>
		/// Gets the Parent of this Child.
		/// </summary>
		/// <value>The Parent of this Child.</value>
		/// <remarks>
		/// This value is supplied by the CSLA .NET framework,
		/// and is used internally to find your parent in a
		/// child collection.
		/// </remarks>

		public staStatus GetParentstaStatus()
		{		    
            if (Parent == null) return null;
            return Parent as staStatus;
		}

		/// <summary>
		/// Gets the Parent of this Child.
		/// </summary>
		/// <value>The Parent of this Child.</value>
		/// <remarks>
		/// This value is supplied by the CSLA .NET framework,
		/// and is used internally to find your parent in a
		/// child collection.
		/// </remarks>

		public staStatusRekordu GetParentstaStatusRekordu()
		{		    
            if (Parent == null) return null;
            return Parent as staStatusRekordu;
		}

		#endregion //Parent Property

		#endregion

		#region " Helper methods "
		
		#region " Common "
		    
		#endregion //Common

		#region " Data Access "

		/// <summary>
		///  Loads a <see cref="staStatusHistorias" /> collection, based on given parameters.
		/// </summary>
		/// <param name="value">The IdStatusu parameter of the staStatusHistorias to fetch.</param>
		/// <returns>A reference to the fetched <see cref = "staStatusHistorias" /> collection.</returns>
		public static staStatusHistorias GetChild(staStatusCriteria value)
		{
		  staStatusHistorias returnValue = null;
		  if (Csla.ApplicationContext.LogicalExecutionLocation==Csla.ApplicationContext.LogicalExecutionLocations.Server)
		  {
		    returnValue = new staStatusHistorias();
		    returnValue.DataPortal_Fetch(value);
		    returnValue.MarkAsChild();
		  }      
		  else
		  {
		    returnValue = DataPortal.FetchChild<staStatusHistorias>(value);
		  }
		  return returnValue;
		}

		internal static staStatusHistorias GetChild(staStatusCriteria value, DAL.DaLinqDataContext ctx)
		{
		  staStatusHistorias returnValue = null;
		  if (Csla.ApplicationContext.LogicalExecutionLocation==Csla.ApplicationContext.LogicalExecutionLocations.Server)
		  {
		    returnValue = new staStatusHistorias() {Ctx = ctx};
		    returnValue.DataPortal_Fetch(value);
		    returnValue.MarkAsChild();
		  }      
		  else
		  {
		    returnValue = DataPortal.FetchChild<staStatusHistorias>(value);
		  }
		  return returnValue;
		}

		/// <summary>
		///  Loads a <see cref="staStatusHistorias" /> collection, based on given parameters.
		/// </summary>
		/// <param name="value">The IdStatusu parameter of the staStatusHistorias to fetch.</param>
		/// <returns>A reference to the fetched <see cref = "staStatusHistorias" /> collection.</returns>
		public static staStatusHistorias Get(staStatusCriteria value)
		{
		  staStatusHistorias returnValue = null;
		  if (Csla.ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Server)
		  {
		    returnValue = new staStatusHistorias();
		    returnValue.DataPortal_Fetch(value);
		  }      
		  else
		  {
		    returnValue = DataPortal.Fetch<staStatusHistorias>(value);
		  }
		  return returnValue;
		}

		internal static staStatusHistorias Get(staStatusCriteria value, DAL.DaLinqDataContext ctx)
		{
		  staStatusHistorias returnValue = null;
		  if (Csla.ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Server)
		  {
		    returnValue = new staStatusHistorias() {Ctx = ctx};
		    returnValue.DataPortal_Fetch(value);
		  }      
		  else
		  {
		    returnValue = DataPortal.Fetch<staStatusHistorias>(value);
		  }
		  return returnValue;
		}

		/// <summary>
		///  Loads a <see cref="staStatusHistorias" /> collection, based on given parameters.
		/// </summary>
		/// <param name="value">The Id parameter of the staStatusHistorias to fetch.</param>
		/// <returns>A reference to the fetched <see cref = "staStatusHistorias" /> collection.</returns>
		public static staStatusHistorias GetChild(staStatusRekorduCriteria value)
		{
		  staStatusHistorias returnValue = null;
		  if (Csla.ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Server)
		  {
		    returnValue = new staStatusHistorias();
		    returnValue.DataPortal_Fetch(value);
		    returnValue.MarkAsChild();
		  }      
		  else
		  {
		    returnValue = DataPortal.FetchChild<staStatusHistorias>(value);
		  }
		  return returnValue;
		}

		internal static staStatusHistorias GetChild(staStatusRekorduCriteria value, DAL.DaLinqDataContext ctx)
		{
		  staStatusHistorias returnValue = null;
		  if (Csla.ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Server)
		  {
		    returnValue = new staStatusHistorias() { Ctx = ctx };
		    returnValue.DataPortal_Fetch(value);
		    returnValue.MarkAsChild();
		  }      
		  else
		  {
		    returnValue = DataPortal.FetchChild<staStatusHistorias>(value);
		  }
		  return returnValue;
		}

		/// <summary>
		///  Loads a <see cref="staStatusHistorias" /> collection, based on given parameters.
		/// </summary>
		/// <param name="value">The Id parameter of the staStatusHistorias to fetch.</param>
		/// <returns>A reference to the fetched <see cref = "staStatusHistorias" /> collection.</returns>
		public static staStatusHistorias Get(staStatusRekorduCriteria value)
		{
		  staStatusHistorias returnValue = null;
		  if (Csla.ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Server)
		  {
		    returnValue = new staStatusHistorias();
		    returnValue.DataPortal_Fetch(value);
		  }      
		  else
		  {
		    returnValue = DataPortal.Fetch<staStatusHistorias>(value);
		  }
		  return returnValue;
		}

		internal static staStatusHistorias Get(staStatusRekorduCriteria value, DAL.DaLinqDataContext ctx)
		{
		  staStatusHistorias returnValue = null;
		  if (Csla.ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Server)
		  {
		    returnValue = new staStatusHistorias() {Ctx = ctx};
		    returnValue.DataPortal_Fetch(value);
		  }      
		  else
		  {
		    returnValue = DataPortal.Fetch<staStatusHistorias>(value);
		  }
		  return returnValue;
		}

        /// <summary>
        ///  Loads a <see cref="staStatusHistorias" /> collection, based on given SQLWHERE condition.
        /// </summary>
        /// <param name="value">The SQLWHERE condition, example: "Nazwisko like '%Kowalski%'".</param>
        /// <returns>A reference to the fetched <see cref = "staStatusHistorias" /> collection.</returns>
        public static staStatusHistorias GetChild(SELTENIX.ERP.Sta.BO.SqlQueryCriteria value)
        {
        	staStatusHistorias returnValue = null;
            if (Csla.ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Server)
            {
              returnValue = new staStatusHistorias();
              returnValue.DataPortal_Fetch(value);
              returnValue.MarkAsChild();
            }      
            else
            {
              returnValue = DataPortal.Fetch<staStatusHistorias>(value);
            }
            return returnValue;
        }

        internal static staStatusHistorias GetChild(SELTENIX.ERP.Sta.BO.SqlQueryCriteria value, DAL.DaLinqDataContext ctx)
        {
        	staStatusHistorias returnValue = null;
            if (Csla.ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Server)
            {
              returnValue = new staStatusHistorias() {Ctx = ctx};
              returnValue.DataPortal_Fetch(value);
              returnValue.MarkAsChild();
            }      
            else
            {
              returnValue = DataPortal.Fetch<staStatusHistorias>(value);
            }
            return returnValue;
        }

        /// <summary>
        ///  Loads a <see cref="staStatusHistorias" /> collection, based on given SQLWHERE condition.
        /// </summary>
        /// <param name="value">The SQLWHERE condition, example: "Nazwisko like '%Kowalski%'".</param>
        /// <returns>A reference to the fetched <see cref = "staStatusHistorias" /> collection.</returns>
        public static staStatusHistorias Get(SELTENIX.ERP.Sta.BO.SqlQueryCriteria value)
        {
        	staStatusHistorias returnValue = null;
            if (Csla.ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Server)
            {
              returnValue = new staStatusHistorias();
              returnValue.DataPortal_Fetch(value);
            }      
            else
            {
              returnValue = DataPortal.Fetch<staStatusHistorias>(value);
            }
            return returnValue;
        }

        internal static staStatusHistorias Get(SELTENIX.ERP.Sta.BO.SqlQueryCriteria value, DAL.DaLinqDataContext ctx)
        {
        	staStatusHistorias returnValue = null;
            if (Csla.ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Server)
            {
              returnValue = new staStatusHistorias() {Ctx = ctx};
              returnValue.DataPortal_Fetch(value);
            }      
            else
            {
              returnValue = DataPortal.Fetch<staStatusHistorias>(value);
            }
            return returnValue;
        }

        #region staStatusCriteria
        /// <summary>
		/// Filter class used to fetch data to <see cref="staStatusHistorias" />
		/// </summary>
		[Serializable]
        public class staStatusCriteria : Csla.CriteriaBase, ICacheDependency
        {
		    private long _IdStatusu; public long IdStatusu {
                get { return _IdStatusu;}
                set {_IdStatusu = value;} }
            
            private staStatusCriteria() : base (typeof(staStatusCriteria)){}
			/// <summary> Initializes new instance of the staStatusCriteria class.</summary>
			/// <param name="idstatusu" />
            public staStatusCriteria(long idstatusu) : base (typeof(staStatusCriteria)){
			    IdStatusu = idstatusu;
            }
            public string GetCacheDepedencyCommand()
            {
              return String.Format(@"select [RowVersion] from [dbo].[staStatusHistoria] where  IdStatusu={0}", IdStatusu.ToString());
			}
            protected override void OnGetState(SerializationInfo info, StateMode mode)
            {
			    info.AddValue("IdStatusu", IdStatusu);
			
                base.OnGetState(info,mode);
            }

            protected override void OnSetState(SerializationInfo info, StateMode mode)
            {
			    IdStatusu = (long)info.Values["IdStatusu"].Value;
			
                base.OnSetState(info,mode);
            }

        }
        #endregion //staStatusCriteria

        #region staStatusRekorduCriteria
        /// <summary>
		/// Filter class used to fetch data to <see cref="staStatusHistorias" />
		/// </summary>
		[Serializable]
        public class staStatusRekorduCriteria : Csla.CriteriaBase, ICacheDependency
        {
		    private long _Id; public long Id {
                get { return _Id;}
                set {_Id = value;} }
            
            private staStatusRekorduCriteria() : base (typeof(staStatusRekorduCriteria)){}
			/// <summary> Initializes new instance of the staStatusRekorduCriteria class.</summary>
			/// <param name="id" />
            public staStatusRekorduCriteria(long id) : base (typeof(staStatusRekorduCriteria)){
			    Id = id;
            }
            public string GetCacheDepedencyCommand()
            {
              return String.Format(@"select [RowVersion] from [dbo].[staStatusHistoria] where  Id={0}", Id.ToString());
			}
            protected override void OnGetState(SerializationInfo info, StateMode mode)
            {
			    info.AddValue("Id", Id);
			
                base.OnGetState(info,mode);
            }

            protected override void OnSetState(SerializationInfo info, StateMode mode)
            {
			    Id = (long)info.Values["Id"].Value;
			
                base.OnSetState(info,mode);
            }

        }
        #endregion //staStatusRekorduCriteria

        
        /// <summary>
        /// Loads a <see cref="staStatusHistorias" /> object, based on <see cref="staStatusHistorias.staStatusCriteria" />.
        /// </summary>
        /// <param name="criteria">The criteria of the staStatusHistorias to fetch.</param>
        [SmartAssembly.Attributes.DoNotObfuscate]
        protected override void DataPortal_Fetch(object criteria)
        {
            if (criteria.GetType() == typeof(staStatusCriteria))
            {
                staStatusCriteria _criteria = (staStatusCriteria) criteria;
                DataPortal_Fetch(_criteria);
            }
            else if (criteria.GetType() == typeof(staStatusRekorduCriteria))
            {
                staStatusRekorduCriteria _criteria = (staStatusRekorduCriteria) criteria;
                DataPortal_Fetch(_criteria);
            }
            else
                base.DataPortal_Fetch(criteria);
        } 
            
        #endregion //Data Access

        #endregion //Helper methods
		
		#region " Collection "

        private staStatusHistorias() {
		    /* require use of factory method */ 
 			AllowNew = true;
        }
		
		#region Synchronous Methods
        /// <summary>
        /// Adds a new object to the collection.
        /// </summary>
        protected override object AddNewCore()
        {
            bool cancel = false;
            object __result__ = null;
            if (!cancel)
                __result__ = AddNewCore_Generated();
            return __result__;
        }
        
        private object AddNewCore_Generated()
        {
            var item = (criteria == null) 
              ? staStatusHistoria.NewChild()
              : staStatusHistoria.NewChild(criteria);
            base.Add(item);
            return item;
        }

        
		/// <summary>
        /// Loads a <see cref="staStatusHistorias" /> collection.
        /// </summary>
        [SmartAssembly.Attributes.DoNotObfuscate]
        private void DataPortal_Fetch()
        {
            bool cancel = false;
            if (cancel) return;
			if (_Ctx == null)
			{
				using (var ctx = ConstantsBusinessEntities.NewLinqDataContext())
				{
				  	DataPortal_Fetch_Generated(ctx);
				}
			}
			else
			{
			  DataPortal_Fetch_Generated(_Ctx);
			}
        }
        
        private void DataPortal_Fetch_Generated(DAL.DaLinqDataContext ctx)
        {
            RaiseListChangedEvents = false;
            foreach (var item in ctx.staStatusHistorias)
            Add(staStatusHistoria.GetChild(item));
            RaiseListChangedEvents = true;
        }

        /// <summary>
        /// Loads a <see cref="staStatusHistorias" /> collection based on given <see cref="staStatusHistorias.staStatusCriteria" />.
        /// </summary>
        /// <param name="value">The IdStatusu of the staStatusHistorias to fetch.</param>
        [SmartAssembly.Attributes.DoNotObfuscate]
        private void DataPortal_Fetch(staStatusCriteria value)
        {
			bool cancel = false;
			if (cancel) return;
			if (_Ctx == null)
			{
				using (var ctx = ConstantsBusinessEntities.NewLinqDataContext())
				{
					DataPortal_Fetch_staStatusCriteria_Generated(value,ctx);
				}
			}
			else
			{
				DataPortal_Fetch_staStatusCriteria_Generated(value,_Ctx);
			}
        }

        private void DataPortal_Fetch_staStatusCriteria_Generated(staStatusCriteria value, DAL.DaLinqDataContext ctx)
        {
            criteria = value;
            RaiseListChangedEvents = false;
            var data = ctx.staStatusHistorias.Where(item => item.IdStatusu == value.IdStatusu);
            foreach (var item in data)
            Add(staStatusHistoria.GetChild(item,ctx));
            RaiseListChangedEvents = true;
        }

        /// <summary>
        /// Loads a <see cref="staStatusHistorias" /> collection based on given <see cref="staStatusHistorias.staStatusRekorduCriteria" />.
        /// </summary>
        /// <param name="value">The Id of the staStatusHistorias to fetch.</param>
        [SmartAssembly.Attributes.DoNotObfuscate]
        private void DataPortal_Fetch(staStatusRekorduCriteria value)
        {
			bool cancel = false;
			if (cancel) return;
			if (_Ctx == null)
			{
				using (var ctx = ConstantsBusinessEntities.NewLinqDataContext())
				{
					DataPortal_Fetch_staStatusRekorduCriteria_Generated(value,ctx);
				}
			}
			else
			{
				DataPortal_Fetch_staStatusRekorduCriteria_Generated(value,_Ctx);
			}
        }

        private void DataPortal_Fetch_staStatusRekorduCriteria_Generated(staStatusRekorduCriteria value, DAL.DaLinqDataContext ctx)
        {
            criteria = value;
            RaiseListChangedEvents = false;
            var data = ctx.staStatusHistorias.Where(item => item.Id == value.Id);
            foreach (var item in data)
            Add(staStatusHistoria.GetChild(item,ctx));
            RaiseListChangedEvents = true;
        }

        /// <summary>
        /// Loads a <see cref="staStatusHistorias" /> collection based on given <see cref="SqlQueryCriteria" />.
        /// </summary>
        /// <param name="value">The SQLWHERE condition, example: "Nazwisko like '%Kowalski%'".</param>
        [SmartAssembly.Attributes.DoNotObfuscate]
        private void DataPortal_Fetch(SqlQueryCriteria value)
        {
			bool cancel = false;
			if (cancel) return;
			if (_Ctx == null)
			{
				using (var ctx = ConstantsBusinessEntities.NewLinqDataContext())
				{
					DataPortal_Fetch_SqlQueryCriteria_Generated(value,ctx);
				}
			}
			else
			{
				DataPortal_Fetch_SqlQueryCriteria_Generated(value,_Ctx);
			}
        }

        private void DataPortal_Fetch_SqlQueryCriteria_Generated(SqlQueryCriteria value, DAL.DaLinqDataContext ctx)
        {
            criteria = value;
            RaiseListChangedEvents = false;
            var data = ctx.ExecuteQuery<DAL.staStatusHistoria>(
                "select * " +
                "from [dbo].[staStatusHistoria] " +
                "where " + value.SqlQuery);
            foreach (var item in data)
            Add(staStatusHistoria.GetChild(item));
            RaiseListChangedEvents = true;
        }

        #pragma warning disable 612, 618
        /// <summary>
        /// Update the data. To be called only from <see cref="staStatusHistoria"/> object.
        /// </summary>
        [SmartAssembly.Attributes.DoNotObfuscate]
        [Transactional(TransactionalTypes.TransactionScope)]
        protected override void DataPortal_Update()
        {
            RaiseListChangedEvents = false;
            Child_Update();
            RaiseListChangedEvents = true;
        }
        #pragma warning restore 612, 618

        

        #pragma warning disable 612, 618
        [SmartAssembly.Attributes.DoNotObfuscate]
        private void Child_Fetch(SELTENIX.ERP.Sta.Interfaces.IstaStatusHistoriaDal[] values)
        {
            RaiseListChangedEvents = false;
            foreach (var item in values)
            	Add(staStatusHistoria.GetChild(item));
            RaiseListChangedEvents = true;
        }
        #pragma warning restore 612, 618

		#endregion //Synchronous Methods

		#endregion //Collection

		#region " IParent Members "

		public object GetParent()
		{
			return this.Parent;
		}

		public new bool IsChild
		{
			get { return base.IsChild; }
		}

		#endregion // IParent Members

        #region ISavableExtended implementation

        void ISavableExtended.BeginSave(EventHandler<Csla.Core.SavedEventArgs> handler)
        {
            this.BeginSave(handler);
        }        

        #endregion
    }
}
#pragma warning restore 1591
