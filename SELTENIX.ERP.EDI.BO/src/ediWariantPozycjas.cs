/*
 * Holds an editable list of ediWariantPozycja items read from the [dbo].[ediWariantPozycja] table
 * through a LINQ data context, either all rows, the rows of one IdWariantu, or the rows matching a
 * SQL condition supplied by the caller. Static factories either run the fetch in-process when the
 * logical execution location is the server, or hand it to the CSLA DataPortal. Overloads that take
 * a DaLinqDataContext assign it to Ctx before fetching; the fetch methods use _Ctx when it is set
 * and otherwise open and dispose a context of their own. Criteria given to a factory are copied
 * onto the list and its items, and AddNewCore later builds new items from that criteria and the
 * parent ediWariant's IdWariantu. The nested ediWariantCriteria carries the IdWariantu filter,
 * builds a RowVersion query for cache dependency, and carries its value through CSLA mobile
 * serialization.
 */
#pragma warning disable 1591

using System;
using System.Data.SqlClient;
using System.Linq;
using Csla;
using Csla.Core;
using Csla.Data;
using Csla.Reflection;
using Csla.Serialization;
using Csla.Serialization.Mobile;
using Csla.Security;
using Csla.Validation;
using System.Data.Linq;
using SELTENIX.ERP.EDI.BO.DAL;
using SELTENIX.ERP.EDI.Interfaces;
using System.Transactions;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Mag.BO;

namespace SELTENIX.ERP.EDI.BO
{
    /// <summary>
    /// ediWariantPozycjas (editable child list).<br/>
    /// This is a generated <see cref="ediWariantPozycjas"/> business object.
    /// </summary>
    /// <remarks>
    /// This class is an item of <see cref="ediWariant"/> collection.
    /// </remarks>
    [Serializable]
    public class ediWariantPozycjas : BLBase<ediWariantPozycjas, ediWariantPozycja>, ISavableExtended, IChildParentMember
    {
        /// <summary>
        /// Tworzy nowy obiekt <see cref="ediWariantPozycjas"/>.
        /// </summary>
        public static ediWariantPozycjas New()
        {
            ediWariantPozycjas item = null;
            
            
            
            
            // Runs DataPortal_Create directly in the current process, with no DataPortal round
            // trip, and leaves the list unmarked, so it stands as a root list.
            item = new ediWariantPozycjas();
            item.DataPortal_Create();
            return item;
        }
        
        /// <summary>
        /// Tworzy nowy obiekt <see cref="ediWariantPozycjas"/> w podanym kontekście danych.
        /// </summary>
        internal static ediWariantPozycjas New (SELTENIX.ERP.EDI.BO.DAL.DaLinqDataContext ctx) 
        { 
        
            ediWariantPozycjas item = null;
        

            
            
            item = new ediWariantPozycjas();
            // Ctx is set before DataPortal_Create so that creation works against the caller's data
            // context rather than a new one.
            item.Ctx = ctx;
            item.DataPortal_Create();
            return item;
            
        
        
        }

        /// <summary>
        /// Tworzy nowy obiekt podrzędny <see cref="ediWariantPozycjas"/>.
        /// </summary>
        public static ediWariantPozycjas NewChild()
        {
            ediWariantPozycjas item = null;
            
            
            
            
            item = new ediWariantPozycjas();
            item.DataPortal_Create();
            // MarkAsChild makes the list a CSLA child, so it is saved through its parent object
            // rather than on its own.
            item.MarkAsChild();
            return item;
        }
        internal static ediWariantPozycjas NewChild(DaLinqDataContext ctx )  
        
        {
            ediWariantPozycjas item = null;

            
            item = new ediWariantPozycjas();
            item.Ctx = ctx;
            item.DataPortal_Create();
            item.MarkAsChild();
            return item;
            
        
        }

        public static ediWariantPozycjas NewChild(CriteriaBase criteria)
        {
            ediWariantPozycjas item = null;
            
            
            
            item = new ediWariantPozycjas();
            item.DataPortal_Create();
            // Only visits items that DataPortal_Create placed in the list; on an empty list
            // nothing happens, and the list-level criteria set below is what AddNewCore later
            // hands to new items.
            foreach (var item1 in item)
{
    item1.criteria = criteria;
}
            item.criteria = criteria;
  
            item.MarkAsChild();
            
            return item;
        }
        internal static ediWariantPozycjas NewChild(CriteriaBase criteria, DaLinqDataContext ctx )  
        
