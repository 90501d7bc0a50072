/*
 * Full-text settings that select IdStatusu and Nazwa from bibStatusDokumentu and search only the
 * Nazwa column.
 */
using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.Biblioteka.Client.Lookups
{
	public class StatusDokumentuQuery : FullTextQuerySettings
	{
		public StatusDokumentuQuery()
		{
			MainSelectString = "select IdStatusu, Nazwa from dbo.bibStatusDokumentu";
			WhereColumnNames = new[] {"Nazwa"};
		}
	}

}
