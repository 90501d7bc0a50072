/*
 * Adds a command to multi-object towTowar views, except one named Cennik, that opens a modal form
 * for setting parameters on all focused products at once. The category list is loaded into the
 * registry cache under "Kategorie" when it is missing or null, and is reused afterwards. The
 * command collects the focused product ids and their distinct category ids, picks one category to
 * start the form with, and passes both to the "UstawienieParametrow" form. When that form's
 * Zatwierdz command runs, the originating view is refreshed. Picking the category may need an
 * asynchronous SQL query, so the form is opened from whichever path completes the choice.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Client.Business.Scopes;
using SELTENIX.Core.Client.Business.Interfaces;
using SELTENIX.ERP.Mag.BO;
using SELTENIX.Core.Interfaces;
using Csla;
using SELTENIX.ERP.Par.BO;
using SELTENIX.ERP.Mag.BO.Procedures;
using StoredProcedures = SELTENIX.ERP.Mag.BO.StoredProcedures;
using ExecuteSqlQuery = SELTENIX.ERP.Mag.BO.Procedures.ExecuteSqlQuery;

namespace SELTENIX.ERP.Mag.Client.Commands
{
    class UstawParametryGrupowoCommand : RegisteredCommandsProvider
    {
        /// <summary>
        /// Passed as the table id to parKategorias.StructuredCriteria when the categories are
        /// loaded.
        /// </summary>
        private int IDTABELI = 2;

        public override bool FitsScope(Scope scope)
        {
            return (scope is MultipleBusinessViewScope && ((IBusinessScope)scope).ScopedType == typeof(towTowar) && (scope.DistinctName != "Cennik"));
        }
        /// <summary>
        /// Read unchecked; cmdUstawParametry fills the cache before OtworzParametry runs.
        /// </summary>
        parKategorias parKategorias
        {
            get { return (parKategorias)(Cops.Registry.Cache["Kategorie"]); }
        }

        [GinaCommandAttribute(IsDsChecked=true)]
        public void cmdUstawParametry(CommandExecutionContext cec)
        {
            // A fetch error ends the command without caching anything, so the next run tries the
            // load again.
            if (!(Cops.Registry.Cache.ContainsKey("Kategorie")) || (Cops.Registry.Cache["Kategorie"] == null))
            {
                parKategorias.StructuredCriteria pkc = new parKategorias.StructuredCriteria((long)IDTABELI);
                parKategorias.BeginGet(pkc, (o, e) =>
                {
                    if (e.Error != null) cec.Finished(e);
                    else
                    {
                        Cops.Registry.Cache["Kategorie"] = e.Object;
                        OtworzParametry(cec);
                    }
                });
            }
            else
            {
                OtworzParametry(cec);
            }
        }

        void OtworzParametry(CommandExecutionContext cec)
        {
            List<long> listarekordow = new List<long>();
            long idKategorii = 0;
            Dictionary<long, long> dict = new Dictionary<long, long>();
            StringBuilder sb = new StringBuilder();
            bool czyBrak = false;
            // Each focused product adds its id to the list, and its category id, when present, is
            // added once to dict and to the comma list sb. A product without a category sets
            // czyBrak. idKategorii ends as the last non-null category seen.
            foreach (PropertyAccessor rec in Scope.DataSet.ObjectsInFocus.PropertyAccessors)
            {
                listarekordow.Add((Int64)rec["IdTowaru"]);
                if (rec["IdKategorii"] != null)
                {
                    idKategorii = (Int64)rec["IdKategorii"];
                    if (!dict.Keys.Contains(idKategorii))
                    {
                        if (sb.Length > 0)
                        {
                            sb.Append(",");
                        }
                        sb.Append(idKategorii.ToString());
                        dict.Add(idKategorii, idKategorii);
                    }
                }
                else czyBrak = true;
            }
            // With no categories, or with any uncategorized product, the first entry of the cached
            // category list is used.
            if (dict.Keys.Count == 0 || czyBrak)
            {
                idKategorii = parKategorias[0].IdKategorii;
                OtworzOknoUstawienie(cec, listarekordow, idKategorii); 
            }
            else if(dict.Keys.Count == 1)
            {
                // With exactly one distinct category, idKategorii already holds it from the loop.
                OtworzOknoUstawienie(cec, listarekordow, idKategorii);
            }

            else if (dict.Keys.Count < 2000)
            {
                // For 2 to 1999 distinct categories, the query walks the backslash-separated
                // Sciezka of the first category ordered by Poziom, Kolejnosc and Sciezka. It
                // extends a prefix one segment at a time and stops once fewer than all selected
                // categories fall under it. @k is the last segment shared by all. Example: paths
                // 1\5\8\ and 1\5\9\ share 1\ and 1\5\, but 1\5\8\ matches only one, so @k is 5.
                string query = string.Format(
@"
declare @sciezka varchar(max),@pos int,@IdKategorii bigint,@ps varchar(max)
select top 1 @sciezka=Sciezka from parKategoria
where IdKategorii in ({0})
order by Poziom,Kolejnosc,Sciezka
declare @st varchar(50),@k varchar(50)
while len(@sciezka)>0 begin
	set @pos = CHARINDEX('\',@sciezka)
	if @pos = 0 break
	set @st = substring(@sciezka,0,@pos)
	set @sciezka = substring(@sciezka,@pos+1,len(@sciezka)-1)
	set @ps = isnull(@ps,'')+@st+'\'
	if (select count(*)
		from parKategoria
		where IdKategorii in ({0}) and Sciezka like @ps+'%')<{1}
	begin
		break
	end
    set @k=@st
end
select @k
", sb.ToString(), dict.Keys.Count);
                StoredProcedures.BeginExecuteDataSetQuery(query, (o, e) =>
                {
                    if (e.Error != null) cec.Finished(e);
                    else
                    {
                        // When not even the first segment is shared by all categories, @k stays
                        // NULL and idKategorii keeps the last category from the loop.
                        if (e.Key.DataSet.Tables[0].Rows[0][0] != DBNull.Value)
                            idKategorii = long.Parse((string)e.Key.DataSet.Tables[0].Rows[0][0]);
                        OtworzOknoUstawienie(cec, listarekordow, idKategorii);
                    }
                });                
            }
            else
            {
                // At 2000 or more distinct categories no query is built and the last category seen
                // is used.
                OtworzOknoUstawienie(cec, listarekordow, idKategorii);
            }
        }

        void OtworzOknoUstawienie(CommandExecutionContext cec, List<long> listarekordow, long idKategorii)
        {
            FormScope nfs = new FormScope(Scope, "UstawienieParametrow");
            nfs.Elements["ListaRekordow"] = listarekordow;
            nfs.Elements["IdKategorii"] = idKategorii;
            nfs.UiTarget = SELTENIX.Core.Client.UiTargets.ModalTarget.Main;
            nfs.AddCommandHandler(ExecutionStage.Main, "Zatwierdz", (oc, ec) =>
            {
                // The refresh runs only while the originating scope exists and is not being
                // disposed.
                if (Scope != null && !Scope.IsDisposing)
                {
                    Scope.Commands["Refresh"].Execute();
                }
            });
            nfs.BeginRun(cec.CompletedAsyncHandler);
        }
    }
}