        {
            ediWariantPozycjas item = null;

            
            item = new ediWariantPozycjas();
            item.Ctx = ctx;
            // Unlike NewChild(criteria) above, which calls the parameterless DataPortal_Create,
            // this overload passes the criteria into creation, invoking the method by reflection
            // through MethodCaller.
            MethodCaller.CallMethod(item, "DataPortal_Create", criteria);
            foreach (var itemChild in item)
{
    itemChild.criteria = criteria;
}
            item.criteria = criteria;
            item.MarkAsChild();
            return item;
            
        
        }

        

        /// <summary>
        /// Pobiera istniejący obiekt typu <see cref="ediWariantPozycjas"/>.
        /// </summary>
        internal static ediWariantPozycjas Get(SELTENIX.ERP.EDI.BO.DAL.ediWariantPozycja[] values )
        {
                 ediWariantPozycjas item = new global::SELTENIX.ERP.EDI.BO.ediWariantPozycjas();
                 // Wraps rows that are already loaded without querying the database; each row
                 // becomes an item through ediWariantPozycja.GetChild, and the list is not marked
                 // as child, unlike GetChild below.
                 item.Child_Fetch(values);
                 return item;
        }
        
        /// <summary>
        /// Pobiera istniejący obiekt typu <see cref="ediWariantPozycjas"/>.
        /// </summary>
        internal static ediWariantPozycjas GetChild(SELTENIX.ERP.EDI.BO.DAL.ediWariantPozycja[] values )
        {
                 ediWariantPozycjas item = new global::SELTENIX.ERP.EDI.BO.ediWariantPozycjas();
                 item.Child_Fetch(values);
                 // Same as Get(values) except that the list is marked as child, so its parent
                 // saves it.
                 item.MarkAsChild();
                 return item;
        }


        /// <summary>
        /// Pobiera istniejący obiekt typu <see cref="ediWariantPozycjas"/>.
        /// </summary>
        public static ediWariantPozycjas Get()
        {
            ediWariantPozycjas item = null;
            
            
            
            // On the server the list is filled directly with DataPortal_Fetch; elsewhere
            // DataPortal.Fetch creates and fills the object wherever the data portal runs it.
            if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
            {
                item = new ediWariantPozycjas();
                item.DataPortal_Fetch();
            }
            else
                item = DataPortal.Fetch<ediWariantPozycjas>();
            return item;
        }
        internal static ediWariantPozycjas Get(DaLinqDataContext ctx )  
        
        {
            ediWariantPozycjas item = null;
            
            
            // The ctx argument is used only in the server branch; in the else branch the data
            // portal creates the object, so Ctx stays unset there.
            if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
            {

                item = new ediWariantPozycjas();
                item.Ctx = ctx;
                item.DataPortal_Fetch();
            }
            else
                item = DataPortal.Fetch<ediWariantPozycjas>();
            return item;
            
        
        }
        internal static ediWariantPozycjas Get(CriteriaBase criteria )
        {
            ediWariantPozycjas item = null;
            
            
            
            if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
            {
                item = new ediWariantPozycjas();
                // DataPortal_Fetch is not public, so it is invoked by reflection with the criteria
                // as its argument.
                MethodCaller.CallMethod(item, "DataPortal_Fetch", criteria);
            }
            else
                item = DataPortal.Fetch<ediWariantPozycjas>(criteria);
            // Runs on both branches, so every loaded item carries the criteria; the list's own
            // criteria is set only by the typed fetches for ediWariantCriteria and
            // SqlQueryCriteria, and not by this method.
            foreach (var item1 in item)
{
    item1.criteria = criteria;
}
            return item;
        }
        internal static ediWariantPozycjas Get(CriteriaBase criteria, DaLinqDataContext ctx)  
        
        {
            ediWariantPozycjas item = null;
            
            
            if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
            {

                item = new ediWariantPozycjas();
                item.Ctx = ctx;
                MethodCaller.CallMethod(item, "DataPortal_Fetch", criteria);
            }
            else
                item = DataPortal.Fetch<ediWariantPozycjas>(criteria);
            foreach (var item1 in item)
{
    item1.criteria = criteria;
}
            return item;
            
        
        }


