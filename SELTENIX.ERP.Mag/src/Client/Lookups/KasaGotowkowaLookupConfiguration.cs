/*
 * Configures autocomplete lookups that pick cash registers (finKasa) for a cash report. The two
 * query classes are identical except for the IdTypuKasy filter, 2 or 1. Each can put a synthetic
 * "(wszystkie)" row with id 0 in front of the table rows, and each appends the user's Print
 * permission filter. The Make methods plug a query into a StandardLookupAdapter, then attach a
 * locate engine built from the shared select-by-id SQL, which maps id 0 back to "(wszystkie)", and
 * set timing from the Lookups.Small configuration.
 */
using System.Collections.Generic;

using SELTENIX.ERP.Mag.BO;
using SELTENIX.Core.Controls.Controls;
using SELTENIX.Core.Interfaces;

using SELTENIX.ERP.Mag.BO.Simple;
using SELTENIX.Core.Controls.AutoComplete;
using SELTENIX.Core.Controls.AutoComplete.ExtraActions;

namespace SELTENIX.ERP.Mag.Client.Lookups
{
    static class KasaGotowkowaLookupConfiguration
    {
        [PermissionsBusiness(
            BoType = typeof( finKasa ),
            ActionEnum = PermissionBusinessActionEnum.Print )]
        public class QueryKartyDoRaportuKasowego : FullTextQuerySettings
        {
            public QueryKartyDoRaportuKasowego( bool wszystkie )
            {
                MainSelectString = "";
                // The "(wszystkie)" row is added only when the caller passes true and the
                // ExecuteForAll context check also succeeds. Otherwise MainSelectString stays
                // empty and only the table select follows. For example, wszystkie=true without
                // that permission gives just the finKasa select.
                if ( wszystkie && Ops.Permissions.CanAccessContext( "SELTENIX.ERP.Mag.BO.RaportKasaBank", "ExecuteForAll" ).Can )
                {
                    MainSelectString = "select 0 IdKasy, '(wszystkie)' Symbol,'(wszystkie)' Nazwa union ";
                }
                MainSelectString += @"
select IdKasy ,Symbol ,Nazwa from [dbo].[finKasa]
";
                // This query is limited to registers with IdTypuKasy 2. QueryKasyDoRaportuKasowego
                // is the same apart from using 1.
                StaticWhere = " IdTypuKasy = 2 ";
                WhereColumnNames = new string[] { "Symbol", "Nazwa", };
                PermissionObjectUidColumnName = "IdKasy";
                // The permission filter on IdKasy for the Print operation is appended with "and"
                // only when it is non-empty. A null item or an empty where clause leaves the type
                // filter alone.
                IQueryItem permissions = Cops.Permissions.GetPermissionsQueryItem( typeof( finKasa ).FullName, "IdKasy", Enum_EntityOperationType.Print.ToString(), null, true, false );
                if ( permissions != null && !permissions.Where.IsNullOrEmpty() )
                {
                    StaticWhere += " and " + permissions.Where;
                }
            }
        }

        [PermissionsBusiness(
            BoType = typeof( finKasa ),
            ActionEnum = PermissionBusinessActionEnum.Print )]
        public class QueryKasyDoRaportuKasowego : FullTextQuerySettings
        {
            public QueryKasyDoRaportuKasowego( bool wszystkie )
            {
                MainSelectString = "";
                if ( wszystkie && Ops.Permissions.CanAccessContext( "SELTENIX.ERP.Mag.BO.RaportKasaBank", "ExecuteForAll" ).Can )
                {
                    MainSelectString = "select 0 IdKasy, '(wszystkie)' Symbol,'(wszystkie)' Nazwa union ";
                }
                MainSelectString += @"
select IdKasy ,Symbol ,Nazwa from [dbo].[finKasa]
";
                StaticWhere = " IdTypuKasy = 1 ";
                WhereColumnNames = new string[] { "Symbol", "Nazwa", };

                PermissionObjectUidColumnName = "IdKasy";
                IQueryItem permissions = Cops.Permissions.GetPermissionsQueryItem( typeof( finKasa ).FullName, "IdKasy", Enum_EntityOperationType.Print.ToString(), null, true, false );
                if ( permissions != null && !permissions.Where.IsNullOrEmpty() )
                {
                    StaticWhere += " and " + permissions.Where;
                }
            }
        }

