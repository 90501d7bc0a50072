/*
 * Holds a list of crmKontoGoogle child objects loaded from the crmKontoGoogle table. It can load
 * every row, or only the rows that match a SqlQueryCriteria condition. Loading uses a LINQ data
 * context that is either supplied through Ctx or opened for the one fetch and then disposed. The
 * static factories run the private fetch methods directly when on the logical server, and
 * otherwise go through the CSLA DataPortal, which ends in the same DataPortal_Fetch overloads.
 * Criteria given to a factory are copied onto every loaded item, and the child variants also keep
 * them on the list and call MarkAsChild. AddNewCore then hands the stored criteria to each newly
 * added item.
 */
using System;
using System.Data.Linq;
using System.Linq;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.CRM.BO.DAL;
using SELTENIX.ERP.CRM.Interfaces;
using SELTENIX.ERP.CRM.BO.Procedures;
using Csla;
using Csla.Core;
using Csla.Data;
using Csla.Reflection;
using Csla.Security;
using Csla.Validation;
using System.Xml.Serialization;
using SmartAssembly.Attributes;

namespace SELTENIX.ERP.CRM.BO
{
	/// <summary>
	/// crmKontoGoogles business object. 
	/// This is a collection of <see cref="crmKontoGoogle"/> objects.
	///  
	/// </summary>
	[Serializable]
	public class crmKontoGoogles : BLBase<crmKontoGoogles, crmKontoGoogle> ,ISavableExtended, IChildParentMember
	{
		#region Overrides
		
		
		
		#region DataPortal_Fetch
		
		[DoNotObfuscate]
		private void DataPortal_Fetch()
		{
			// With no shared context, a fresh one is opened and disposed after the load. Otherwise
			// the caller's context is reused and left open, so the caller owns its lifetime.
			if (_Ctx == null)
			{
                using (DaLinqDataContext ctx = ConstantsBusinessEntities.NewLinqDataContext()) 
                {
				 	DataPortal_Fetch_Generated(ctx);
                }			
			}
			else
			{
				DataPortal_Fetch_Generated(_Ctx);
			}
		}
		
		
		private void DataPortal_Fetch_Generated(DaLinqDataContext ctx)
		{
			// List change events are switched off while rows are added, so bound controls are not
			// notified once per row, and are switched back on afterwards.
			RaiseListChangedEvents = false;
                // select all from dbo.crmKontoGoogle                    
				
				
					var items = (from f in ctx.crmKontoGoogles
								select f);
					// Each database row is wrapped as a child crmKontoGoogle. With no rows the
					// list stays empty.
					foreach(var c in items)
						Add(crmKontoGoogle.GetChild(c));
			RaiseListChangedEvents = true;
		
		}
		#endregion
		
		#region DataPortal_Fetch(SqlQueryCriteria value)
		
		[DoNotObfuscate]
		private void DataPortal_Fetch(SqlQueryCriteria value)
		{
			if (_Ctx == null)
			{
                using (DaLinqDataContext ctx = ConstantsBusinessEntities.NewLinqDataContext()) 
                {
				 	DataPortal_Fetch_SqlQueryCriteria_Generated(value, ctx);
                }			
			}
			else
			{
				DataPortal_Fetch_SqlQueryCriteria_Generated(value, _Ctx);
			}
		}
		
		private void DataPortal_Fetch_SqlQueryCriteria_Generated(SqlQueryCriteria value,DaLinqDataContext ctx)
		{
			// Kept on the list so that items added later through AddNewCore receive the same
			// criteria.
			this.criteria = value;
						
			RaiseListChangedEvents = false;
				// value.SqlQuery is appended as-is after "where", so it must be a complete SQL
				// condition; for example "1 = 1" yields select * from [dbo].[crmKontoGoogle] where
				// 1 = 1 and returns every row.
				var result = ctx.ExecuteQuery<DAL.crmKontoGoogle>("select * from [dbo].[crmKontoGoogle] where " + value.SqlQuery);
					foreach(var c in result)
						Add(crmKontoGoogle.GetChild(c));
			RaiseListChangedEvents = true;
		
		}
		#endregion
		
		#region DataPortal_Update
		
