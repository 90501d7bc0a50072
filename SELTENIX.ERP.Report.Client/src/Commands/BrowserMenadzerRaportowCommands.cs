/*
 * Adds commands and a module filter to the report-manager browser of rapRaport reports.
 * AfterCommandsRegistered puts filter items into the browser's data context and attaches a
 * GrupaRaportowControl view extension. It then fills that control asynchronously with the modules
 * that have reports. Choosing a group rewrites the shared ModulFilter item's Where and runs
 * Refresh. When the scope carries a ReportIds list, the browser is limited to those ids, and
 * cmdExecuteEx runs the selected report against the parent scope instead of this one.
 */
namespace SELTENIX.ERP.Report.Client.Commands
{
using System;
using Csla;
using System.Data;
using System.Text;
using System.Drawing.Imaging;
using System.Windows.Forms;
using System.Resources;
using System.Collections.Generic;
using SELTENIX.ERP.Report.BO;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Client.Business.Scopes;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Report.Client.Editors;
using SELTENIX.ERP.Report.BO.Procedures;


    internal class BrowserMenadzerRaportowCommands : RegisteredCommandsProvider
    {        
        /// <summary>
        /// Runs the current row's report asynchronously and shows any error returned through the
        /// callback in a message box. Nothing happens when no row is current.
        /// </summary>
        [GinaCommand]
        public void cmdExecuteEx()
        {
            SELTENIX.ERP.Report.Client.Services.ReportingService rs = Cops.Reports as SELTENIX.ERP.Report.Client.Services.ReportingService;

            if (Scope.DataSet.Current != null)
            {
                int id = Convert.ToInt32(Scope.DataSet.CurrentId);
                // execForParent is set only by AfterCommandsRegistered when ReportIds were passed
                // in, so the report then receives the parent scope's context.
                if (execForParent)
                {
                    rs.BeginExecuteReportForScope(id,Scope.ParentScope,
                        (sender,e)=>{
                            if (e.Error != null) Cops.Ui.MsgException(e.Error);
                            });
                }
                else
                    rs.BeginExecuteReportForScope(id,Scope,
                        (sender,e)=>{
                            if (e.Error != null) Cops.Ui.MsgException(e.Error);
                            });
            }
        }

        private bool execForParent = false;
        
        /// <summary>
        /// Attaches these commands only to a browser scope over rapRaport whose DistinctName is
        /// MenadzerRaportow.
        /// </summary>
        public override bool FitsScope(Scope scope)
        {
            return scope.EvalAs<BrowserScope>(s => s.ScopedType == typeof(rapRaport) && s.DistinctName == "MenadzerRaportow");
        }

        /// <summary>
        /// myCi is registered once as ModulFilter and then changed in place by
        /// control_CurrentChanged, so the browser's next query picks up the new Where without
        /// registering it again.
        /// </summary>
        SimpleQueryAndContextItem myCi = new SimpleQueryAndContextItem();

        /// <summary>
        /// Lists the modules that have at least one report. The left join yields a null idModulu
        /// for reports without a module, and those rows are skipped when the filters are built.
        /// </summary>
        public static TestableQueryString selectUsedModules = new TestableQueryString() {
            QueryString = @"
select distinct rapmodul.idModulu,rapmodul.nazwa from rapraport
left join rapModul on rapmodul.idModulu = rapraport.idmodulu" 
        };

        public override void AfterCommandsRegistered()
        {
            List<int> ids = Scope.Elements.GetOrDefault("ReportIds") as List<int>;
            if (ids != null)
            {
                execForParent = true;
                StringBuilder sb = new StringBuilder();
                foreach (int id in ids)
                {
                    // Joins ids with commas, so [3,7,9] becomes the filter IdRaportu in (3,7,9).
                    if (sb.Length > 0) sb.Append(",");
                    sb.Append(id);

                }
                Scope.AsBrowserScope().DataContext["IdFilter"] = new SimpleQueryAndContextItem() {
                    Where = " IdRaportu in (" + sb.ToString() + ")"
                };
            }


            Scope.AsBrowserScope().DataContext["ModulFilter"] = myCi;
            GrupaRaportowControl control = new GrupaRaportowControl();
            control.TabStop = false;
            control.CurrentChanged += new EventHandler<SELTENIX.Core.Interfaces.EventArgs<GrupaRaportowControl.Filter>>(control_CurrentChanged);
            Scope.AsViewScope().ViewExtensions.Add(new ViewExtension()
            {
                Control = control
            });

            // The module query runs asynchronously; on error, e.Process() handles it and no groups
            // are added to the control.
            ExecuteDataSetQuery.BeginExecute(selectUsedModules.QueryString,
                (o,e)=>{
                    if (e.Error != null) { e.Process(); return; }

                    List<GrupaRaportowControl.Filter> filters = new List<GrupaRaportowControl.Filter>();
                    foreach (DataRow dr in e.Object.DataSet.Tables[0].Rows)
                    {
                        if (dr.IsNull("IdModulu")) continue;
                        // IdModulu is unboxed with a long cast, so the column must arrive as a
                        // 64-bit integer. The caption is localized with the module name as its
                        // argument.
                        filters.Add(new GrupaRaportowControl.Filter()
                        {
                            CaptionKey = Cops.Localization.LocalizeString("InformationText", "ReportModule", (string)dr["Nazwa"]),
                            IdModulu = (long)dr["IdModulu"]
                        });

                    }

                    control.AddGrupyRaportow(filters);
                });

        }

        /// <summary>
        /// A null key clears the filter with 1=1. Id 0 selects the favourites group, which keeps
        /// rows whose tagUlubioneElementy.Id is not null. Any other id filters by module, so 5
        /// gives rapRaport.IdModulu = 5.
        /// </summary>
        void control_CurrentChanged( object sender, SELTENIX.Core.Interfaces.EventArgs<GrupaRaportowControl.Filter> e)
        {
            if (e.Key != null)
            {
                if (e.Key.IdModulu != 0)
                {
                    myCi.Where = string.Format("rapRaport.IdModulu = {0}", e.Key.IdModulu);
                }
                else
                {
                    myCi.Where = string.Format(
                    @"tagUlubioneElementy.Id is not null");
                }
            }
            else myCi.Where = "1=1";

            // Refresh re-runs the browser query so the changed myCi.Where takes effect.
            Scope.Commands["Refresh"].Execute();
        }
    }
}
