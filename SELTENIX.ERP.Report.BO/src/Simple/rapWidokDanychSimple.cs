using System;
using SELTENIX.ERP.Report.Interfaces;

namespace SELTENIX.ERP.Report.BO.Simple
{
    /// <summary>
    /// Lightweight copy of a data view (the module pattern of rapTypRaportuSimple): its columns.
    /// </summary>
    public class rapWidokDanychSimple : IrapWidokDanychDal
    {
        public long IdWidokuDanych { get; set; }
        public string Nazwa { get; set; }
        public string Query { get; set; }
        public string Schema { get; set; }
        public string Parametry { get; set; }
        public string KonfiguracjaZrodlaDanych { get; set; }
        public string Aplikacje { get; set; }
        public string KodModuluBiznesowego { get; set; }
        public bool? Zmodyfikowany { get; set; }
        public bool? Systemowy { get; set; }
        public DateTime? DataUtworzenia { get; set; }
        public DateTime? DataModyfikacji { get; set; }
        public int? IdZapytania { get; set; }
        public Guid? Guid { get; set; }

        public rapWidokDanychSimple(IrapWidokDanych item)
        {
            IdWidokuDanych = item.IdWidokuDanych;
            Nazwa = item.Nazwa;
            Query = item.Query;
            Schema = item.Schema;
            Parametry = item.Parametry;
            KonfiguracjaZrodlaDanych = item.KonfiguracjaZrodlaDanych;
            Aplikacje = item.Aplikacje;
            KodModuluBiznesowego = item.KodModuluBiznesowego;
            Zmodyfikowany = item.Zmodyfikowany;
            Systemowy = item.Systemowy;
            DataUtworzenia = item.DataUtworzenia;
            DataModyfikacji = item.DataModyfikacji;
            IdZapytania = item.IdZapytania;
            Guid = item.Guid;
        }
    }
}
