/*
 * Wipes nearly all business data with one SQL batch run synchronously through DataPortal.Execute,
 * and completes the command afterwards. It keeps only a few base rows: subjects, addresses and
 * contractors with ids 1 and 2, contractor groups up to id 2, location 1, and goods with ids of 0
 * or below. The batch removes documents, orders, production orders, recipes, prices, barcodes,
 * dictionaries and contacts. Units of measure belonging to the removed goods are detached first
 * and deleted afterwards.
 */
using System.Windows.Forms;
using SELTENIX.ERP.Mag.BO.Procedures;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Interfaces;
using SELTENIX.Core.Client.UiTargets;
using SELTENIX.Core.Client.Business.Scopes;
using Csla;
using SELTENIX.ERP.PDC.Interfaces;

namespace SELTENIX.ERP.Mag.Client.Developer
{
    using System.Windows.Forms;
    using SELTENIX.ERP.Mag.BO.Procedures;
    using SELTENIX.Core.Client.Interfaces;
    using SELTENIX.Core.Client.UiTargets;
    using SELTENIX.Core.Interfaces;
    using SELTENIX.Core.Client.Business.Scopes;
    using Csla;
    using SELTENIX.ERP.PDC.Interfaces;

    public partial class Commands
    {
        
        [DebugTimeCommand(RootKey = "Developer", IsDeveloper = true)]
        /// <summary>
        /// Usuwa wszystkie dane uzywać bardzo ostrożnie
        /// </summary>
        public void cmdSkasujWszystkieDane(CommandExecutionContext cec)
        {
            // Units are unlinked from goods with ids above 0 before those goods are deleted. The
            // next statement then deletes every unit whose IdTowaru is null, including units that
            // had no product before the run.
            string sql = @"          
delete dbo.magPozycjaRemanentu
delete dbo.magRemanent
delete dbo.magStanMagazynu
delete dbo.hanPodsumowaniaVatDokumentuHandlowego
delete dbo.magDokumentMagazynowy
delete dbo.magTransakcja
delete dbo.magSpecyfikacjaPartiiDokumentu
delete dbo.magPartia
delete dbo.hanTransakcja
delete dbo.hanPozycjaDokumentuFinansowego
delete dbo.hanDokumentFinansowy
delete dbo.hanPrzedplataDokumentuHandlowego
delete dbo.hanPozycjaDokumentuHandlowego
delete dbo.hanDokumentHandlowy
delete dbo.hanPozycjaZamowienia
delete dbo.hanZamowienie
delete hanRozrachunek

delete dbo.prdZleceniePozycja
delete dbo.prdZlecenie

delete dbo.towRecepturaPozycja
delete dbo.towReceptura

delete dbo.towTowarEc
delete dbo.towCenaTowaru

update dbo.towJednostkaMiary set idtowaru = null where IdTowaru>0

delete dbo.towTowar where IdTowaru>0
delete dbo.towJednostkaMiary where IdTowaru is null

delete dbo.wspPrzedmiot
delete dbo.wspAdres where IdPodmiotu not in (1,2)
delete dbo.wspPodmiot where IdPodmiotu not in (1,2)
delete dbo.wspSlownik

delete dbo.towGrupaTowaru
delete dbo.towCenaTowaru
delete dbo.towKodKreskowy

delete dbo.konKontakt
delete dbo.finKasa
delete dbo.konKontrahentDaneFK
delete dbo.konKontrahent where IdKontrahenta not in (1,2)
delete dbo.konGrupaKontrahenta where IdGrupy > 2
delete dbo.konKontrahentRachunekBankowy
delete dbo.magLokalizacja where IdLokalizacji>1
";

            ExecuteDataSetQuery cmd = new SELTENIX.ERP.Mag.BO.Procedures.ExecuteDataSetQuery(sql);
            DataPortal.Execute(cmd);
            cec.Completed();
        }


    }
}
