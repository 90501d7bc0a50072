using System;
using Csla;

namespace SELTENIX.ERP.Mag.BO.Simple
{
    /// <summary>
    /// Zatwierdza paragon IdDokumentu tak, jak zatwierdza go wydruk na drukarce fiskalnej: ustawia w bazie
    /// status fiskalizacji 1 (paragon wydrukowany).
    /// </summary>
    [Serializable]
    public class ZatwierdzParagonCommand : CommandBase
    {
        public long IdDokumentu { get; set; }

        protected override void DataPortal_Execute()
        {
            DataPortal.Execute(new Procedures.UstawStatusFiskalizacji(IdDokumentu, 1));
        }
    }
}