        /// <summary>
        /// Pobiera istniejący obiekt typu <see cref="ediWariantPozycjas"/>.
        /// </summary>
        public static ediWariantPozycjas GetChild(CriteriaBase criteria)
        {
            ediWariantPozycjas item = null;
            
            
            
            if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
            {
                item = new ediWariantPozycjas();
                MethodCaller.CallMethod(item, "DataPortal_Fetch", criteria);
            }
            else
                item = DataPortal.Fetch<ediWariantPozycjas>(criteria);
            foreach (var item1 in item)
{
    item1.criteria = criteria;
}
            // Unlike Get(criteria), this also stores the criteria on the list, so items added
            // later through AddNewCore receive it.
            item.criteria = criteria;
            item.MarkAsChild();
            return item;
        }
        internal static ediWariantPozycjas GetChild(CriteriaBase criteria, DaLinqDataContext ctx)  
        
        {
            ediWariantPozycjas item = null;
            
            
            if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
            {

                item = new ediWariantPozycjas();
                item.Ctx = ctx;
                MethodCaller.CallMethod(item, "DataPortal_Fetch", criteria);
            }
            else
                item = DataPortal.Fetch<ediWariantPozycjas>(criteria);
            foreach (var item1 in item)
{
    item1.criteria = criteria;
}
            item.criteria = criteria;
            item.MarkAsChild();
            return item;
            
        
        }
        
        


        /// <summary>
        /// Asynchronicznie pobiera istniejące obiekty <see cref="ediWariantPozycjas"/>.
        /// </summary>
        /// <param name="handlercompleted">Metoda wywoływana na zakończenie.</param>
        public static void BeginGet(EventHandler<DataPortalResult<ediWariantPozycjas>> handlercompleted)
        {
            DataPortal<ediWariantPozycjas> dp = new DataPortal<ediWariantPozycjas>();
            // The handler is subscribed before BeginFetch, so it is attached when the fetch
            // completes and receives the list or the error in DataPortalResult.
            dp.FetchCompleted += handlercompleted;
            dp.BeginFetch();
        }




        /// <summary>
        /// Asynchronicznie pobiera istniejące obiekty <see cref="ediWariantPozycjas"/>.
        /// </summary>
        /// <param name="handlercompleted">Metoda wywoływana na zakończenie.</param>
        public static void BeginGet(CriteriaBase criteria, EventHandler<DataPortalResult<ediWariantPozycjas>> handlercompleted)
        {
            DataPortal<ediWariantPozycjas> dp = new DataPortal<ediWariantPozycjas>();
            dp.FetchCompleted += handlercompleted;
            dp.BeginFetch(criteria);
        }



        /// <summary>
        /// Asynchronicznie pobiera pozycje typu <see cref="ediWariantPozycjas"/>.
        /// </summary>
        /// <param name="handlercompleted">Metoda wywoływana na zakończenie.</param>
        public static void BeginGetChild(CriteriaBase criteria, EventHandler<DataPortalResult<ediWariantPozycjas>> handlercompleted)
        {
            DataPortal<ediWariantPozycjas> dp = new DataPortal<ediWariantPozycjas>();
            // This lambda is subscribed before the caller's handler, and multicast handlers run in
            // subscription order, so the caller receives a list that already carries the criteria
            // and the child mark; when the fetch fails e.Object is null and only the caller's
            // handler acts.
            dp.FetchCompleted += (o, e) => 
                {
                    if (e.Object!=null)
                    {
                        foreach (var item in e.Object)
                        {
                            item.criteria = criteria;
                        }
                        e.Object.criteria = criteria;
                        e.Object.MarkAsChild();
                    };
                };
            dp.FetchCompleted += handlercompleted;
            dp.BeginFetch(criteria);
            
        }


