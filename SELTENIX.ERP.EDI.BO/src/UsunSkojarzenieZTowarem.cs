/*
 * Command that detaches position rows of a given EDI table from their goods by clearing IdTowaru
 * and IdJednostki, and can also delete the matching barcodes from towKodKreskowy. The table name
 * comes from the constructor and is bracket-quoted. The ids are split into chunks by IdsSplitter,
 * and each chunk is handled by its own statements in one context, without a transaction.
 */
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Sys.BO;
using System;
using System.Collections.Generic;
using System.Linq;
using Csla;
using SmartAssembly.Attributes;


namespace SELTENIX.ERP.EDI.BO
{
    [Serializable]
    public class UsunSkojarzenieZTowarem : CommandBase 
    {
        /// <summary>
        /// Must be set before execution.
        /// </summary>
        public List<long> ListIdPozycji { get; set; }
        string _nazwaTabeli;

        /// <summary>
        /// When true, each chunk also deletes the towKodKreskowy rows whose barcodes appear on
        /// those positions.
        /// </summary>
        public bool CzyUsuwacKodyKreskowe { get; set; }

        public UsunSkojarzenieZTowarem(string nazwaTabeli)
        {
            _nazwaTabeli = nazwaTabeli;
        }


        [DoNotObfuscate]
        protected override void DataPortal_Execute()
        {
            using (var ctx = ConstantsBusinessEntities.NewLinqDataContext())
            {
                // Quoted once and reused in every statement, so a table name of ediPozycja becomes
                // [ediPozycja].
                var nazwaTabeli = QuoteIdentifier(_nazwaTabeli);
                // Each chunk returned by IdsSplitter.Split is formatted directly inside IN (...).
                var wybraneIdPozycji = IdsSplitter.Split(ListIdPozycji);

                foreach (var item in wybraneIdPozycji)
                {
                    var sql = string.Format(@"
update {0} 
    set  IdTowaru = null
        ,IdJednostki = null 
where IdPozycji in ({1})"
                        , nazwaTabeli, item);

                    // Statements run one at a time with no transaction, so a failure in a later
                    // chunk leaves the earlier chunks already changed.
                    ctx.ExecuteCommand(sql);

                    //usunięcie powiązań z towarem w edi kodzie kreskowym
                    if (CzyUsuwacKodyKreskowe)
                    {
                        // Runs after the update for the same chunk; the subquery still finds the
                        // positions because the update cleared only IdTowaru and IdJednostki, not
                        // KodKreskowy.
                        sql = string.Format(@"
delete towKodKreskowy where KodKreskowy in 
(select KodKreskowy from dbo.{0} where IdPozycji in ({1}))", nazwaTabeli, item
                            );

                        ctx.ExecuteCommand(sql);
                    }

                }

            }
        }

        /// <summary>
        /// Runs DataPortal_Execute asynchronously through the Csla data portal.
        /// </summary>
        public void BeginExecute(EventHandler<DataPortalResult<UsunSkojarzenieZTowarem>> finished)
        {
            Csla.DataPortal.BeginExecute<UsunSkojarzenieZTowarem>(this, finished);
        }

        /// <summary>
        /// Doubles every closing bracket and wraps the name in brackets, so "a]b" becomes "[a]]b]";
        /// a null name throws.
        /// </summary>
        private static string QuoteIdentifier(string name)
        {
            return "[" + name.Replace("]", "]]") + "]";
        }
        

    }
}
