/*
 * Clears trade and warehouse documents with one SQL batch sent through ExecuteDataSetQuery and
 * DataPortal.Execute, then makes sure a minimal set of seed rows exists. The batch deletes
 * inventories, stock levels, warehouse and trade documents, transactions, batches and settlements.
 * It sets available reservation quantities and cash register values to zero, and leaves goods and
 * contractors in place. When they are missing, it inserts one product with Indeks COKE plus its
 * price row, and contractor 1 with an address, the contractor that the other developer commands
 * load with Get(1).
 */
using System.Linq;
using System.Windows.Forms;
using SELTENIX.ERP.Mag.BO.Procedures;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Interfaces;
using SELTENIX.Core.Client.UiTargets;
using SELTENIX.Core.Client.Business.Scopes;
using Csla;
using SELTENIX.ERP.PDC.Interfaces;
using SELTENIX.ERP.Mag.BO.Simple;

namespace SELTENIX.ERP.Mag.Client.Developer
{
    using System.Linq;
    using System.Windows.Forms;
    using SELTENIX.ERP.Mag.BO.Procedures;
    using SELTENIX.Core.Client.Interfaces;
    using SELTENIX.Core.Interfaces;
    using SELTENIX.Core.Client.UiTargets;
    using SELTENIX.Core.Client.Business.Scopes;
    using Csla;
    using SELTENIX.ERP.PDC.Interfaces;

    public partial class Commands
    {
        [GinaCommand(RootKey = "Developer", IsDeveloper = true)]
        /// <summary>
        /// Usuwa Wszystkie Dokumenty
        /// </summary>
        public void cmdSkasujDokumenty(CommandExecutionContext cec)
        {

            // Item tables come before their document tables in the batch, for example
            // hanPozycjaDokumentuHandlowego before hanDokumentHandlowy. The two inserts are
            // guarded by if not exists, so running the command twice adds no duplicates. Inside
            // each guarded block, SCOPE_IDENTITY returns the key of the row just inserted there:
            // the new product for the price row, and the new address for both address columns of
            // the contractor.
            string sql = @"            delete dbo.magRemanent
	                                        delete dbo.magStanMagazynu
	                                        update dbo.magStanRezerwacjiTowaru set iloscdostepna=0                              
   
	                                        delete dbo.hanPodsumowaniaVatDokumentuHandlowego
	                                        delete dbo.magDokumentMagazynowy

	
	                                        delete dbo.magTransakcja

	                                        delete dbo.magPartia

	                                        delete dbo.hanTransakcja
	                                        delete dbo.hanPozycjaDokumentuFinansowego
	                                        delete dbo.hanDokumentFinansowy
	                                        delete dbo.hanPozycjaDokumentuHandlowego
	                                        delete dbo.hanDokumentHandlowy
	
	                                        delete hanRozrachunek
	
	                                        update finKasa set Wartosc=0
	
	                                        if not exists(select * from towTowar where Indeks='COKE') begin
		                                        insert into towTowar (Nazwa,Indeks,IdStawkiVatZakupu,IdStawkiVatSprzedazy,IdJednostkiZakupu,IdJednostkiSprzedazy)
		                                        values ('Cocacola','COKE',2,2,1,1)
		                                        insert into dbo.towTypCenytowTowarWartosc (IdTowaru,IdTypuCeny,WartoscBazowaNetto,WartoscNetto,WartoscBrutto)
		                                        values (SCOPE_IDENTITY(),1,10,10,12.2)
	                                        end
	                                        if not exists(select * from konKontrahent where IdKontrahenta=1) begin
		                                        declare @id bigint
		                                        exec wspPrPobierzIdPodmiotu 1, @id output
		                                        insert into wspAdres (UlicaLokal,KodPocztowy,Miejscowosc)
		                                        values('Przykładowa 1','00-001','Przykładowo')
		                                        insert into konKontrahent (IdKontrahenta,Nazwa,NIP,IdAdresu,IdAdresuKorespondencyjnego)
		                                        values (@id,'ABC S.A.','111-111-11-11',SCOPE_IDENTITY(),SCOPE_IDENTITY())
	                                        end 
	                                        ";

            ExecuteDataSetQuery cmd = new SELTENIX.ERP.Mag.BO.Procedures.ExecuteDataSetQuery(sql);
            // Execute runs the batch synchronously, so Completed follows only after the server has
            // processed every statement.
            DataPortal.Execute(cmd);
            cec.Completed();
        }


    }
}
