/*
 * Configures the lookup of bank-account cash registers for the cash report. The query class joins
 * registers to their bank accounts and currencies and filters by a fixed type condition and the
 * user's print permissions. It can also prepend an all-registers row. The static select-by-id
 * settings turn a stored id back into text, including that extra row. Query delay and minimum text
 * length come from the "Lookups.Small" configuration entries.
 */
using System.Linq;
using SELTENIX.Core.Controls.AutoComplete;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Mag.BO;
using Csla;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Controls.AutoComplete.ExtraActions;
using SELTENIX.Core.Client;
using System.Windows.Forms;
using SELTENIX.Core.Controls;
using System.Drawing;

namespace SELTENIX.ERP.Mag.Client.Lookups
{
    internal static class RachunekBankowyFirmyLookupConfiguration
    {

        public static void MakeRachunkiDoRaportuKasowego(AutoCompleteRepositoryItem repositoryItem)
        {
            var adapter = new StandardLookupAdapter<finKasa>()
            {
                QuerySettings = new QueryRachunkiDoRaportuKasowego(),
                ResultViewColumnNames = new[] { "Nazwa", "NumerKonta" },
                TextColumnName = "Nazwa",
            };
            var operators = adapter.Make(repositoryItem);
            // Uses SelectByIdSettingsRaportyDoRaportuKasowego instead of a per-type query, so id 0
            // resolves to the "(wszystkie)" label of the extra row.
            operators.QueryOperator.LocateEntryStringEngine = LookupConfigurator.MakeLocateEngine(typeof(finKasa), SelectByIdSettingsRaportyDoRaportuKasowego);




            // The casts require these configuration entries to hold int values.
            repositoryItem.QueryDelay = (int)Ops.Configurations["Lookups.Small.Delay"];
            repositoryItem.MinimumQueryTextLength = (int)Ops.Configurations["Lookups.Small.MinSigns"];
            repositoryItem.AcceptLookupText = false;

            operators.ResultsViewOperator.PopupSize = new Size(500, 0);


        }

        [PermissionsBusiness(BoType = typeof(finKasa), ActionEnum = PermissionBusinessActionEnum.Print)]
        public class QueryRachunkiDoRaportuKasowego : FullTextQuerySettings
        {
            public QueryRachunkiDoRaportuKasowego()
            {
                // Users with the ExecuteForAll right on the cash report get an extra row with
                // IdKasy 0 that stands for all registers.
                var can = Cops.Permissions.CanAccessContext("SELTENIX.ERP.Mag.BO.RaportKasaBank", "ExecuteForAll").Can;

                MainSelectString = "";
                if (can)
                {
                    // The row is joined to the select below with union, so its five columns must
                    // match that select in count and order.
                    MainSelectString = @"select 0 IdKasy, '(wszystkie)' Nazwa, '' NumerKonta, 1 IdWaluty, 'PLN' SymbolWaluty union ";
                }
                

                MainSelectString += @"
select k.IdKasy, k.Nazwa, r.NumerKonta, k.IdWaluty, w.Symbol SymbolWaluty
from            [dbo].[finKasa] k
     inner join [dbo].[finRachunekBankowy] r on  (k.IdRachunku = r.IdRachunku)
     left  join [dbo].[finWaluta] w on (k.IdWaluty = w.IdWaluty)

";
                // StaticWhere is assigned here rather than appended, so the type condition comes
                // first and any permission filter is added after it.
                StaticWhere = " IdTypuKasy = 3 ";
                
                WhereColumnNames = new[]
				{
					"k.Nazwa",
					"NazwaOddzialuBanku",
					"NumerKonta",
				};
                // IdKasy ties each row to the permission checks.
                PermissionObjectUidColumnName = "IdKasy";
                // When the permission system returns a Print filter on IdKasy, it is joined to the
                // type condition with "and". A null item or an empty Where leaves only the type
                // condition.
                var pq = Cops.Permissions.GetPermissionsQueryItem(typeof(finKasa).FullName, "IdKasy", BusinessActionNames.PermissionsActionsNames.Print);
                if (pq != null && !pq.Where.IsNullOrEmpty())
                {
                    StaticWhere = StaticWhere + " and " + pq.Where;
                }
            }
        }
        /// <summary>
        /// {0} receives the id: 0 yields the "(wszystkie)" label, and any other id yields that
        /// register's Nazwa.
        /// </summary>
        public static SelectByIdQuerySettings SelectByIdSettingsRaportyDoRaportuKasowego = new SelectByIdQuerySettings("if {0} = 0 select '(wszystkie)' as Nazwa else  select Nazwa from [dbo].[finKasa] where IdKasy={0}");

    }
}
