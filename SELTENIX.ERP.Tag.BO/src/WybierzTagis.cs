/*
 * Loads the tags offered for one database table, marking which are already linked to a record, and
 * on save writes the choices back as link rows plus a comma-separated summary per record. Creation
 * resolves the table name to a numeric id through a database function, keeps that id and the
 * record ids in fields, and picks a single-record or multi-record load. DataPortal_Update reads
 * those fields, so it only works on a list that came from DataPortal_Create. Tags with no table id
 * count as global and are offered for every table.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Csla;
using SELTENIX.ERP.Tag.BO.DAL;
using SD = System.Data;

#region Extensions

using SELTENIX.ERP.CslaExtensions;
using SmartAssembly.Attributes;

#endregion

namespace SELTENIX.ERP.Tag.BO
{
    [Serializable]
    [DoNotObfuscateType]
    public partial class WybierzTagis : BusinessListBase<WybierzTagis, WybierzTagi>
    {
        public static void BeginNew(NazwaTabelaIdRekorduCriteria criteria, EventHandler<DataPortalResult<WybierzTagis>> handlercompleted)
        {
            var dp = new DataPortal<WybierzTagis>();
            dp.CreateCompleted+=handlercompleted;
            dp.BeginCreate(criteria);
        }

        public static WybierzTagis New(NazwaTabelaIdRekorduCriteria criteria)
        {
            return DataPortal.Create<WybierzTagis>(criteria);
        }

        #region Constructors

        public WybierzTagis()
        {
        }

        #endregion

        #region Criteria

        [Serializable]
        public partial class NazwaTabelaIdRekorduCriteria : CriteriaBase
        {
            #region Properties

            private List<Int64> _Ids;
            public List<Int64> Ids
            {
                get { return _Ids; }
            }

            private String _NazwaTabeli;
            public String NazwaTabeli
            {
                get { return _NazwaTabeli; }
            }

            #endregion

            public NazwaTabelaIdRekorduCriteria(String nazwaTabeli,List<Int64>ids) : base(typeof(NazwaTabelaIdRekorduCriteria))
            {
                _NazwaTabeli = nazwaTabeli;
                _Ids = ids;
            }
        }

        #endregion

        /// <summary>
        /// Set by DataPortal_Create and read by DataPortal_Update; both travel with the serialized
        /// list between the two calls.
        /// </summary>
        private Int64 TabelaId = 0;
        private List<Int64> Ids;

        #region Factory Methods

        #region Create

        private void DataPortal_Create(NazwaTabelaIdRekorduCriteria criteria)
        {
            
            Ids = criteria.Ids;
            
            using (var ctx = ConstantsBusinessEntities.NewLinqDataContext())
            {
                {
                    // The result is converted to bigint so ExecuteQuery<Int64> can map the single
                    // ID column; Single throws if no row or more than one comes back.
                    String sql = "select convert(bigint,[dbo].[sysFnTableId]({0})) ID";
                    TabelaId = ctx.ExecuteQuery<Int64>(sql, criteria.NazwaTabeli).Single();

                    // With exactly one record its current links can be shown; with several, or
                    // with zero, every tag starts undecided.
                    if (Ids.Count == 1)
                        DlaJednegoRekordu(criteria, ctx);
                    else
                        DlaRekordow(criteria, ctx);
                }
                
            
            }

        }

        private void DlaJednegoRekordu(NazwaTabelaIdRekorduCriteria criteria, DaLinqDataContext ctx)
        {
            // Left join against that record's links: wybrany is true when a link row exists for
            // this tag, table and record and false otherwise, so the user sees the saved state.
            var q = from o in ctx.tagTags
                    where o.TableId==null || o.TableId == TabelaId
                    join leftinter in ctx.tagInterWertykalnys.Where(w => w.TableId == TabelaId && w.Id == criteria.Ids[0]) on o.IdTagu equals leftinter.IdTagu into linter
                    from inter in linter.DefaultIfEmpty()
                    select new { tagTag = o, wybrany = inter != null };


            // Suppresses one ListChanged event per added item during the bulk load; switched back
            // on after the loop.
            RaiseListChangedEvents = false;
            foreach (var i in q)
            {
                WybierzTagi obj = new Tag.BO.WybierzTagi((Boolean?)i.wybrany, i.tagTag.Nazwa, i.tagTag.IdTagu,i.tagTag.TableId==null);
                obj.MarkClean();
                this.Add(obj);
            }
            RaiseListChangedEvents = true;
        }

        private void DlaRekordow(NazwaTabelaIdRekorduCriteria criteria, DaLinqDataContext ctx)
        {

            var q = from o in ctx.tagTags
                    where o.TableId == null || o.TableId == TabelaId
            select o;


            RaiseListChangedEvents = false;
            foreach (var i in q)
            {
                // Null here means the save neither adds nor removes this tag for any of the
                // records, whose current links may differ.
                Boolean? wybrany = null;
                WybierzTagi obj = new Tag.BO.WybierzTagi(wybrany, i.Nazwa, i.IdTagu,i.TableId==null);
                obj.MarkClean();
                this.Add(obj);
            }
            RaiseListChangedEvents = true;
        }

        #endregion

        #region DataPortal Update

        protected override void DataPortal_Update()
        {
            using (var ctx = ConstantsBusinessEntities.NewLinqDataContext())
            {
                String sql = String.Empty;

                // Every item is applied to every record id. Example: Ids [5, 7], tag A true, B
                // false, C null gives, for both 5 and 7, an insert of A's link, a delete of B's
                // link and nothing for C.
                foreach (var idrow in Ids)
                {
                    foreach (var td in this)
                    {

                        if (!(td == null || td.Zaznacz != true))
                        {
                            // Any error raised by the insert is caught inside the statement and
                            // discarded, so an insert the database rejects, such as one for a link
                            // that may already exist, does not abort the save.
                            sql = "begin try insert into tagInterWertykalny (TableId,Id,IdTagu) values ({0},{1},{2}) end try begin catch end catch";
                            ctx.ExecuteCommand(sql, TabelaId, idrow, td.IdTagu);
                        }
                        else
                        {
                            if (td != null && td.Zaznacz == false)
                            {
                                sql = "delete tagInterWertykalny where TableId={0} and Id={1} and IdTagu={2}";
                                ctx.ExecuteCommand(sql, TabelaId, idrow, td.IdTagu);
                            }
                        }

                    }

                    // Rebuilds the record's summary from its current links: names are joined with
                    // ', ', and because len ignores trailing spaces, 'A, B, ' gives 5 and the
                    // substring keeps 'A, B'. The row is updated, or inserted when @@rowcount
                    // shows none existed.
                    sql = @"
        declare @tagi varchar(max)
        set @tagi=''  
        select @tagi = @tagi + tagTag.Nazwa+', '
        from tagTag
        inner join tagInterWertykalny on tagInterWertykalny.IdTagu=tagTag.IdTagu
        where tagInterWertykalny.TableId={0} and tagInterWertykalny.Id={1}
        if (len(@tagi)>1)
            set @tagi = substring(@tagi,1,len(@tagi)-1)
        update tagInterHoryzontalny
        set tagInterHoryzontalny.Tagi= @tagi
        where tagInterHoryzontalny.TableId={0} and tagInterHoryzontalny.Id={1}
        if @@rowcount=0 begin
           insert into tagInterHoryzontalny(TableId,Id,Tagi) values ({0},{1},@tagi)   
        end";
                    ctx.ExecuteCommand(sql, TabelaId, idrow);

                }

            }
        }

        #endregion

        #endregion


    }
}
