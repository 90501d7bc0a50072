/*
 * Clears the contractor link on a batch of EDI documents held in a table whose name is given at
 * construction. When CzyUsuwacGLN is set, it also blanks NumerGLN on every contractor whose GLN
 * appears on those documents. ListIds is split by IdsSplitter into groups, and each group becomes
 * the contents of an SQL IN list, so the updates run once per group. Callers set ListIds and
 * CzyUsuwacGLN before executing the command.
 */
namespace SELTENIX.ERP.EDI.BO
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Csla;
    using System.Transactions;
    using SmartAssembly.Attributes;
    using SELTENIX.Core.Interfaces;
    using SELTENIX.ERP.EDI.BO.DAL;
    using System.Data.Linq;

    /// <summary>
    /// Command object used to remove the association between EDI documents and customers.
    /// </summary>
    [Serializable]
    public class UsunSkojarzenieZKontrahentem : CommandBase
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="nazwaTabeli">Name of the table holding the EDI documents</param>
        public UsunSkojarzenieZKontrahentem(string nazwaTabeli)
        {
            // The name is placed into the SQL text exactly as given, and the GLN query also
            // prefixes it with dbo., so it must be a bare table name.
            this._nazwaTabeli = nazwaTabeli;
        }

        /// <summary>
        /// Override of method <see cref="Csla.CommandBase.DataPortal_Execute">DataPortal_Execute</see>
        /// </summary>
#pragma warning disable 612,618
        [DoNotObfuscate]
        protected override void DataPortal_Execute()
        {
            using (var ctx = ConstantsBusinessEntities.NewLinqDataContext())
            {
                // Each group is a string placed inside the parentheses of an IN clause, so large
                // id lists are handled as several smaller statements.
                var idGroup = IdsSplitter.Split<long>(ListIds);
                foreach (string idList in idGroup)
                {
                    string sqlQuery = string.Format("update {0} set IdKontrahenta = null where IdDokumentu in ({1})", _nazwaTabeli, idList);
                    ctx.ExecuteCommand(sqlQuery);
                    // The GLN update reads KontrahentGLN, which the statement above does not
                    // change, so clearing the link first does not change which contractors match.
                    if (CzyUsuwacGLN)
                    {
                        // Every contractor whose NumerGLN equals a GLN on these documents is
                        // blanked, not only the contractor that was linked before.
                        sqlQuery = string.Format(@"
update dbo.konKontrahent set NumerGLN = '' where NumerGLN in
(select KontrahentGLN from dbo." + _nazwaTabeli + @" where IdDokumentu in ({0}))", idList);
                        ctx.ExecuteCommand(sqlQuery);
                    }
                }
            }
        }

        /// <summary>
        /// Starts asynchronous operation to execute command.
        /// </summary>
        /// <param name="finished">Method that is called when 
        /// operation is finished. This is a standard
        /// EventHandler delegate</param>
        public void BeginExecute(System.EventHandler<DataPortalResult<UsunSkojarzenieZKontrahentem>> finished)
        {
            DataPortal.BeginExecute<UsunSkojarzenieZKontrahentem>(this, finished);
        }
#pragma warning restore 612,618

        private string _nazwaTabeli;

        #region [ properties ]
        /// <summary>
        /// ListIds must be set before execution; CzyUsuwacGLN defaults to false, which clears only
        /// the link.
        /// </summary>
        public List<long> ListIds { get; set; }
        public bool CzyUsuwacGLN { get; set; }

        #endregion
    }

}
