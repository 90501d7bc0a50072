/*
 * Holds the path to an Access .mdb file, builds a Jet OLE DB connection string from that path, and
 * checks that the file exists before a load uses it. A missing file raises a GinaException with a
 * localized message.
 */
using System.Xml.Serialization;
using SELTENIX.Core.Interfaces;
using System.IO;

namespace SELTENIX.ERP.Konwertery
{
    public class AccessFileDataSourceParameters : ITestableDataSource, IDataSource
    {
        string fp;
        /// <summary>
        /// Ścieżka do pliku (*.mdb) programu Audytor.
        /// </summary>
        public string PathToMdbFile
        {
            get { return fp; }
            set { fp = value; }
        }

        public string ConnectionString
        {
            get
            {
                // The path is inserted exactly as stored. The string is rebuilt on every read, so
                // a change to PathToMdbFile takes effect at once.
                string connString = @"Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + PathToMdbFile + ";Persist Security Info=False;";
                return connString;
            }
        }

        public void TestDataSource()
        {            
            // Only the file's existence is checked, so a file that exists but cannot be opened
            // still passes this test.
            bool plikJestOK = File.Exists(PathToMdbFile);
            if (!plikJestOK)
                throw new GinaException(lpNieZnalezionoPlikuMdb.Localize(PathToMdbFile));
        }

        /// <summary>
        /// {0} in the message is filled with the path that was not found.
        /// </summary>
        public static LocalizationPattern lpNieZnalezionoPlikuMdb = new LocalizationPattern("SELTENIX.Konwertery")
        {
            PurposeEnum = LocalizationPurposeEnum.MessageDialog,            
            Pattern = "NieZnalezionoPlikuMdb{0}",
            PL = "Nie znaleziono pliku {0}"
        };

        public AccessFileDataSourceParameters()
        { }
    }
}