        /// <summary>
        /// Asynchronicznie tworzy nowy obiekt <see cref="ediWariantPozycjas"/> jako obiekt podrzędny.
        /// </summary>
        /// <param name="handlercompleted">Metoda wywoływana na zakończenie.</param>
        public static void BeginNewChild(CriteriaBase criteria, EventHandler<DataPortalResult<ediWariantPozycjas>> handlercompleted)
        {
            DataPortal<ediWariantPozycjas> dp = new DataPortal<ediWariantPozycjas>();
            // After creation every item and the list receive the criteria and the list is marked
            // child, before handlercompleted runs.
            dp.CreateCompleted += (o, e) => 
                {
                    if (e.Object != null)
                    {
                        foreach (var item in e.Object)
                        {
                            item.criteria = criteria;
                        }
                        e.Object.criteria = criteria;
                        e.Object.MarkAsChild();
                    }
                };
            dp.CreateCompleted += handlercompleted;
            // BeginCreate is called without criteria, so the criteria reaches the list only
            // through the CreateCompleted lambda above, after creation.
            dp.BeginCreate();
        }

        
        /// <summary>
        /// Pobiera obiekt nadrzędny.
        /// </summary>
        /// <returns>Obiekt <see cref="ediWariant"/> będący obiektem nadrzędnym.</returns>
        public ediWariant GetParentediWariant()
        {
            // Returns null both when there is no parent and when the parent is of a type other
            // than ediWariant.
            if (base.Parent == null) return null;
            else return base.Parent as ediWariant;

        }
        /// <summary>
        /// Pobiera istniejący obiekt typu <see cref="ediWariantPozycjas"/>.
        /// </summary>
        public static ediWariantPozycjas GetChild(ediWariantPozycjas.ediWariantCriteria value )
        {
             ediWariantPozycjas item = null;
             
             
             
             if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
             {
                item = new ediWariantPozycjas(); 
                // On the server the list is filled and marked child here; the other branch goes
                // through DataPortal.FetchChild and this method does not call MarkAsChild on its
                // result.
                item .DataPortal_Fetch(value);
                item.MarkAsChild();
             }
             else 
                 item = (ediWariantPozycjas)DataPortal.FetchChild<ediWariantPozycjas>(value);
             
             return item;
        }
        /// <summary>
        /// Pobiera istniejący obiekt typu <see cref="ediWariantPozycjas"/>.
        /// </summary>
        internal static ediWariantPozycjas GetChild(ediWariantPozycjas.ediWariantCriteria value ,DaLinqDataContext ctx )  
        {
             ediWariantPozycjas item = null;

            
             if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
             {
                item = new ediWariantPozycjas(); 
                // Ctx is assigned before the fetch so that DataPortal_Fetch queries through the
                // caller's context and does not dispose it.
                item .Ctx = ctx;
                item .DataPortal_Fetch(value);
                item.MarkAsChild();
             }
             else 
                 item = (ediWariantPozycjas)DataPortal.FetchChild<ediWariantPozycjas>(value);
             
            return item;
             
        
        }
        /// <summary>
        /// Pobiera istniejący obiekt typu <see cref="ediWariantPozycjas"/>.
        /// </summary>
        public static ediWariantPozycjas Get(ediWariantPozycjas.ediWariantCriteria value )
        {
             ediWariantPozycjas item = null;
             
             
             
             if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
             {
                item = new ediWariantPozycjas(); 
                // Root variant of GetChild(ediWariantCriteria): the same fetch, with the list not
                // marked as child.
                item .DataPortal_Fetch(value);
             }
             else 
                 item = DataPortal.Fetch<ediWariantPozycjas>(value);
             
             return item;
        }
        /// <summary>
        /// Pobiera istniejący obiekt typu <see cref="ediWariantPozycjas"/>.
        /// </summary>
        internal static ediWariantPozycjas Get(ediWariantPozycjas.ediWariantCriteria value ,DaLinqDataContext ctx )  
        {
             ediWariantPozycjas item = null;

            
             if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
             {
                item = new ediWariantPozycjas(); 
                item .Ctx = ctx;
                item .DataPortal_Fetch(value);
             }
             else 
                 item = DataPortal.Fetch<ediWariantPozycjas>(value);
             
            return item;
             
        
        }


