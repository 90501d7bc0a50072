/*
 * Loads and saves the permissions of every role for one named context. BeginGet starts an
 * asynchronous fetch. DataPortal_Fetch runs one query that yields a row per role and action,
 * builds Role with its Rola and Akcja children, and then marks the whole tree unchanged.
 * DataPortal_Update rewrites the stored rows of each changed role in one transaction. A role is
 * stored either as a single role-wide row on action 1 or as one row per flagged action. Permission
 * id 1 means allowed and 2 means forbidden, both when reading and when writing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Csla;
using SELTENIX.ERP.Uprawnienia.BO.DAL;
using System.Data;
using System.Collections;
using System.Data.Sql;
using System.Data.Common;
using System.Transactions;
using SmartAssembly.Attributes;

namespace SELTENIX.ERP.Uprawnienia.BO
{
    [SerializableAttribute()]
    public class UprawieniaKontekstu : BusinessBase<UprawieniaKontekstu>
    {
        #region Business Properties

        public static PropertyInfo<int> IdKontekstuProperty = RegisterProperty<int>(typeof(UprawieniaKontekstu), new PropertyInfo<int>("IdKontekstu"));
        public int IdKontekstu
        {
            get { return GetProperty(IdKontekstuProperty); }
            set { SetProperty(IdKontekstuProperty, value); }
        }
        public static PropertyInfo<string> KontekstProperty = RegisterProperty<string>(typeof(UprawieniaKontekstu), new PropertyInfo<string>("Kontekst"));
        public string Kontekst
        {
            get { return GetProperty(KontekstProperty); }
            set { SetProperty(KontekstProperty, value); }
        }

        public static PropertyInfo<Role> RoleProperty = RegisterProperty<Role>(typeof(UprawieniaKontekstu), new PropertyInfo<Role>("Role"));
        public Role Role
        {
            get { return GetProperty(RoleProperty); }
            set { SetProperty(RoleProperty, value); }
        }

        #endregion

        #region Factory Methods

        [Serializable]
        public class KontekstCriteria : CriteriaBase
        {
            private string _Kontekst;

            public KontekstCriteria(string kontekst)
                : base(typeof(KontekstCriteria))
            {
              _Kontekst = kontekst;
            }
            public string Kontekst { get { return _Kontekst; } }
        }

        /// <summary>
        /// The handler is attached before BeginFetch starts the asynchronous fetch, and the result
        /// arrives as a DataPortalResult.
        /// </summary>
        public static void BeginGet(KontekstCriteria criteria,
            EventHandler<DataPortalResult<UprawieniaKontekstu>> handlercompleted)
        {
            DataPortal<UprawieniaKontekstu> dp = new DataPortal<UprawieniaKontekstu>();
            dp.FetchCompleted += handlercompleted;
            dp.BeginFetch(criteria);
        }

        #endregion

        #region Data Access

        /// <summary>
        /// Row shape for ExecuteQuery; field names match the query's column aliases. IdUprawnienia
        /// is nullable because pairs with no stored permission come through the left join as null.
        /// </summary>
        [DoNotObfuscate]
        private class UprawnieniaDB
        {
            public int IdKontekstu;
            public string NazwaRoli;
            public string NazwaAkcji;
            public string NazwaUprawnienia;
            public int IdRoli;
            public int IdAkcji;
            public int? IdUprawnienia;
        }

        [DoNotObfuscate]

        private void DataPortal_Fetch(KontekstCriteria criteria)
        {
            // Crosses every role except IdRoli 1 with the context's actions plus action 1, which
            // the union row with IdKontekstu -1 joins to every context. Only stored rows with null
            // IdZestawuDanych and IdWlasciwosci count. The order by role, then action, lets the
            // loop below group rows.
            string strSql =
              @"select r.Nazwa NazwaRoli,a.Nazwa NazwaAkcji,p.Nazwa NazwaUprawnienia,k.IdKontekstu,r.IdRoli,a.IdAkcji,u.IdUprawnienia
from uprKontekst k
left join 
( select IdKontekstu,IdAkcji from uprInterKontekstAkcja 
  union
  select -1 IdKontekstu,1 IdAkcji
) as ka on ka.IdKontekstu = k.IdKontekstu or ka.IdKontekstu=-1
left join uprAkcja a on a.IdAkcji=ka.IdAkcji
cross apply uprRola r
left join uprDostepRoli u on u.IdKontekstu=k.IdKontekstu and u.IdAkcji=ka.IdAkcji  and u.IdRoli=r.IdRoli and u.IdZestawuDanych is null and u.IdWlasciwosci is null
left join uprUprawnienie p on u.IdUprawnienia=p.IdUprawnienia
where k.Nazwa={0} and r.IdRoli<>1
order by r.IdRoli,ka.IdAkcji"
              ;

            // Role ids are assumed positive and ascending: a row whose IdRoli exceeds the last one
            // starts a new Rola. Example: rows for roles 2, 2, 3 give two roles, with two actions
            // and one action.
            var lastRoleId = 0;

            this.Role = new Role();
            Role.MarkAsChild();
            // List change events stay off while the tree is built and are turned back on at the
            // end.
            Role.RaiseListChangedEvents = false;
            using (DaLinqDataContext dctx = ConstantsBusinessEntities.NewLinqDataContext())
            {

              // ExecuteQuery sends {0} as a query parameter; a null context name is sent as an
              // empty string.
              IEnumerable<UprawnieniaDB> results = dctx.ExecuteQuery<UprawnieniaDB>(strSql, criteria.Kontekst ?? string.Empty)
                ;
              Rola rola = null;
              foreach (var res in results)
              {
                if (res.IdRoli > lastRoleId)
                {
                  rola = new Rola(res.IdRoli, res.NazwaRoli);
                  this.Role.Add(rola);
                  lastRoleId = res.IdRoli;
                  // IdKontekstu comes from the rows, so it keeps its default if no row matches the
                  // name.
                  if (this.IdKontekstu != res.IdKontekstu)
                    this.LoadProperty(IdKontekstuProperty, res.IdKontekstu);
                }
                rola.Akcje.RaiseListChangedEvents = false;
                Akcja akcja = rola.Akcje.AddNew();
                akcja.MarkAsChild();
                akcja.IdAkcji = res.IdAkcji;
                akcja.Nazwa = res.NazwaAkcji;
                // These assignments go through Akcja's change handler, so the allow/forbid
                // exclusion also applies while loading.
                if (res.IdUprawnienia == 1)
                  akcja.Zezwolono = true;
                else if (res.IdUprawnienia == 2)
                  akcja.Zabroniono = true;
                rola.Akcje.RaiseListChangedEvents = true;
              }
            }
            // Marks every loaded action and role old, so the fetched tree reports no changes.
            foreach (BO.Rola rola in this.Role)
            {
              foreach (BO.Akcja akcja in rola.Akcje)
              {
                akcja.MarkOld();
              }
              rola.MarkOld();
            }
            this.Role.RaiseListChangedEvents = true;
            MarkOld();
        }

        #endregion

        #region Interface

        [DoNotObfuscate]
        protected override void DataPortal_Update()
        {
            // ReadCommitted with a 600-second timeout. Without the Complete call, for example
            // after an exception, all deletes and inserts roll back together.
            using (var tsscope = new TransactionScope(TransactionScopeOption.Required, new TransactionOptions() { IsolationLevel = System.Transactions.IsolationLevel.ReadCommitted, Timeout = System.TimeSpan.FromSeconds(600) }))
            {
                using (var dctx = ConstantsBusinessEntities.NewLinqDataContext())
                {
                    string strSql;
                    int uprawnienie;
                    foreach (BO.Rola rola in this.Role)
                    {
                        // Only changed roles are rewritten: their context-level rows are deleted
                        // and then re-inserted from the current flags.
                        if (!rola.IsDirty)
                            continue;
                        strSql = string.Format(
                          @"delete uprDostepRoli where IdKontekstu={0} and IdRoli={1} and IdZestawuDanych is null and IdWlasciwosci is null"
                          , this.IdKontekstu, rola.IdRoli);
                        dctx.ExecuteCommand(strSql);
                        // A role-wide allow or forbid becomes one row on action 1, with allow
                        // winning. A null or false role flag falls through to per-action rows.
                        // Example: Zezwolono true inserts only (context, role, 1, 1).
                        if ((rola.Zezwolono ?? false) || (rola.Zabroniono ?? false))
                        {
                          uprawnienie = rola.Zezwolono ?? false ? 1 : 2;
                          strSql = string.Format(
                            @"insert into uprDostepRoli(IdKontekstu,IdRoli,IdAkcji,IdUprawnienia) values ({0},{1},{2},{3})"
                            , this.IdKontekstu, rola.IdRoli, 1, uprawnienie);
                          dctx.ExecuteCommand(strSql);
                        }
                        else
                        {
                          foreach (BO.Akcja akcja in rola.Akcje)
                          {
                            // An action with neither flag gets no row, so after the delete it has
                            // no stored permission.
                            if (akcja.Zezwolono || akcja.Zabroniono)
                            {
                              uprawnienie = akcja.Zezwolono ? 1 : 2;
                              strSql = string.Format(
                                @"insert into uprDostepRoli(IdKontekstu,IdRoli,IdAkcji,IdUprawnienia) values ({0},{1},{2},{3})"
                                , this.IdKontekstu, rola.IdRoli, akcja.IdAkcji, uprawnienie);
                              dctx.ExecuteCommand(strSql);
                            }
                          }
                        }
                    }
                }
                tsscope.Complete();
            }
        }

        /// <summary>
        /// Unlike the fetch loop, this marks only dirty roles and their dirty actions old before
        /// marking this object old. It hides the base member, so the call in DataPortal_Fetch uses
        /// this version.
        /// </summary>
        public void MarkOld()
        {
            foreach (BO.Rola rola in this.Role)
            {
              if (!rola.IsDirty)
                continue;
                foreach (BO.Akcja akcja in rola.Akcje)
                {
                  if (!akcja.IsDirty)
                    continue;
                    akcja.MarkOld();
                }
                rola.MarkOld();
            }
            base.MarkOld();
        }
        /// <summary>
        /// Public wrapper over the protected CSLA MarkClean.
        /// </summary>
        public void MarkClean()
        {
            base.MarkClean();
        }

            #endregion
        }
}
