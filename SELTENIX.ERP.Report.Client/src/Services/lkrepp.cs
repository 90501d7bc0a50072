/*
 * Turns each row of the reporting service's reports table into a localization key, so report names
 * can be looked up as labels.
 */
namespace SELTENIX.ERP.Report.Client.Services
{
	using System.Collections.Generic;

	using SELTENIX.Core.Interfaces;

	public class lkrepp : ILocalizationElementsProvider
	{
		#region Implementation of ILocalizationElementsProvider

		public IEnumerable<ILocalizationElement> LocalizationElements
		{
			get
			{
				if (ReportingService.reportsTable.Rows != null)
				{
					foreach (System.Data.DataRow row in ReportingService.reportsTable.Rows)
					{
						// Each row yields a label in group "rapRaport": its "Klucz" column becomes
						// the key and its "Nazwa" column the PL text.
						yield return new LocalizationKey("SELTENIX.ERP.Report")
							{
							    PurposeEnum = LocalizationPurposeEnum.LocalizedLabel, Group = "rapRaport", Key = row["Klucz"].ToString(), PL = row["Nazwa"].ToString() };

					}
				}
			}
		}

		#endregion
	}
}
