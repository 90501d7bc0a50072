/*
 * Builds opening-balance stock counts, one for each warehouse selected in the conversion
 * parameters, from that warehouse's POZYCJE.DBF file, on a thread-pool thread.
 * WykonajBilansDlaMagazynu reads the file into a DataTable and passes each row to MapPozycjaBO,
 * which adds a stock line only when the remaining quantity is non-zero. A failing row is logged to
 * ConversionErrorService and skipped. A failure while reading a file ends the whole load, and the
 * handler then receives only the error.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Mag.BO.Simple;
using SELTENIX.ERP.Konwertery.Engine;
using System.IO;
using System.Data;
using SELTENIX.ERP.Konwertery.DbfService;

namespace SELTENIX.ERP.Konwertery.WFMagDos
{
    public class LoadDataBO : IDataLoader
    {
        /// <summary>
        /// BeginLoadData sets this before work is queued, and the worker and mapping methods read
        /// it for the folder and conversion parameters.
        /// </summary>
        private ConverterFromWFMagDos conv;
        public BusinessDataKind DataKind { get { return BusinessDataKind.BO; } }

        public void BeginLoadData(IDataConverter converter, EventHandler<AsyncArgs> handler)
        {
            conv = (ConverterFromWFMagDos)converter;
            List<magRemanentSimple> listaBO = new List<magRemanentSimple>();

            //metoda asyncrhicrozniczna zatem 
            ThreadPool.QueueUserWorkItem(o =>
            {
                try
                {
                    foreach (MagazynWFMagDos item in conv.ParametryKonwersji.ZaznaczoneMagazyny)
                        listaBO.Add(WykonajBilansDlaMagazynu(item));
                }
                catch (Exception ex)
                {
                    Sync.Synchronize(() => { handler.Invoke(this, new AsyncArgs { Error = ex }); });
                    return;
                }
                
                Sync.Synchronize(() => { handler.Invoke(this, new AsyncArgs { Argument = listaBO }); });
            });
        }

        magRemanentSimple WykonajBilansDlaMagazynu(MagazynWFMagDos item)
        {
            magRemanentSimple bo = new magRemanentSimple();
            bo.magPozycjaRemanentuList = new List<magPozycjaRemanentuSimple>();
            bo.IdMagazynuString = item.Id.ToString();

            // The path is the warehouse's Sciezka subfolder under the converter's folder. Nothing
            // here catches errors from reading the file, so they reach BeginLoadData's catch and
            // stop processing of all warehouses.
            string filepath = Path.Combine(conv.FolderParameters.FolderName, item.Sciezka + "\\POZYCJE.DBF");

            ParseDBF parser = new ParseDBF();
            DataTable datatable = parser.ReadDbfAsDataTable(filepath);

            foreach (DataRow datarow in datatable.Rows)
            {
                try
                {
                    this.MapPozycjaBO(datarow, bo);

                }
                catch (Exception ex)
                {
                    string opis = "Błąd przy konwersji pozycji dokumentu BO. Pozycja została pominięta";
                    SELTENIX.Core.Interfaces.BussinesConversion.ConversionErrorService.Instance
                    .ErrorList.Add(
                        new SELTENIX.Core.Interfaces.BussinesConversion.ConversionError
                        {
                            Source = "Bilans otwarcia",
                            ConversionException = ex,
                            Description = opis
                        });
                }
            }
            return bo;
        }

        private void MapPozycjaBO(DataRow datarow, magRemanentSimple bo)
        {
            ConvertedFieldAccessor fa = new ConvertedFieldAccessor(conv, "Stany magazynowe", datarow);

            string typ = (fa.GetFieldValue<string>("TYP_POZ")).Trim();

            decimal ilosc = fa.GetFieldValue<decimal>("POZOSTALO");
            
            // Rows with nothing left in stock produce no line, so each count lists only items with
            // a non-zero quantity.
            if (ilosc == 0)
                return;

            int idtowaru = fa.GetFieldValue<int>("NR_ART");

            magPozycjaRemanentuSimple posrem = new magPozycjaRemanentuSimple();
            bo.magPozycjaRemanentuList.Add(posrem);

            posrem.IdTowaru = idtowaru;
            posrem.IdTowaruString = idtowaru.ToString();

          
            // CENA fills the net price and CENAX the gross price, and the remaining quantity
            // becomes the counted quantity.
            posrem.CenaNetto = fa.GetFieldValue<decimal>("CENA");
            posrem.CenaBrutto = fa.GetFieldValue<decimal>("CENAX");
            posrem.IloscStwierdzona = ilosc;
        }
    }
}
