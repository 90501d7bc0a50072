/*
 * Gives two kinds of lookup over the same five rap dictionary tables: static by-id queries that
 * read one row's Nazwa for display, and full-text query settings classes that list id and Nazwa
 * for searching. Each table appears once in each kind, with the same id column, so an id listed by
 * a full-text class is the key its matching by-id query reads. The only shared state is the static
 * query fields.
 */
using System.Linq;
using SELTENIX.Core.Client;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Report.BO;

namespace SELTENIX.ERP.Report.Client.Lookups
{
    /// <summary>
    /// These fields are static and set up once, when the class is first used. Every caller shares
    /// the same objects, so reassigning a field changes that lookup everywhere.
    /// </summary>
    public static class StandardQuerySettings
    {
        /// <summary>
        /// Each query selects only Nazwa, with {0} standing for the id of the row to show.
        /// </summary>
        static public SelectByIdQuerySettings rapWidokDanychByUidQuery = new SelectByIdQuerySettings("select Nazwa from [dbo].[rapWidokDanych] where IdWidokuDanych={0}");
        static public SelectByIdQuerySettings rapModulByUidQuery = new SelectByIdQuerySettings("select Nazwa from [dbo].[rapModul] where IdModulu={0}");
        static public SelectByIdQuerySettings rapTypRaportuByUidQuery = new SelectByIdQuerySettings("select Nazwa from [dbo].[rapTypRaportu] where IdTypuRaportu={0}");
        static public SelectByIdQuerySettings rapGrupaRaportowByUidQuery = new SelectByIdQuerySettings("select Nazwa from [dbo].[rapGrupaRaportow] where IdGrupyRaportow={0}");
        /// <summary>
        /// The five queries differ only in table and id column. To keep the pairing, a new
        /// dictionary query here needs a full-text class below with the same table and id column.
        /// </summary>
        static public SelectByIdQuerySettings rapRodzajWygladuRaportuByUidQuery = new SelectByIdQuerySettings("select Nazwa from [dbo].[rapRodzajWygladuRaportu] where IdRodzajuWygladuRaportu={0}");
    }

	/// <summary>
	/// Every dictionary lookup below needs Read permission on rapRaport, not on its own table.
	/// </summary>
	[PermissionsBusiness(BoType = typeof(rapRaport), ActionEnum = PermissionBusinessActionEnum.Read)]
	public class FTQSrapWidokDanych : FullTextQuerySettings
	{
		public FTQSrapWidokDanych()
		{
			// The id must stay the first column and Nazwa the second; full-text search runs on
			// Nazwa only, per WhereColumnNames.
			MainSelectString = "select IdWidokuDanych, Nazwa from dbo.rapWidokDanych";
			WhereColumnNames = new string[] { "Nazwa" };

		}
	}

	[PermissionsBusiness(BoType = typeof(rapRaport), ActionEnum = PermissionBusinessActionEnum.Read)]
	public class FTQSrapModul : FullTextQuerySettings
	{
		public FTQSrapModul()
		{
			MainSelectString = "select IdModulu, Nazwa from dbo.rapModul";
			WhereColumnNames = new string[] { "Nazwa" };

		}
	}

	[PermissionsBusiness(BoType = typeof(rapRaport), ActionEnum = PermissionBusinessActionEnum.Read)]
	public class FTQSrapTypRaportu : FullTextQuerySettings
	{
		public FTQSrapTypRaportu()
		{
			MainSelectString = "select IdTypuRaportu, Nazwa from dbo.rapTypRaportu";
			WhereColumnNames = new string[] { "Nazwa" };

		}
	}

	[PermissionsBusiness(BoType = typeof(rapRaport), ActionEnum = PermissionBusinessActionEnum.Read)]
	public class FTQSrapRodzajWygladuRaportu : FullTextQuerySettings
	{
		public FTQSrapRodzajWygladuRaportu()
		{
			MainSelectString = "select IdRodzajuWygladuRaportu, Nazwa from dbo.rapRodzajWygladuRaportu";
			WhereColumnNames = new string[] { "Nazwa" };

		}
	}

	[PermissionsBusiness(BoType = typeof(rapRaport), ActionEnum = PermissionBusinessActionEnum.Read)]
	public class FTQSrapGrupaRaportow : FullTextQuerySettings
	{
		public FTQSrapGrupaRaportow()
		{
			// IdGrupyRaportow is the column that rapGrupaRaportowByUidQuery filters on, so an id
			// listed here fits that query's {0}.
			MainSelectString = "select IdGrupyRaportow, Nazwa from dbo.rapGrupaRaportow";
			WhereColumnNames = new string[] { "Nazwa" };

		}
	}
}
