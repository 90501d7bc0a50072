/*
 * Sets the configuration value keyed 'Towary.StanUjemny' to True in the database for tests and
 * resets it to False afterwards. Before writing, it logs in as Administrator and starts a
 * client-side session. The static flag makes the write run once per process, and EndTest does
 * nothing unless InitConfigurationTest has set the flag.
 */
using System.Linq;
using System.Data.SqlClient;
using SELTENIX.Core.Interfaces;
using static SELTENIX.Core.Interfaces.Ops;

namespace SELTENIX.ERP.Mag.BO.Test
{
    internal static class Init
    {
        /// <summary>
        /// Shared by both methods: true from the moment the value is written as True until EndTest
        /// resets it.
        /// </summary>
        private static bool StanUjemny = false;

        /// <summary>
        /// Wlaczenie na czas testow stanu ujemnego
        /// </summary>
        public static void InitConfigurationTest()
        {
            UnitTests.Active = true;
            Permissions.Login("Administrator", "");
            CurrentSession.InitClientSide();
            if (!StanUjemny)
            {
                using (SqlConnection cn = new SqlConnection(ConnectionsProvider.GetConnectionString("SELTENIX.ERP.Mag.DAL.ConnectionString")))
                {
                    cn.Open();
                    // Inserts a row for IdUzytkownika 0 when none exists; otherwise the update
                    // writes True on every row with this key, whatever its IdUzytkownika.
                    string query = @"if not exists (select * from konfWartoscKonfiguracji where Klucz='Towary.StanUjemny' and IdUzytkownika=0) begin
	INSERT INTO [dbo].[konfWartoscKonfiguracji]
			   ([IdUzytkownika]
			   ,[Wartosc]
			   ,[Klucz]
			   )
		 VALUES
			   (0
			   ,'True'
			   ,'Towary.StanUjemny')
end else begin
    update konfWartoscKonfiguracji set Wartosc='True' where Klucz='Towary.StanUjemny'
end
";
                    SqlCommand command = new SqlCommand(query, cn);
                    command.ExecuteNonQuery();
                }
                StanUjemny = true;
            }           
        }

        /// <summary>
        /// Wylaczenie stanu ujemnego po testach
        /// </summary>
        internal static void EndTest()
        {
            if (StanUjemny)
            {
                using (SqlConnection cn = new SqlConnection(ConnectionsProvider.GetConnectionString("SELTENIX.ERP.Mag.DAL.ConnectionString")))
                {
                    cn.Open();
                    // Writes False on every row with this key, whatever value those rows held
                    // before InitConfigurationTest ran.
                    string query = @"update konfWartoscKonfiguracji set Wartosc='False' where Klucz='Towary.StanUjemny'";
                    SqlCommand command = new SqlCommand(query, cn);
                    command.ExecuteNonQuery();
                }
                StanUjemny = false;
            }
        }
    }
}
