/*
 * Holds a shared select-by-id template, and MakeLocateEngine fills {0} with the id as a SQL
 * literal.
 */
using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.Biblioteka.Client.Lookups
{
	/// <summary>
	/// Klasa szablonowych ustawień wyszukiwania.
	/// </summary>
	public static class StandardQuerySettings
	{
		public static SelectByIdQuerySettings bibStatusDokumentuByUidQuery = new SelectByIdQuerySettings
			("select Nazwa from [dbo].[bibStatusDokumentu] where IdStatusu={0}");
	}
}
