/*
 * Warns about warehouse statuses in a scope. The method first clears any earlier "StatusMagazynu"
 * message. If the current record is editable, it runs an asynchronous query that lists locations
 * with their status names. From the result it builds one localized message under that name.
 * Because the message is added in the query callback, it appears after the method has returned.
 */
using System.Collections.Generic;

using System.Data;
using System.Text;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Mag.BO;

namespace SELTENIX.ERP.Mag.Client.Editors.Common
{
	public static class
		SprawdzanieStatusyMagazyny
	{

		public static void SprawdzStatusyMagazyny(Scope scope)
		{
			//Sprawdzamy magazyny

            scope.Messages.Remove("StatusMagazynu");
            // The current object must implement IEditableStatus or the cast throws; for a
            // non-editable record the message simply stays cleared.
            if (!((IEditableStatus)scope.DataSet.Current).IsEditable)
                return;
            StoredProcedures.BeginExecuteDataSetQuery(CzyMagazynJestZablokowany.Format,
                (o,e)=>
                {
                    // Errors are handed to e.Process and no status message is added.
                    if (e.Error != null)
                        e.Process();
                    else
                    {
                        // An empty result leaves no message.
                        if (e.Key.DataSet.Tables[0].Rows.Count == 0)
                            return;
                        // One row uses the single-warehouse pattern, e.g. warehouse A with status
                        // X gives "Uwaga! Magazyn A ma status X !".
                        if (e.Key.DataSet.Tables[0].Rows.Count == 1)
                        {
                            DataRow dr = e.Key.DataSet.Tables[0].Rows[0];
                            scope.Messages.Add(new GinaMessage { Name = "StatusMagazynu",Message =
                                MagazynMaStatusLk.Localize(dr["Magazyn"],dr["Status"])});
                        }
                        else
                        {
                            // Several rows are joined with ", ", e.g. "A ma status X, B ma status
                            // Y", and then wrapped as "Uwaga! Magazyny: …".
                            StringBuilder sb = new StringBuilder();

                            foreach (DataRow dr in e.Key.DataSet.Tables[0].Rows)
                            {
                                if (sb.Length > 0)
                                    sb.Append(", ");
                                sb.Append(MaStatusLk.Localize(dr["Magazyn"],dr["Status"]));
                            }
                            string msg = UwagaMagazyny.Localize(sb.ToString());
                            scope.Messages.Add(new GinaMessage { Name = "StatusMagazynu", Message = msg });
                        }
                    }
                });

		}


		#region Localization

		/// <summary>
		/// In each pattern {0} is the location name and {1} the status name, read from the query's
		/// Magazyn and Status columns.
		/// </summary>
		public static LocalizationPattern MagazynMaStatusLk = new LocalizationPattern("SELTENIX.ERP.Mag") { PurposeEnum = LocalizationPurposeEnum.UserMessage, Pattern = "UwagaMagazyn{0}MaStatus{1}", PL = "Uwaga! Magazyn {0} ma status {1} !" };
		public static LocalizationPattern MaStatusLk = new LocalizationPattern("SELTENIX.ERP.Mag") { PurposeEnum = LocalizationPurposeEnum.UserMessage, Pattern = "{0}MaStatus{1}", PL = "{0} ma status {1}" };
		public static LocalizationPattern UwagaMagazyny = new LocalizationPattern("SELTENIX.ERP.Mag") { PurposeEnum = LocalizationPurposeEnum.UserMessage, Pattern = "UwagaMagazyny:{0}", PL = "Uwaga! Magazyny: {0}" };
        /// <summary>
        /// The query has no WHERE clause, so it returns every location that has a matching status
        /// row. Its aliases must stay Magazyn and Status, because the callback reads those column
        /// names.
        /// </summary>
        public static TestableFormattedQueryString CzyMagazynJestZablokowany = new TestableFormattedQueryString { Format = @"SELECT m.Nazwa Magazyn,s.Nazwa Status
        FROM [magLokalizacja] m
        INNER JOIN magStatusMagazynu s on s.IdStatusu=m.IdStatusu" };
		#endregion Localization

	}
}