        /// <summary>
        /// Turns a stored id back into display text, with the id filling {0}. Id 0 yields
        /// '(wszystkie)' because no finKasa row has that id. This lets the synthetic row be shown
        /// again after it is picked.
        /// </summary>
        public static SelectByIdQuerySettings SelectByIdSettingsKasyDoRaportuKasowego = new SelectByIdQuerySettings(
            "if {0} = 0 select '(wszystkie)' as Nazwa else  select Nazwa from [dbo].[finKasa] where IdKasy={0}" );

        /// <summary>
        /// Builds the lookup for type-2 registers, showing Symbol and Nazwa and putting Nazwa in
        /// the editor text. Make has to run first, because the locate engine and popup size are set
        /// on the operators it returns.
        /// </summary>
        public static void MakeKartyDoRaportuKasowego( AutoCompleteRepositoryItem repositoryItem, bool wszystkie )
        {
            StandardLookupAdapter<finKasa> adapter = new StandardLookupAdapter<finKasa>();
            adapter.QuerySettings = new QueryKartyDoRaportuKasowego( wszystkie );
            adapter.ResultViewColumnNames = new string[] { "Symbol", "Nazwa" };
            adapter.TextColumnName = "Nazwa";
            adapter.ResultViewColumns = new List<ColumnSettings>()
            {
                new ColumnSettings(){ Name = "Symbol", Width = 70 },
                new ColumnSettings(){ Name = "Nazwa", FormatType = "html", Width=200 },
            };


            StandardOperators s = adapter.Make( repositoryItem );
            s.QueryOperator.LocateEntryStringEngine = LookupConfigurator.MakeLocateEngine( typeof( finKasa ), SelectByIdSettingsKasyDoRaportuKasowego );
            // Delay and minimum query length come from the Lookups.Small configuration entries.
            // They are unboxed with (int), so those entries must hold int values.
            repositoryItem.QueryDelay = (int)Ops.Configurations["Lookups.Small.Delay"];
            repositoryItem.MinimumQueryTextLength = (int)Ops.Configurations["Lookups.Small.MinSigns"];
            repositoryItem.AcceptLookupText = false;
            s.ResultsViewOperator.PopupSize = new System.Drawing.Size( 500, 0 );
        }
        /// <summary>
        /// Same steps as MakeKartyDoRaportuKasowego, but with the type-1 query.
        /// </summary>
        public static void MakeKasyDoRaportuKasowego( AutoCompleteRepositoryItem repositoryItem, bool wszystkie )
        {
            StandardLookupAdapter<finKasa> adapter = new StandardLookupAdapter<finKasa>();
            adapter.QuerySettings = new QueryKasyDoRaportuKasowego( wszystkie );
            adapter.ResultViewColumnNames = new string[] { "Symbol", "Nazwa" };
            adapter.TextColumnName = "Nazwa";
            adapter.ResultViewColumns = new List<ColumnSettings>()
            {
                new ColumnSettings(){ Name = "Symbol", Width = 70 },
                new ColumnSettings(){ Name = "Nazwa", FormatType = "html", Width=200 },
            };


            StandardOperators s = adapter.Make( repositoryItem );
            s.QueryOperator.LocateEntryStringEngine = LookupConfigurator.MakeLocateEngine( typeof( finKasa ), SelectByIdSettingsKasyDoRaportuKasowego );
            repositoryItem.QueryDelay = (int)Ops.Configurations["Lookups.Small.Delay"];
            repositoryItem.MinimumQueryTextLength = (int)Ops.Configurations["Lookups.Small.MinSigns"];
            repositoryItem.AcceptLookupText = false;
            s.ResultsViewOperator.PopupSize = new System.Drawing.Size( 500, 0 );
        }
    }
}