		[DoNotObfuscate]
		[Transactional(TransactionalTypes.TransactionScope)]
		protected override void DataPortal_Update()
		{
			// Child_Update writes the items' changes. The Transactional attribute runs it inside
			// one TransactionScope, so a failure on any item rolls back the whole save.
			RaiseListChangedEvents = false;
				Child_Update();
			RaiseListChangedEvents = true;
		}
		#endregion
		#endregion

		#region Constructors

		
		
		#region Child_Fetch in collection

		[DoNotObfuscate]
		private void Child_Fetch(IcrmKontoGoogleDal[] values)
		{
			RaiseListChangedEvents = false;
				// Each DAL record becomes a child item. An empty array yields an empty list, and a
				// null array throws in the foreach.
				foreach(IcrmKontoGoogleDal value in values)
					Add(crmKontoGoogle.GetChild(value));
			RaiseListChangedEvents = true;
		}
		#endregion

		#region Factory methods

        /// <summary>
        /// it is general method to create new object.
        /// </summary>
        public static crmKontoGoogles New()
        {
            crmKontoGoogles e = null;

			
			// Unlike Get, this always runs DataPortal_Create locally, never through the data
			// portal.
			e = new crmKontoGoogles();
			e.DataPortal_Create();
			return e;
        }
        
        internal static crmKontoGoogles New(DaLinqDataContext ctx)
        {
        	crmKontoGoogles e = null;

			
			e = new crmKontoGoogles();
            // Ctx is set before DataPortal_Create so that any work done during creation uses the
            // caller's context.
            e.Ctx = ctx;
			e.DataPortal_Create();
			return e;
        }
        

        /// <summary>
        /// it is general method to create new object. Marking object as child because it was loaded in more than one from another object
        /// </summary>
        public static crmKontoGoogles NewChild()
        {
            crmKontoGoogles e = null;

			
			e = new crmKontoGoogles();
			e.DataPortal_Create();
			// MarkAsChild makes the list a child, so it is saved through its parent object rather
			// than on its own.
			e.MarkAsChild();
			return e;
        }
        
        internal static crmKontoGoogles NewChild(DaLinqDataContext ctx)
        {
        	crmKontoGoogles e = null;

			
			e = new crmKontoGoogles();
            e.Ctx = ctx;
			e.DataPortal_Create();
			e.MarkAsChild();
			return e;
        }
        

        /// <summary>
        /// it is general method to create new object.
        /// </summary>
        public static crmKontoGoogles NewChild(CriteriaBase criteria)
        {
            crmKontoGoogles e = null;

			
			e = new crmKontoGoogles();
			e.DataPortal_Create();
			// Any items present after DataPortal_Create receive the criteria, and the list keeps
			// it for items added later through AddNewCore.
			foreach(var item in e)
			{
				item.criteria = criteria;
			}
           	e.criteria = criteria;
			e.MarkAsChild();
			return e;
        }
        
        internal static crmKontoGoogles NewChild(CriteriaBase criteria,DaLinqDataContext ctx)
        {
        	crmKontoGoogles e = null;

			
			e = new crmKontoGoogles();
            e.Ctx = ctx;
			// MethodCaller invokes DataPortal_Create by name and picks the overload that matches
			// the criteria argument.
			MethodCaller.CallMethod(e, "DataPortal_Create", criteria);
			foreach(var item in e)
			{
				item.criteria = criteria;
			}
			e.criteria = criteria;
			e.MarkAsChild();
			return e;
        }
        

		/// <summary>
		/// Wraps already loaded DAL records without querying the database. Unlike GetChild, the
		/// list stays a root object.
		/// </summary>
		internal static crmKontoGoogles Get(DAL.crmKontoGoogle[] values)
		{
			crmKontoGoogles l = new crmKontoGoogles();
			l.Child_Fetch(values);	
			
			return l;
		}
		
		internal static crmKontoGoogles GetChild(DAL.crmKontoGoogle[] values)
		{
			crmKontoGoogles l = new crmKontoGoogles();
			l.Child_Fetch(values);	
			l.MarkAsChild();
			return l;
		}
		
		
		
        /// <summary>
        /// it is general method to get one object
        /// </summary>
        public static crmKontoGoogles Get()
        {
        	crmKontoGoogles o = null;

			// On the logical server the fetch runs in place. Elsewhere, DataPortal.Fetch routes
			// the call to the server, where it ends in the same DataPortal_Fetch.
			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
			{
				o = new crmKontoGoogles();
				o.DataPortal_Fetch();
			} else
			{
				o = DataPortal.Fetch<crmKontoGoogles>();
			}
			return o;
        }
        
