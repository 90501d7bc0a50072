/*
 * Reads KATEGORI.DBF from each selected warehouse folder on a thread-pool thread and merges the
 * group names into one list of towGrupaTowaruSimple. Two lookups stay on the converter:
 * GrupyTowarowe maps each warehouse path to its local ID_KAT-to-name table, and NoweGrupyTowarowe
 * maps each distinct trimmed name to a new sequential id. LoadDataTowary resolves item groups
 * through both, so this loader must run first.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Mag.BO.Simple;
using SELTENIX.ERP.Konwertery.DbfService;
using System.Data;
using System.IO;

namespace SELTENIX.ERP.Konwertery.WFMagDos
{
    public class LoadDataGrupyTowarowe : IDataLoader
    {
        #region IDataLoader Members

        public void BeginLoadData(IDataConverter converter, EventHandler<AsyncArgs> handler)
        {
            // The cast runs on the calling thread, so a converter of another type throws to the
            // caller instead of reaching the handler.
            ConverterFromWFMagDos conv = (ConverterFromWFMagDos)converter;
            ThreadPool.QueueUserWorkItem((o) =>
            {
                 List<towGrupaTowaruSimple> lista = new List<towGrupaTowaruSimple>();
                 try
                 {
                     int i=1;
                     foreach (MagazynWFMagDos mag in conv.ParametryKonwersji.ZaznaczoneMagazyny)
                     {
                         String filename = Path.Combine(conv.FolderParameters.FolderName, mag.Sciezka + "\\KATEGORI.DBF");
                         Dictionary<int, String> gt = new Dictionary<int, string>();
                         // The table is registered before the file check, so a warehouse without
                         // KATEGORI.DBF still gets an empty entry. The same Sciezka twice makes
                         // Add throw and fails the whole load.
                         conv.GrupyTowarowe.Add(mag.Sciezka, gt);

                         if (File.Exists(filename))
                         {
                             DataTable dt = new ParseDBF().ReadDbfAsDataTable(filename);
                             foreach (DataRow row in dt.Rows)
                             {
                                 int id = row.Field<Int32>("ID_KAT");
                                 String nazwa = row.Field<String>("NAZWA_KAT").Trim();
                                 if (!gt.ContainsKey(id))
                                     gt.Add(id, nazwa);

                                 // Ids follow the first appearance of a name across all
                                 // warehouses: A with (5,"X"),(7,"Y") then B with (3,"X") gives
                                 // X=1, Y=2, and B's 3 still resolves to X.
                                 if (!conv.NoweGrupyTowarowe.ContainsKey(nazwa))
                                     conv.NoweGrupyTowarowe.Add(nazwa, i++);
                             }
                         }
                     }
                     foreach (KeyValuePair<String, int> kv in conv.NoweGrupyTowarowe)
                     {
                         lista.Add(new towGrupaTowaruSimple()
                         {
                             IdGrupy = kv.Value,
                             Nazwa = kv.Key
                         });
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
            get { return BusinessDataKind.GrupyTowarowe; }
        }

        #endregion

    }
}
