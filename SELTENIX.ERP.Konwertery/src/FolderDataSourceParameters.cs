/*
 * Holds a folder path for a data source. TestDataSource throws a localized exception with the
 * NieZnalezionoFolderu key when Directory.Exists returns false, which includes a null or empty
 * FolderName.
 */
using SELTENIX.Core.Interfaces;
using System.IO;

namespace SELTENIX.ERP.Konwertery
{
    public class FolderDataSourceParameters : ITestableDataSource
    {
		#region Localization key

		public static LocalizationKey lkNieZnalezionoFolderu = new LocalizationKey("SELTENIX.ERP.Mag")
		{
			PurposeEnum = LocalizationPurposeEnum.Wyjatek,
			Key = "NieZnalezionoFolderu",
			PL = "Nie znaleziono folderu."
		};

		#endregion

		string _folderName;
		public string FolderName
		{
			get { return _folderName; }
			set { _folderName = value; }
		}

		public void TestDataSource()
		{
			bool res = System.IO.Directory.Exists(this.FolderName);
			if (!res)
				throw new LocalizationKeyException(lkNieZnalezionoFolderu);
		}


	}
}
