/*
 * Reads the price type names for the converter's firm from dbo.CENA on a thread-pool thread and
 * passes them to the handler as a list of towTypCenySimple, or passes the exception as Error.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Mag.BO.Simple;
using SELTENIX.ERP.Konwertery.Engine;
using System.Data.SqlClient;

namespace SELTENIX.ERP.Konwertery.WFMagWin
{
    public class LoadDataTypyCen : IDataLoader
    {
        #region IDataLoader Members

        public void BeginLoadData(IDataConverter converter, EventHandler<AsyncArgs> handler)
        {
            // Both casts run on the calling thread, so a converter of another type, or a
            // DataSource that is not SqlDataSourceParameters, throws to the caller rather than
            // reaching the handler.
            SqlDataSourceParameters dataSourceParams = (SqlDataSourceParameters)converter.DataSource;
            ConverterFromWFMagWin conv = (ConverterFromWFMagWin)converter;
            ThreadPool.QueueUserWorkItem((o) =>
            {
                 List<towTypCenySimple> lista = new List<towTypCenySimple>();
                 try
                 {
                     String commandText = "SELECT * from dbo.CENA with (nolock) where ID_FIRMY=@idFirmy";
                     // The connection string comes from the converter's DataSource, not from
                     // SqlServerParameters as LoadDataBO uses.
                     using (SqlConnection conn = new SqlConnection(dataSourceParams.ConnectionString))
                     {
                         SqlCommand comm = new SqlCommand(commandText, conn);
                         comm.Parameters.AddWithValue("@idFirmy", conv.ParametryKonwersjiWFMag.IdFirmy);
                         conn.Open();
                         SqlDataReader reader = comm.ExecuteReader();

                         PropertyAccessor pa = reader.GetPropertyValueAccessor();
                         while (reader.Read())
                         {
                             // Only NAZWA is copied. Every row matching IdFirmy yields one entry,
                             // duplicates included, and no rows gives an empty list.
                             lista.Add(new towTypCenySimple()
                             {
                                 Nazwa=(String)pa["NAZWA"]
                             });
                         }
                         reader.Close();
                     }

                 }
                 catch (Exception ex)
                 {
                     Sync.Synchronize(() =>
                     {
                         handler(this, new AsyncArgs()
                         {
                             Error = ex
                         });
                     });
                     return;
                 }


                 Sync.Synchronize(() =>
                {
                    handler(this, new AsyncArgs()
                    {
                        Argument = lista
                    });
                });
             });
       }

        public BusinessDataKind DataKind
        {
            get { return BusinessDataKind.TypyCen; }
        }

        #endregion

    }
}
