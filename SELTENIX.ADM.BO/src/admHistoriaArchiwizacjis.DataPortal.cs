/*
 * Loads the collection from the database and saves it. Every fetch path either reuses the
 * DataContext already held in Ctx, which the factory methods that receive one put there, or opens
 * its own and disposes it afterwards. Each DAL row is then wrapped with
 * admHistoriaArchiwizacji.GetChild and added while list-change notifications are off. Criteria
 * fetches also store their criteria, so items added later through AddNewCore are built with it.
 * DataPortal_Fetch(object) routes PodmiotCriteria to its typed overload and leaves every other
 * type to the base class.
 */
using System.Linq;
using Csla;
using Csla.Data;
using System.Data.SqlClient;
using Csla.Validation;
using SmartAssembly.Attributes;
using SELTENIX.ADM.BO;
using SELTENIX.ADM.BO.DAL;
using SELTENIX.ADM.Interfaces;
using System.Linq.Expressions;

namespace SELTENIX.ADM.BO
{
    public partial class admHistoriaArchiwizacjis
    {
        #region Data Access

        

        [SmartAssembly.Attributes.DoNotObfuscate]
        protected override void DataPortal_Fetch(object criteria)
        {
            // This is an exact type comparison, so a subclass of PodmiotCriteria falls through to
            // the base class. Criteria must not be null, because GetType is called on it.
            if (criteria.GetType() == typeof(PodmiotCriteria))
            {
                PodmiotCriteria crit = (PodmiotCriteria)criteria;
                DataPortal_Fetch(crit);
            }
            else
                base.DataPortal_Fetch(criteria);
        }

        [SmartAssembly.Attributes.DoNotObfuscate]
        private void DataPortal_Fetch()
        {
            // A context taken from Ctx is not disposed here. Only a context opened in this method
            // is disposed, by the using block.
            if (Ctx == null)
            {
                // Not created yet - create a new DataContext
                using (DaLinqDataContext ctx = ConstantsBusinessEntities.NewLinqDataContext())
                {
                    // Perform the Fetch Operation
                    DataPortal_Fetch_Generated(ctx);
                }
            }
            else
            {
                // The DataContext exists - use it's connection to the database
                DataPortal_Fetch_Generated(Ctx);
            }
        }

        private void DataPortal_Fetch_Generated(DaLinqDataContext ctx)
        {

            // Turned off so the bulk load raises no ListChanged event per item, then turned back
            // on once all rows are added.
            this.RaiseListChangedEvents = false;
            // There is no filter, so this enumerates every row of the table.
            foreach (DAL.admHistoriaArchiwizacji child in ctx.admHistoriaArchiwizacjis)
                this.Add(admHistoriaArchiwizacji.GetChild(child));
            this.RaiseListChangedEvents = true;

        }

        [SmartAssembly.Attributes.DoNotObfuscate]
        private void DataPortal_Fetch(PodmiotCriteria value)
        {
            // Same choice as the parameterless fetch: share Ctx when it is set, otherwise open a
            // context and dispose it.
            if (Ctx == null)
            {
                // Not created yet - create a new DataContext
                using (DaLinqDataContext ctx = ConstantsBusinessEntities.NewLinqDataContext())
                {
                    // Perform the Fetch Operation
                    DataPortal_Fetch_PodmiotCriteria_Generated(value, ctx);
                }
            }
            else
            {
                // The DataContext exists - use it's connection to the database
                DataPortal_Fetch_PodmiotCriteria_Generated(value, Ctx);
            }
        }

        private void DataPortal_Fetch_PodmiotCriteria_Generated(PodmiotCriteria value, DaLinqDataContext ctx)
        {

            // Kept so that AddNewCore later creates new items with this same criteria.
            criteria = value;
            this.RaiseListChangedEvents = false;
            // LINQ to SQL turns this where clause into the query, so only rows with the matching
            // IdPodmiotu are read from the database.
            var data = from item in ctx.admHistoriaArchiwizacjis
                       where item.IdPodmiotu == value.IdPodmiotu
                       select item;
            foreach (DAL.admHistoriaArchiwizacji child in data)
                this.Add(admHistoriaArchiwizacji.GetChild(child));
            this.RaiseListChangedEvents = true;

        }

        [SmartAssembly.Attributes.DoNotObfuscate]
        private void DataPortal_Fetch(SqlQueryCriteria value)
        {
            if (Ctx == null)
            {
                // Not created yet - create a new DataContext
                using (DaLinqDataContext ctx = ConstantsBusinessEntities.NewLinqDataContext())
                {
                    // Perform the Fetch Operation
                    DataPortal_Fetch_SqlQueryCriteria_Generated(value, ctx);
                }
            }
            else
            {
                // The DataContext exists - use it's connection to the database
                DataPortal_Fetch_SqlQueryCriteria_Generated(value, Ctx);
            }
        }

        private void DataPortal_Fetch_SqlQueryCriteria_Generated(SqlQueryCriteria value, DaLinqDataContext ctx)
        {

            criteria = value;
            this.RaiseListChangedEvents = false;

            var data = ctx.ExecuteQuery<DAL.admHistoriaArchiwizacji>("select * from [dbo].[admHistoriaArchiwizacji] where " + value.SqlQuery);

            foreach (DAL.admHistoriaArchiwizacji child in data)
                this.Add(admHistoriaArchiwizacji.GetChild(child));
            this.RaiseListChangedEvents = true;

        }

        [SmartAssembly.Attributes.DoNotObfuscate]
        [Transactional(TransactionalTypes.TransactionScope)]
        protected override void DataPortal_Update()
        {

            // Saves the items inside one TransactionScope, as the Transactional attribute
            // requests, so the item saves commit or fail together.
            this.RaiseListChangedEvents = false;
            this.Child_Update();
            this.RaiseListChangedEvents = true;
        }

        [SmartAssembly.Attributes.DoNotObfuscate]
        private void Child_Fetch(IadmHistoriaArchiwizacjiDal[] values)
        {
            // Called by the factory methods that already hold DAL rows, so no database access
            // happens here.
            this.RaiseListChangedEvents = false;

            foreach (var child in values)
                Add(admHistoriaArchiwizacji.GetChild(child));

            this.RaiseListChangedEvents = true;
        }

        #endregion
    }
}
