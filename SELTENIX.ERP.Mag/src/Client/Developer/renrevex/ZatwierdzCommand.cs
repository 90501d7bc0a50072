using System;
using Csla;
using SELTENIX.ERP.Mag.BO;

namespace SELTENIX.ERP.Mag.Client.Developer.renrevex
{
    /// <summary>
    /// Approves the inventory-count document IdDokumentu on the server, as its editor's approve command does:
    /// values its surpluses and shortages, marks it approved and saves it.
    /// </summary>
    [Serializable]
    public class ZatwierdzCommand : CommandBase
    {
        public long IdDokumentu { get; set; }

        protected override void DataPortal_Execute()
        {
            magRemanent remanent = DataPortal.Fetch<magRemanent>(new SingleCriteria<magRemanent, long>(IdDokumentu));
            remanent.PrzeliczWartoscDokumentu();
            remanent.IdStatusu = (int)StatusRemanentuEnum.Zatwierdzony;
            remanent.Save();
        }
    }
}