        /// <summary>
        /// Pobiera istniejący obiekt typu <see cref="ediWariantPozycjas"/>.
        /// </summary>
        public static ediWariantPozycjas GetChild(SqlQueryCriteria value )
        {
             ediWariantPozycjas item = null;
             
             
             
             if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
             {
                item = new ediWariantPozycjas(); 
                // Passes the SqlQueryCriteria to the typed fetch, which appends its SqlQuery text
                // to the SELECT and stores it as the list criteria.
                item .DataPortal_Fetch(value);
                item.MarkAsChild();
             }
             else 
             {
                 item = (ediWariantPozycjas)DataPortal.Fetch<ediWariantPozycjas>(value);
                 // Here, unlike the ediWariantCriteria variant, the client branch also marks the
                 // fetched list as child.
                 item.MarkAsChild();
             }
             
             return item;
        }
        /// <summary>
        /// Pobiera istniejący obiekt typu <see cref="ediWariantPozycjas"/>.
        /// </summary>
        internal static ediWariantPozycjas GetChild(SqlQueryCriteria value ,DaLinqDataContext ctx )  
        {
             ediWariantPozycjas item = null;

            
             if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
             {
                item = new ediWariantPozycjas(); 
                item .Ctx = ctx;
                item .DataPortal_Fetch(value);
                item.MarkAsChild();
             }
             else 
             {
                 item = (ediWariantPozycjas)DataPortal.Fetch<ediWariantPozycjas>(value);
                 item.MarkAsChild();
             }
             
            return item;
             
        
        }
        /// <summary>
        /// Pobiera istniejący obiekt typu <see cref="ediWariantPozycjas"/>.
        /// </summary>
        public static ediWariantPozycjas Get(SqlQueryCriteria value )
        {
             ediWariantPozycjas item = null;
             
             
             
             if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
             {
                item = new ediWariantPozycjas(); 
                // Root variant of GetChild(SqlQueryCriteria): the same query, with the list not
                // marked as child.
                item .DataPortal_Fetch(value);
             }
             else 
                 item = DataPortal.Fetch<ediWariantPozycjas>(value);
             
             return item;
        }
        /// <summary>
        /// Pobiera istniejący obiekt typu <see cref="ediWariantPozycjas"/>.
        /// </summary>
        internal static ediWariantPozycjas Get(SqlQueryCriteria value ,DaLinqDataContext ctx )  
        {
             ediWariantPozycjas item = null;

            
             if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
             {
                item = new ediWariantPozycjas(); 
                item .Ctx = ctx;
                item .DataPortal_Fetch(value);
             }
             else 
                 item = DataPortal.Fetch<ediWariantPozycjas>(value);
             
            return item;
             
        
        }

        #region Data Access - Client

        /// <summary>
        /// Pobiera obiekty spełniające określone kryteria.
        /// </summary>
        [SmartAssembly.Attributes.DoNotObfuscate]
        protected override void DataPortal_Fetch(object criteria)
        {
            // Only an object whose type is exactly ediWariantCriteria goes to the typed overload;
            // subclasses of it and every other criteria type, SqlQueryCriteria included, go to the
            // base implementation. A null criteria throws at GetType.
            if (criteria.GetType() == typeof(ediWariantPozycjas.ediWariantCriteria))
            {
                var value = (ediWariantPozycjas.ediWariantCriteria)criteria;
                DataPortal_Fetch(value);

            }
            else base.DataPortal_Fetch(criteria);
        }

        /// <summary>
        /// Inicjuje nowy obiekt kolekcji <see cref="ediWariantPozycjas"/>.
        /// </summary>
        private ediWariantPozycjas()
        {
            // Użyj operatorów New aby utworzyć instację za pomocą odpowiedniej metody.
            AllowNew = true;
            

        }

        protected override object AddNewCore()
        {
            bool cancel = false;
            object newObject = null;
            // OnAddNewCoreBefore supplies the new item through AddNewCore_Custom and sets cancel,
            // so newObject keeps the item it supplied, which is already in the list.
            OnAddNewCoreBefore(ref newObject, ref cancel);
            if (!cancel)
                newObject = AddNewCore_Generated();
            return newObject;

        }

private object AddNewCore_Generated()
        {
            ediWariantPozycja item;
            if (this.criteria != null)
                item = ediWariantPozycja.NewChild(criteria);
            else
                item = ediWariantPozycja.NewChild();
            Add(item);
            return item;
        }

        