        internal static crmKontoGoogles Get(DaLinqDataContext ctx)
        {       
        	crmKontoGoogles o = null;

			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
			{
				o = new crmKontoGoogles();
				// ctx is used only on the server branch; the data portal branch does not pass it
				// on.
				o.Ctx = ctx;
				o.DataPortal_Fetch();
			} else
			{
				o = DataPortal.Fetch<crmKontoGoogles>();
			}			
			return o;
        }

		internal static crmKontoGoogles Get(CriteriaBase criteria)
		{
        	crmKontoGoogles o = null;
				
			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
			{
				o = new crmKontoGoogles();
				// MethodCaller chooses the DataPortal_Fetch overload by the runtime type of
				// criteria. A SqlQueryCriteria reaches the where-condition fetch, and any other
				// criteria reaches DataPortal_Fetch(Object).
				MethodCaller.CallMethod(o, "DataPortal_Fetch", criteria);
			} else
			{
				o = DataPortal.Fetch<crmKontoGoogles>(criteria);
			}
			// Every loaded item gets the criteria, but the list itself does not store it here,
			// unlike GetChild. As a result, AddNewCore on this list creates items without
			// criteria.
			foreach(var item in o)
			{
				item.criteria = criteria;
			}
			return o;
		}
		
		internal static crmKontoGoogles Get(CriteriaBase criteria,DaLinqDataContext ctx)
		{
        	crmKontoGoogles o = null;
				
			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
			{
				o = new crmKontoGoogles();
				o.Ctx = ctx;
				MethodCaller.CallMethod(o, "DataPortal_Fetch", criteria);
			} else
			{
				o = DataPortal.Fetch<crmKontoGoogles>(criteria);
			}
			foreach(var item in o)
			{
				item.criteria = criteria;
			}
			return o;
		}

		/// <summary>
		/// Same as Get(CriteriaBase), except that it also stores the criteria on the list and marks
		/// the list as a child.
		/// </summary>
		public static crmKontoGoogles GetChild(CriteriaBase criteria)
        {
        	crmKontoGoogles o = null;
			
			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
			{
				o = new crmKontoGoogles();
				MethodCaller.CallMethod(o, "DataPortal_Fetch", criteria);
			} else
			{
				o = DataPortal.Fetch<crmKontoGoogles>(criteria);
			}

			foreach(var item in o)
			{
				item.criteria = criteria;
			}

           	o.criteria = criteria;
			o.MarkAsChild();
         	return o;
        }	
        
        internal static crmKontoGoogles GetChild(CriteriaBase criteria,DaLinqDataContext ctx)
        {
        	crmKontoGoogles o = null;
			
			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
			{
				o = new crmKontoGoogles();
				o.Ctx = ctx;
				MethodCaller.CallMethod(o, "DataPortal_Fetch", criteria);
			} else
			{
				o = DataPortal.Fetch<crmKontoGoogles>(criteria);
			}

			foreach(var item in o)
			{
				item.criteria = criteria;
			}

           	o.criteria = criteria;
			o.MarkAsChild();
         	return o;
        }	
        
		public static void BeginGet(EventHandler<DataPortalResult<crmKontoGoogles>> handlercompleted)
		{
			// Fetches asynchronously. handlercompleted receives the list or the error once the
			// portal finishes.
			var portal = new DataPortal<crmKontoGoogles>();
			portal.FetchCompleted +=  handlercompleted;
			portal.BeginFetch();
        }

		public static void BeginGet(CriteriaBase criteria,EventHandler<DataPortalResult<crmKontoGoogles>> handlercompleted)
        {
			var portal = new DataPortal<crmKontoGoogles>();
			portal.FetchCompleted +=  handlercompleted;
			portal.BeginFetch(criteria);
        }

		public static void BeginGetChild(CriteriaBase criteria,EventHandler<DataPortalResult<crmKontoGoogles>> handlercompleted)
		{
			var p = new DataPortal<crmKontoGoogles>();
			// This handler is attached before handlercompleted, so it runs first and the caller
			// already sees the criteria and child status. On a failed fetch, result.Object is null
			// and the result reaches the caller unchanged.
			p.FetchCompleted += (sender, result) =>
						  {
							 if (result.Object == null)
								  return;
							 var objNew = result.Object;
								foreach(var item in objNew)
								{
									item.criteria = criteria;
								}

							 objNew.criteria = criteria;
							  objNew.MarkAsChild();
						  };
			p.FetchCompleted += handlercompleted;
			p.BeginFetch(criteria);
        }
        
