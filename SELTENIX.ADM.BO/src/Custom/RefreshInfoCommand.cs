/*
 * Opens a database connection on the data portal side and closes it at once, so running the
 * command shows only whether the connection string can be used; BeginExecute runs it through the
 * data portal asynchronously.
 */
using System;
using Csla;
using Csla.Data;
using SELTENIX.ADM.BO;
using SELTENIX.ADM.BO.DAL;
using System.Data.SqlClient;
using SmartAssembly.Attributes;

namespace SELTENIX.Adm.BO.Custom
{
    /// <summary>
    /// Command that opens a connection to the database.
    /// </summary>
    [Serializable]
    public class RefreshInfoCommand : CommandBase
    {
        #region Data Access
        /// <summary>
        /// Opens and closes a connection to the database.
        /// </summary>
        [DoNotObfuscate] // For .NET Reflector direct call
        protected override void DataPortal_Execute()
        {
            string connectionString = ConstantsBusinessEntities.ConnectionString;
            
            using (SqlConnection cn = new SqlConnection(connectionString))
            {
                // Nothing is read: the using block closes the connection right after Open, and a
                // failed Open becomes the command's error.
                cn.Open();
            }
        }
        #endregion

        #region Async Commands
        public void BeginExecute(EventHandler<Csla.DataPortalResult<RefreshInfoCommand>> finished)
        {
            DataPortal.BeginExecute<RefreshInfoCommand>(this, finished);
        }
        #endregion
    }
}