        /// <summary>
        /// Pobiera wszystkie obiekty.
        /// </summary>
        [SmartAssembly.Attributes.DoNotObfuscate]
        private void DataPortal_Fetch()
        {
            

            // With no shared context, a fresh one is opened and disposed by the using block after
            // the fetch; a shared _Ctx is left open because the caller owns it.
            if (this._Ctx == null)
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
        private void DataPortal_Fetch_Generated(SELTENIX.ERP.EDI.BO.DAL.DaLinqDataContext ctx )  
 {
            // ListChanged events are switched off during the bulk Add so bound controls are not
            // notified once per row, and are switched back on after the loop.
            this.RaiseListChangedEvents = false;
            // Loads every row of the table with no filter, and builds each item without passing
            // ctx, unlike the IdWariantu fetch.
            foreach(var item in ctx.ediWariantPozycjas) this.Add(ediWariantPozycja.GetChild(item));
            this.RaiseListChangedEvents = true;
        }

        /// <summary>
        /// Pobiera obiekty spełniające określone kryteria.
        /// </summary>
        [SmartAssembly.Attributes.DoNotObfuscate]
        private void DataPortal_Fetch(ediWariantPozycjas.ediWariantCriteria value )
        {
            

            if (this._Ctx == null)
                 {
                        using (var ctx = ConstantsBusinessEntities.NewLinqDataContext())
                        {
                    DataPortal_Fetch_ediWariantCriteria_Generated(value, ctx);
                    }
                 } 
                  
            
            else
            {
                
                DataPortal_Fetch_ediWariantCriteria_Generated(value, _Ctx);
            }
        }
        private void DataPortal_Fetch_ediWariantCriteria_Generated(ediWariantPozycjas.ediWariantCriteria value,SELTENIX.ERP.EDI.BO.DAL.DaLinqDataContext ctx )  
 {
            
            
            System.Linq.IQueryable<SELTENIX.ERP.EDI.BO.DAL.ediWariantPozycja> dal;
            // The criteria is stored before the query so that AddNewCore later builds new items
            // with the same criteria.
            criteria = value;
            this.RaiseListChangedEvents = false;
            // The LINQ query is translated to SQL and runs lazily when the foreach enumerates it;
            // for IdWariantu 5 only rows whose IdWariantu equals 5 are loaded, and with no
            // matching rows the list stays empty.
            dal = from item in ctx.ediWariantPozycjas 
                    where item.IdWariantu == value.IdWariantu
                    select item;
            // ctx is passed on to each item's GetChild, so the items work against the same context
            // as the list.
            foreach(var item in dal) this.Add(ediWariantPozycja.GetChild(item,ctx));
            this.RaiseListChangedEvents = true;
        }

        /// <summary>
        /// Pobiera obiekty spełniające określone kryteria.
        /// </summary>
        [SmartAssembly.Attributes.DoNotObfuscate]
        private void DataPortal_Fetch(SqlQueryCriteria value )
        {
            

            if (this._Ctx == null)
                 {
                        using (var ctx = ConstantsBusinessEntities.NewLinqDataContext())
                        {
                    DataPortal_Fetch_SqlQueryCriteria_Generated(value, ctx);
                    }
                 } 
                  
            
            else
            {
                
                DataPortal_Fetch_SqlQueryCriteria_Generated(value, _Ctx);
            }
        }
        private void DataPortal_Fetch_SqlQueryCriteria_Generated(SqlQueryCriteria value,SELTENIX.ERP.EDI.BO.DAL.DaLinqDataContext ctx )  
 {
            
            criteria = value;
            this.RaiseListChangedEvents = false;
            // SqlQuery is appended unchanged after "where", so it must be a complete condition on
            // the ediWariantPozycja columns, for example IdWariantu=5; ExecuteQuery maps the
            // returned columns to DAL ediWariantPozycja objects by name.
            var dal = ((System.Data.Linq.DataContext)ctx).ExecuteQuery<SELTENIX.ERP.EDI.BO.DAL.ediWariantPozycja>("select * from [dbo].[ediWariantPozycja] where " + value.SqlQuery);
            foreach(var item in dal) this.Add(ediWariantPozycja.GetChild(item));
            this.RaiseListChangedEvents = true;
        }

        #endregion
        #region  Zapisuje uaktualnienia

        /// <summary>
        /// Zapisuje uaktualnienia w kontekście bazy danych.
        /// </summary>
        [TransactionalAttribute(TransactionalTypes.TransactionScope)]
        [SmartAssembly.Attributes.DoNotObfuscate]
        protected override void DataPortal_Update()
        {
            // Child_Update of the base list sends removed and current items to their own child
            // update methods; the TransactionScope attribute makes the data portal run all of them
            // in one transaction, so a failing item rolls back the others.
            RaiseListChangedEvents = false;
            Child_Update();
            RaiseListChangedEvents = true;
        }

        [SmartAssembly.Attributes.DoNotObfuscate]
        private void Child_Fetch(SELTENIX.ERP.EDI.Interfaces.IediWariantPozycjaDal[] values )
        {
            // Builds items from rows already in memory; no context is opened, and an empty array
            // leaves an empty list.
            this.RaiseListChangedEvents = false;
            foreach(var item in values) this.Add(ediWariantPozycja.GetChild(item));
            this.RaiseListChangedEvents = true;
        }
                  /// <summary>
                  /// Always sets omit to true, so AddNewCore returns the item from
                  /// AddNewCore_Custom; that method has already added the item to the list.
                  /// </summary>
                  private void OnAddNewCoreBefore(ref object obj, ref bool omit)
        {
                //metoda wywolywana w celu podstawienia pochodnej implementacji
                obj = AddNewCore_Custom();
                //transfer czy stosowac wartosc obj czy dzialanie kodu znajdujacego sie po wywolaniu metody<->stan obiektu
                omit = true;
                //ta metoda zastepuje generowana 

        
        }

        private object AddNewCore_Custom()
        {
            ediWariantPozycja item;
            // The new item takes the list criteria when there is one, the same as the items that
            // were fetched with it.
            if (this.criteria != null)
                item = ediWariantPozycja.NewChild(criteria);
            else
                item = ediWariantPozycja.NewChild();
                        // The foreign key follows the parent's state: a parent that is still new
                        // gives -1, while a saved parent with IdWariantu 12 gives the item
                        // IdWariantu 12. Without an ediWariant parent, the value from NewChild is
                        // kept.
                        if(GetParentediWariant()!=null)
            {
                var parent=GetParentediWariant();
                if(parent.IsNew)
                {
                    item.IdWariantu=-1;
                
                }
                else
                {
                
                item.IdWariantu=parent.IdWariantu;
                }
            
            }
            Add(item);
            return item;
        }
        /// <summary>
        /// Exposes the base Parent reference for IChildParentMember; it is null until the list is
        /// attached to a parent.
        /// </summary>
        public object GetParent()
        {
            return Parent;
        }
        /// <summary>
        /// Public read-only view of the base IsChild flag that MarkAsChild sets in the factories.
        /// </summary>
        public new bool IsChild
        {
            get { return base.IsChild; }
        }
        void ISavableExtended.BeginSave(EventHandler<Csla.Core.SavedEventArgs> handler)
        {
            // Explicit ISavableExtended implementation that forwards the handler unchanged to the
            // base BeginSave.
            BeginSave(handler);
        }
                  #endregion



        #region Criteria
        /// <summary>
        /// Formularz kryterium <see cref="ediWariantPozycjas"/>.
        /// </summary>
        [Serializable]
        public class ediWariantCriteria : CriteriaBase, ICacheDependency
        {
            /// <summary>
            /// The only filter value: the fetch at 667 matches it against the IdWariantu column,
            /// and it is also used in the cache dependency command.
            /// </summary>
            private int _idWariantu;

            /// <summary>
            /// The parameterless constructor lets the serializer create the criteria before
            /// OnSetState restores IdWariantu.
            /// </summary>
            private ediWariantCriteria()
                : base(typeof(ediWariantPozycjas.ediWariantCriteria))
            {
            }

            /// <summary>
            /// Pobiera wartość pola kryteriów IdWariantu.
            /// </summary>
            public int IdWariantu
            {
                get { return _idWariantu; }
                set { _idWariantu = value; }
            }
            /// <summary>
            /// The usual way to build the criteria; any int is accepted, and a value with no rows
            /// yields an empty list.
            /// </summary>
            public ediWariantCriteria(int idwariantu) 
                : base(typeof(ediWariantPozycjas.ediWariantCriteria))
            {
                IdWariantu = idwariantu;
            }

            public string GetCacheDepedencyCommand()
            {
                // The id is appended as an int, so no quoting is needed; IdWariantu 7 gives select
                // [RowVersion] from [dbo].[ediWariantPozycja] where  IdWariantu=7.
                string command = "select [RowVersion] from [dbo].[ediWariantPozycja] where " + " IdWariantu=" + IdWariantu.ToString();

                return command;

            }
        

        
                  protected override void OnGetState(SerializationInfo info, StateMode mode)
        {
            // The key "IdWariantu" must match the one read in OnSetState, or the value is lost
            // across serialization.
            info.AddValue("IdWariantu", this.IdWariantu);
            base.OnGetState(info, mode);
        }

        protected override void OnSetState(SerializationInfo info, StateMode mode)
        {
           // Reads the value back under the same key and casts it to int; a missing key or a value
           // of another type makes deserialization fail.
           this.IdWariantu=(int)info.Values["IdWariantu"].Value;
            base.OnSetState(info, mode);
        }
        


        }
        #endregion
    }
}

#pragma warning restore 1591