		public static void BeginNewChild(CriteriaBase criteria,EventHandler<DataPortalResult<crmKontoGoogles>> handlercompleted)
        {
			DataPortal<crmKontoGoogles> p = new DataPortal<crmKontoGoogles>();
			p.CreateCompleted += (sender, result) =>
						  {
							 if (result.Object == null)
								  return;
							 var objNew = result.Object;
							 foreach(var item in objNew)
							 {
							 	item.criteria = criteria;
							 }
							objNew.criteria = criteria;
							 objNew.MarkAsChild();
						  };
			p.CreateCompleted += handlercompleted;
			// BeginCreate is called without the criteria; the criteria are only applied
			// afterwards, in the handler above.
			p.BeginCreate();
        }
		#endregion
		#endregion
		
		#region SqlQueryCriteria

		/// <summary>
		/// MarkAsChild is applied in both branches, after the list has been filled.
		/// </summary>
		public static crmKontoGoogles GetChild(SqlQueryCriteria value)
        {
        	
        	crmKontoGoogles o = null;
			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
			{
				o = new crmKontoGoogles();
				o.DataPortal_Fetch(value);
				o.MarkAsChild();
			} else
			{
				o = DataPortal.Fetch<crmKontoGoogles>(value);
				o.MarkAsChild();
			}
			
         	return o;
        }
        
        internal static crmKontoGoogles GetChild(SqlQueryCriteria value,DaLinqDataContext ctx)
        {
        	
        	crmKontoGoogles o = null;
			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
			{
				o = new crmKontoGoogles();
				o.Ctx = ctx;
				o.DataPortal_Fetch(value);
				o.MarkAsChild();
			} else
			{
				o = DataPortal.Fetch<crmKontoGoogles>(value);
				o.MarkAsChild();
			}
			
         	return o;
        }

		public static crmKontoGoogles Get(SqlQueryCriteria value)
        {
        	
        	crmKontoGoogles o = null;
			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)			{
				o = new crmKontoGoogles();
				o.DataPortal_Fetch(value);
			} else
			{
				o = DataPortal.Fetch<crmKontoGoogles>(value);
			}
			
         	return o;
        }
        
        internal static crmKontoGoogles Get(SqlQueryCriteria value,DaLinqDataContext ctx)
        {
        	crmKontoGoogles o = null;
			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
			{
				o = new crmKontoGoogles();
				o.Ctx = ctx;
				o.DataPortal_Fetch(value);
			} else
			{
				o = DataPortal.Fetch<crmKontoGoogles>(value);
			}
			
         	return o;
        }
		#endregion
		
		#region criteria

		[DoNotObfuscate]
		protected override void DataPortal_Fetch(Object criteria)
		{
			// Criteria that match no more specific overload are handed to the base class.
			base.DataPortal_Fetch(criteria);
  		}
		
		
		#endregion
		
		#region Constructors

        
        
        private crmKontoGoogles()
        {
            // AllowNew lets bound controls add rows, and each added row goes through AddNewCore.
            AllowNew = true;
        }
        #endregion
        
        
        #region Factory Methods

        protected override object AddNewCore()
        {
			crmKontoGoogle newObject;
			// A new item inherits the criteria stored on the list, if there is one; otherwise it
			// is created as a plain new child.
			if (criteria != null)
				newObject = crmKontoGoogle.NewChild(criteria);
			else
				newObject = crmKontoGoogle.NewChild();
            Add(newObject);
            return newObject;
        }

        #endregion
        
        #region Methods

        /// <summary>
        /// Exposes the CSLA parent for IChildParentMember. For a root list it is null.
        /// </summary>
        public object GetParent()
        {
            return Parent;
        }

        /// <summary>
        /// Republishes the inherited IsChild as a public property that hides the base member.
        /// </summary>
        public new bool IsChild
        {
            get { return base.IsChild; }
        }
       /// <summary>
       /// Explicit interface implementation that forwards to the base asynchronous save.
       /// </summary>
       void ISavableExtended.BeginSave(EventHandler<Csla.Core.SavedEventArgs> c)
       {
           base.BeginSave(c);
       }
        #endregion
    }
}
