/*
 * Shows the warehouse and trade documents already issued against one order taken from scope
 * element "DS", lets the user create further documents from that order, and lets them open an
 * existing document read-only. BeforeShow runs SetDataSource, which caches the order wrapper in a
 * field and sets each creation command's status from the order's realization status and whether
 * its document type id is even. BeginInit and cmdRefresh run PobierzDokumenty, which queries the
 * database asynchronously, rebuilds the wrapper's document list and binds it and the order to the
 * view. The creation commands and the query read the cached field, so SetDataSource must have run
 * before any of them.
 */
using System;
using System.Windows.Forms;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Mag.BO;
using SELTENIX.ERP.Mag.Client.Commands;
using SELTENIX.ERP.Mag.Client.Editors;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Client.Business.Scopes;
using SELTENIX.ERP.Mag.Client.Editors.Zamowienie;

namespace SELTENIX.ERP.Mag.WinForms
{
    /// <summary>
    /// Implements IAsyncInit so that BeginInit can finish only after the first document query
    /// returns.
    /// </summary>
    class RealizacjaZamowieniaPresenter : IPresenter, IAsyncInit{
    
        /// <summary>
        /// Typed as the concrete control because PobierzDokumenty and cmdPokazDokument use its
        /// BindingSource and hanZamowienieBindingSource members. The explicit casts in the
        /// constructor and the View setter throw InvalidCastException for a non-null view of
        /// another type.
        /// </summary>
        private RealizacjaZamowieniaControl _view;
        /// <summary>
        /// SetStatus calls below pass one of these keys' Key strings together with the new status,
        /// recording which rule set the command's state.
        /// </summary>
        public static LocalizationKey lkNiedostepneDlaTegoTypuDokumentu = new LocalizationKey("SELTENIX.ERP.Mag")
        {
            PurposeEnum =  LocalizationPurposeEnum.Class,
            Key = "NiedostepneDlaTegoTypuDokumentu",
            PL = "Niedostępne dla tego typu dokumentu"
        };
        public static LocalizationKey lkWystawionaFakturaZaliczkowa = new LocalizationKey("SELTENIX.ERP.Mag")
        {
            PurposeEnum = LocalizationPurposeEnum.Class,
            Key = "WystawionaFakturaZaliczkowa",
            PL = "Wystawiona faktura zaliczkowa"
        };
        public static LocalizationKey lkNiedostepneDlaAktualnegoStatusuRealizacji = new LocalizationKey("SELTENIX.ERP.Mag")
        {
            PurposeEnum = LocalizationPurposeEnum.Class,
            Key = "NiedostepneDlaAktualnegoStatusuRealizacji",
            PL = "Niedostępne dla aktualnego statusu realizacji"
        };

        /// <summary>
        /// Order wrapper from scope element "DS". It stays null until SetDataSource runs, and each
        /// successful PobierzDokumenty replaces its Dokumenty list.
        /// </summary>
        private RealizacjaZamowniaPokaz RealizacjaZamowniaPokaz;

        public RealizacjaZamowieniaPresenter(IView view)
        {
            _view = (RealizacjaZamowieniaControl)view;
        }

        #region IPresenter Members

        public IView View
        {
            get
            {
                return _view;
            }
            set
            {
                _view = (RealizacjaZamowieniaControl)value;
            }
        }

        public ViewScope Scope
        {
            get;
            set;
        }

        #endregion

        #region IPresenter Members


        public void Created()
        {
            
        }

        #endregion

        #region IPresenter Members


        public void BeforeShow()
        {
            // Command statuses are set first. cmdPokazDokument then starts read-only because no
            // row is selected yet.
            SetDataSource();
            UstawKomendyDlaPozycji(null);
        }

        #endregion

        private void SetDataSource()
        {
            // The explicit cast throws InvalidCastException if "DS" holds another type, and every
            // later member access fails if it is missing.
            RealizacjaZamowniaPokaz = (RealizacjaZamowniaPokaz)Scope.Elements["DS"];
            // Two tests choose one of four status layouts: realization status 3 or 4 versus any
            // other status, then even versus odd document type id. For example, status 4 with type
            // id 6 blocks Paragon, FakturaSprzedazy, FakturaWDT, FakturaEksportowa and WZ, and
            // makes FakturaZakupu, FakturaWNT and PZ read-only.
            if(RealizacjaZamowniaPokaz.Zamowienie.IdStatusuRealizacji == 4
                           || RealizacjaZamowniaPokaz.Zamowienie.IdStatusuRealizacji == 3)
            //anulowana realizacja
            {
                // For an even type id, the five Paragon/Faktura/WZ commands get Blocked with the
                // status reason, and the three purchase-named commands get ReadOnly with the
                // document-type reason. The odd branch swaps the two groups.
                if(RealizacjaZamowniaPokaz.Zamowienie.IdTypuDokumentu % 2 == 0)
                {
                    Scope.Commands[cmdZrealizujZaznaczoneJakoParagon].SetStatus(lkNiedostepneDlaAktualnegoStatusuRealizacji.Key, GinaCommandStatus.Blocked);
                    Scope.Commands[cmdZrealizujZaznaczoneJakoFakturaSprzedazy].SetStatus(lkNiedostepneDlaAktualnegoStatusuRealizacji.Key, GinaCommandStatus.Blocked);
                    Scope.Commands[cmdZrealizujZaznaczoneJakoFakturaWDT].SetStatus(lkNiedostepneDlaAktualnegoStatusuRealizacji.Key, GinaCommandStatus.Blocked);
                    Scope.Commands[cmdZrealizujZaznaczoneJakoFakturaEksportowa].SetStatus(lkNiedostepneDlaAktualnegoStatusuRealizacji.Key, GinaCommandStatus.Blocked);
                    Scope.Commands[cmdZrealizujZaznaczoneJakoWZ].SetStatus(lkNiedostepneDlaAktualnegoStatusuRealizacji.Key, GinaCommandStatus.Blocked);
                    Scope.Commands[cmdZrealizujZaznaczoneJakoFakturaZakupu].SetStatus(lkNiedostepneDlaTegoTypuDokumentu.Key, GinaCommandStatus.ReadOnly);
                    Scope.Commands[cmdZrealizujZaznaczoneJakoFakturaWNT].SetStatus(lkNiedostepneDlaTegoTypuDokumentu.Key, GinaCommandStatus.ReadOnly);
                    Scope.Commands[cmdZrealizujZaznaczoneJakoPZ].SetStatus(lkNiedostepneDlaTegoTypuDokumentu.Key, GinaCommandStatus.ReadOnly);
                }
                else
                {
                    Scope.Commands[cmdZrealizujZaznaczoneJakoParagon].SetStatus(lkNiedostepneDlaTegoTypuDokumentu.Key, GinaCommandStatus.ReadOnly);
                    Scope.Commands[cmdZrealizujZaznaczoneJakoFakturaSprzedazy].SetStatus(lkNiedostepneDlaTegoTypuDokumentu.Key, GinaCommandStatus.ReadOnly);
                    Scope.Commands[cmdZrealizujZaznaczoneJakoFakturaWDT].SetStatus(lkNiedostepneDlaTegoTypuDokumentu.Key, GinaCommandStatus.ReadOnly);
                    Scope.Commands[cmdZrealizujZaznaczoneJakoFakturaEksportowa].SetStatus(lkNiedostepneDlaTegoTypuDokumentu.Key, GinaCommandStatus.ReadOnly);
                    Scope.Commands[cmdZrealizujZaznaczoneJakoWZ].SetStatus(lkNiedostepneDlaTegoTypuDokumentu.Key, GinaCommandStatus.ReadOnly);
                    Scope.Commands[cmdZrealizujZaznaczoneJakoFakturaZakupu].SetStatus(lkNiedostepneDlaAktualnegoStatusuRealizacji.Key, GinaCommandStatus.Blocked);
                    Scope.Commands[cmdZrealizujZaznaczoneJakoFakturaWNT].SetStatus(lkNiedostepneDlaAktualnegoStatusuRealizacji.Key, GinaCommandStatus.Blocked);
                    Scope.Commands[cmdZrealizujZaznaczoneJakoPZ].SetStatus(lkNiedostepneDlaAktualnegoStatusuRealizacji.Key, GinaCommandStatus.Blocked);
                }  
            }
            else
            //w realizacji
            {
                // Only this branch can make commands Available. WZ gets no status in the even
                // case, and in the odd case FakturaZakupu, FakturaWNT and PZ get none, so each
                // keeps whatever status it already had.
                if (RealizacjaZamowniaPokaz.Zamowienie.IdTypuDokumentu % 2 == 0) //ZS -> PZ, ZSP -> WZ
                {
                    Scope.Commands[cmdZrealizujZaznaczoneJakoFakturaZakupu].SetStatus(lkNiedostepneDlaTegoTypuDokumentu.Key, GinaCommandStatus.ReadOnly);
                    Scope.Commands[cmdZrealizujZaznaczoneJakoFakturaWNT].SetStatus(lkNiedostepneDlaTegoTypuDokumentu.Key, GinaCommandStatus.ReadOnly);
                    Scope.Commands[cmdZrealizujZaznaczoneJakoPZ].SetStatus(lkNiedostepneDlaTegoTypuDokumentu.Key, GinaCommandStatus.ReadOnly);
                    // A non-null IdTypuFaktury makes the four Paragon/Faktura commands read-only.
                    // Otherwise the same four become Available under the same reason key.
                    if (RealizacjaZamowniaPokaz.Zamowienie.IdTypuFaktury.HasValue)
                    {
                        Scope.Commands[cmdZrealizujZaznaczoneJakoFakturaSprzedazy].SetStatus(lkWystawionaFakturaZaliczkowa.Key, GinaCommandStatus.ReadOnly);
                        Scope.Commands[cmdZrealizujZaznaczoneJakoFakturaWDT].SetStatus(lkWystawionaFakturaZaliczkowa.Key, GinaCommandStatus.ReadOnly);
                        Scope.Commands[cmdZrealizujZaznaczoneJakoFakturaEksportowa].SetStatus(lkWystawionaFakturaZaliczkowa.Key, GinaCommandStatus.ReadOnly);
                        Scope.Commands[cmdZrealizujZaznaczoneJakoParagon].SetStatus(lkWystawionaFakturaZaliczkowa.Key, GinaCommandStatus.ReadOnly);
                    }
                    else
                    {
                        Scope.Commands[cmdZrealizujZaznaczoneJakoFakturaSprzedazy].SetStatus(lkWystawionaFakturaZaliczkowa.Key, GinaCommandStatus.Available);
                        Scope.Commands[cmdZrealizujZaznaczoneJakoFakturaWDT].SetStatus(lkWystawionaFakturaZaliczkowa.Key, GinaCommandStatus.Available);
                        Scope.Commands[cmdZrealizujZaznaczoneJakoFakturaEksportowa].SetStatus(lkWystawionaFakturaZaliczkowa.Key, GinaCommandStatus.Available);
                        Scope.Commands[cmdZrealizujZaznaczoneJakoParagon].SetStatus(lkWystawionaFakturaZaliczkowa.Key, GinaCommandStatus.Available);
                    }
                }
                else
                {
                    // For an odd type id outside status 3 or 4, all five commands that the even
                    // branch may enable are made read-only with the document-type reason.
                    Scope.Commands[cmdZrealizujZaznaczoneJakoFakturaSprzedazy].SetStatus(lkNiedostepneDlaTegoTypuDokumentu.Key, GinaCommandStatus.ReadOnly);
                    Scope.Commands[cmdZrealizujZaznaczoneJakoFakturaWDT].SetStatus(lkNiedostepneDlaTegoTypuDokumentu.Key, GinaCommandStatus.ReadOnly);
                    Scope.Commands[cmdZrealizujZaznaczoneJakoFakturaEksportowa].SetStatus(lkNiedostepneDlaTegoTypuDokumentu.Key, GinaCommandStatus.ReadOnly);
                    Scope.Commands[cmdZrealizujZaznaczoneJakoParagon].SetStatus(lkNiedostepneDlaTegoTypuDokumentu.Key, GinaCommandStatus.ReadOnly);
                    Scope.Commands[cmdZrealizujZaznaczoneJakoWZ].SetStatus(lkNiedostepneDlaTegoTypuDokumentu.Key, GinaCommandStatus.ReadOnly);
                }
            }
        }

        #region IPresenter Members

        public void AfterShow()
        {
            
        }

        #endregion

        #region IDisposable Members

        public void Dispose()
        {

        }

        #endregion
        

        #region IBreakPlaceContainer Members

        public void BreakPlace()
        {

        }

        #endregion

        [GinaCommand]
        public void cmdZrealizujZaznaczoneJakoWZ(CommandExecutionContext cec)
        {
            // IdKontrahenta.Value throws InvalidOperationException when the order has no
            // contractor. The one-element list passes this order's id as the only source order. WZ
            // goes through the DM command helper with ZSPPosortowText as the source type.
            BrowserhanZamowienieDMCommands.DodajDokument(cec, Scope, TypDokumentuEnum.ZSPPosortowText, TypDokumentuEnum.WZ, RealizacjaZamowniaPokaz.Zamowienie.IdKontrahenta.Value, new System.Collections.Generic.List<long>() { RealizacjaZamowniaPokaz.Zamowienie.IdZamowienia}, 0);
        }

        [GinaCommand]
        public void cmdZrealizujZaznaczoneJakoPZ(CommandExecutionContext cec)
        {
            // Follows the WZ call but passes ZSText as the source type and PZ as the target.
            BrowserhanZamowienieDMCommands.DodajDokument(cec, Scope, TypDokumentuEnum.ZSText, TypDokumentuEnum.PZ, RealizacjaZamowniaPokaz.Zamowienie.IdKontrahenta.Value, new System.Collections.Generic.List<long>() { RealizacjaZamowniaPokaz.Zamowienie.IdZamowienia}, 0);
        }

        [GinaCommand]
        public void cmdZrealizujZaznaczoneJakoFakturaSprzedazy(CommandExecutionContext cec)
        {
            // Trade-document commands use BrowserhanZamowienieCommands, which also takes the
            // order's IdOpiekuna and IdLokalizacji. The four commands in this group pass
            // ZSPPosortowText as the source type, while FakturaZakupu and FakturaWNT pass ZSText.
            BrowserhanZamowienieCommands.DodajDokument(cec, Scope, TypDokumentuEnum.ZSPPosortowText, TypDokumentuEnum.FSSprzedazy, RealizacjaZamowniaPokaz.Zamowienie.IdKontrahenta.Value, RealizacjaZamowniaPokaz.Zamowienie.IdOpiekuna, RealizacjaZamowniaPokaz.Zamowienie.IdLokalizacji, new System.Collections.Generic.List<long>() { RealizacjaZamowniaPokaz.Zamowienie.IdZamowienia}, 0);
        }

        [GinaCommand]
        public void cmdZrealizujZaznaczoneJakoFakturaWDT(CommandExecutionContext cec)
        {
            BrowserhanZamowienieCommands.DodajDokument(cec, Scope, TypDokumentuEnum.ZSPPosortowText, TypDokumentuEnum.FSWDT, RealizacjaZamowniaPokaz.Zamowienie.IdKontrahenta.Value, RealizacjaZamowniaPokaz.Zamowienie.IdOpiekuna, RealizacjaZamowniaPokaz.Zamowienie.IdLokalizacji, new System.Collections.Generic.List<long>() { RealizacjaZamowniaPokaz.Zamowienie.IdZamowienia}, 0);
        }

        [GinaCommand]
        public void cmdZrealizujZaznaczoneJakoFakturaEksportowa(CommandExecutionContext cec)
        {
            BrowserhanZamowienieCommands.DodajDokument(cec, Scope, TypDokumentuEnum.ZSPPosortowText, TypDokumentuEnum.FSEksportowa, RealizacjaZamowniaPokaz.Zamowienie.IdKontrahenta.Value, RealizacjaZamowniaPokaz.Zamowienie.IdOpiekuna, RealizacjaZamowniaPokaz.Zamowienie.IdLokalizacji, new System.Collections.Generic.List<long>() { RealizacjaZamowniaPokaz.Zamowienie.IdZamowienia}, 0);
        }

        [GinaCommand]
        public void cmdZrealizujZaznaczoneJakoParagon(CommandExecutionContext cec)
        {
            BrowserhanZamowienieCommands.DodajDokument(cec, Scope, TypDokumentuEnum.ZSPPosortowText, TypDokumentuEnum.PSprzedazy, RealizacjaZamowniaPokaz.Zamowienie.IdKontrahenta.Value, RealizacjaZamowniaPokaz.Zamowienie.IdOpiekuna, RealizacjaZamowniaPokaz.Zamowienie.IdLokalizacji, new System.Collections.Generic.List<long>() { RealizacjaZamowniaPokaz.Zamowienie.IdZamowienia}, 0);
        }

        [GinaCommand]
        public void cmdZrealizujZaznaczoneJakoFakturaZakupu(CommandExecutionContext cec)
        {
            // Same call shape as the sales invoices, but with ZSText as the source type, matching
            // the PZ command.
            BrowserhanZamowienieCommands.DodajDokument(cec, Scope, TypDokumentuEnum.ZSText, TypDokumentuEnum.FZ, RealizacjaZamowniaPokaz.Zamowienie.IdKontrahenta.Value, RealizacjaZamowniaPokaz.Zamowienie.IdOpiekuna, RealizacjaZamowniaPokaz.Zamowienie.IdLokalizacji, new System.Collections.Generic.List<long>() { RealizacjaZamowniaPokaz.Zamowienie.IdZamowienia}, 0);
        }

        [GinaCommand]
        public void cmdZrealizujZaznaczoneJakoFakturaWNT(CommandExecutionContext cec)
        {
            BrowserhanZamowienieCommands.DodajDokument(cec, Scope, TypDokumentuEnum.ZSText, TypDokumentuEnum.FWNT, RealizacjaZamowniaPokaz.Zamowienie.IdKontrahenta.Value, RealizacjaZamowniaPokaz.Zamowienie.IdOpiekuna, RealizacjaZamowniaPokaz.Zamowienie.IdLokalizacji, new System.Collections.Generic.List<long>() { RealizacjaZamowniaPokaz.Zamowienie.IdZamowienia}, 0);
        }

        [GinaCommand]
        public void cmdRefresh(SELTENIX.Core.Client.Interfaces.CommandExecutionContext cec)
        {
            // Reloads the list. The command finishes only when the query callback fires, and
            // passes on that callback's error if there is one.
            PobierzDokumenty((o, e) => cec.Finished(e));
        }

        [GinaCommand]
        public void cmdZamknij(SELTENIX.Core.Client.Interfaces.CommandExecutionContext cec)
        {
            cec.FinishAndCloseScope();
        }

        private void PobierzDokumenty(AsyncHandler handler)
        {
            // The order id is formatted into both {0} slots. The first part returns the distinct
            // documents recorded directly for this order's positions with type ids 1 or 2, with
            // the trade columns null. The second part takes type ids 9, 10 or 26 and reaches the
            // warehouse document through warehouse positions whose IdPozycjiDokumentuHandlowego
            // equals the realization's IdPozycjiDokumentu, giving distinct warehouse/trade pairs.
            // Left joins keep a row even without a matching header, and the nolock hints read
            // without waiting for locks.
            string dbQuery = String.Format(@"
select dr.IdDokumentu IdDokumentuMagazynowego,dm.Numer NumerDokumentuMagazynowego,dm.DataWystawienia DataWystawieniaDokumentuMagazynowego, null IdDokumentuHandlowego, null NumerDokumentuHandlowego, null DataWystawieniaDokumentuHandlowego
from (select distinct w.IdDokumentu from dbo.hanPozycjaZamowieniaRealizacja w with (nolock)
 inner join hanPozycjaZamowienia pz on pz.IdPozycji=w.IdPozycjiZamowienia
 where pz.IdZamowienia={0} and w.IdTypuDokumentu IN (1,2)) as dr
left join magDokumentMagazynowy as dm with (nolock) on dr.IdDokumentu=dm.IdDokumentu
union all 
select dr.IdDokumentuMagazynowego IdDokumentuMagazynowego,dm.Numer NumerDokumentuMagazynowego,dm.DataWystawienia DataWystawieniaDokumentuMagazynowego, dr.IdDokumentuHandlowego IdDokumentuHandlowego, dh.Numer NumerDokumentuHandlowego, dh.DataWystawienia DataWystawieniaDokumentuHandlowego
from (
select distinct pm.IdDokumentuMagazynowego IdDokumentuMagazynowego,r.IdDokumentu IdDokumentuHandlowego
from dbo.hanPozycjaZamowieniaRealizacja as r with (nolock)
inner join hanPozycjaZamowienia pz on pz.IdPozycji=r.IdPozycjiZamowienia
inner join magPozycjaDokumentuMagazynowego pm on pm.IdPozycjiDokumentuHandlowego=r.IdPozycjiDokumentu
where pz.IdZamowienia={0} and r.IdTypuDokumentu IN (9,10,26)
) as dr
left join magDokumentMagazynowy as dm with (nolock) on dr.IdDokumentuMagazynowego=dm.IdDokumentu
left join hanDokumentHandlowy as dh with (nolock) on dr.IdDokumentuHandlowego=dh.IdDokumentu
"
, RealizacjaZamowniaPokaz.Zamowienie.IdZamowienia);
            // The callback either reports the error and leaves everything unchanged, or rebuilds
            // the list and rebinds the view.
            StoredProcedures.BeginExecuteDataSetQuery(
                dbQuery,
                (o, e) =>
                {
                    // On error the previous Dokumenty list and bindings stay as they are, and
                    // handler receives AsyncArgs carrying only the error, with a null sender.
                    if(e.Error != null)
                    {
                        handler(null, new AsyncArgs() {Error = e.Error});
                    }
                    else
                    {
                        // A new list replaces the old one instead of being cleared, which is why
                        // the binding source is pointed at the new instance below.
                        RealizacjaZamowniaPokaz.Dokumenty = new ListDokumentow();
                        foreach(System.Data.DataRow row in e.Key.DataSet.Tables[0].Rows)
                        {
                            RealizacjaZamowieniaDataClass result = new RealizacjaZamowieniaDataClass();
                            result.IdDokumentuMagazynowego = (long?)row["IdDokumentuMagazynowego"];
                            result.NumerDokumentuMagazynowego = (string)row["NumerDokumentuMagazynowego"];
                            result.DataWystawieniaDokumentuMagazynowego = (DateTime?)row["DataWystawieniaDokumentuMagazynowego"];
                            // Rows from the first query part carry null trade columns, so these
                            // three properties are set only for rows of the second part and
                            // otherwise keep their defaults.
                            if(row["IdDokumentuHandlowego"] != DBNull.Value)
                            {
                                result.IdDokumentuHandlowego = (long?)row["IdDokumentuHandlowego"];
                                result.NumerDokumentuHandlowego = (string)row["NumerDokumentuHandlowego"];
                                result.DataWystawieniaDokumentuHandlowego = (DateTime?)row["DataWystawieniaDokumentuHandlowego"];
                            }
                            RealizacjaZamowniaPokaz.Dokumenty.Add(result);
                        }
                        // Both bindings are assigned only after the whole list is built. handler
                        // then gets AsyncArgs.Empty, meaning success, so refresh and init finish
                        // without an error.
                        _view.BindingSource.DataSource = RealizacjaZamowniaPokaz.Dokumenty;
                        _view.hanZamowienieBindingSource.DataSource = RealizacjaZamowniaPokaz.Zamowienie;
                        handler(null, AsyncArgs.Empty);
                    }
                });
        }

        [GinaCommand]
        public void cmdPokazDokument(CommandExecutionContext cec)
        {
            // With no current row the command ends at once and opens nothing.
            if (_view.BindingSource.Current == null)
            {
                cec.Finished();
                return;
            }
            RealizacjaZamowieniaDataClass poz = (RealizacjaZamowieniaDataClass)_view.BindingSource.Current;
            // A row with a trade document opens that document, and any other row opens its
            // warehouse document. For a paired row from the second query part, the trade document
            // is the one shown.
            if(poz.IdDokumentuHandlowego.HasValue)
            {
                BO.hanDokumentHandlowy.BeginGet(poz.IdDokumentuHandlowego.Value,
                (o, e) =>
                {
                    // A load error ends the command through Completed with the failing arguments,
                    // and no scope opens.
                    if (e.Error != null)
                    {
                        cec.Completed(e);
                    }
                    else
                    {
                        BO.hanDokumentHandlowy dok = e.Object;
                        // The loaded document is marked non-editable before a new UpdateScope
                        // under the current scope opens it. The command finishes when that scope's
                        // run completes through FinishedAsyncHandler.
                        dok.IsEditable = false;
                        new UpdateScope(Scope) { ScopedType = typeof(BO.hanDokumentHandlowy), ObjectToEdit = e.Object }.BeginRun(cec.FinishedAsyncHandler);
                    }
                });
            }
            else
            {
                // IdDokumentuMagazynowego.Value throws InvalidOperationException for a row that
                // has neither document id.
                BO.magDokumentMagazynowy.BeginGet(poz.IdDokumentuMagazynowego.Value,
                (o, e) =>
                {
                    if (e.Error != null)
                    {
                        cec.Completed(e);
                    }
                    else
                    {
                        BO.magDokumentMagazynowy dok = e.Object;
                        // Opened read-only the same way as the trade document, with the warehouse
                        // document type as the scoped type.
                        dok.IsEditable = false;
                        new UpdateScope(Scope) { ScopedType = typeof(BO.magDokumentMagazynowy), ObjectToEdit = e.Object }.BeginRun(cec.FinishedAsyncHandler);
                    }
                });
            }
        }

        #region IAsyncInit Members

        public void BeginInit(EventHandler finished)
        {
            // Initial load. finished is raised after the query whether it succeeded or failed,
            // with a null sender and the AsyncArgs as its event arguments.
            PobierzDokumenty( (o, e) => finished.Invoke(o, e) );
        }
        
        #endregion

        /// <summary>
        /// Enables showing a document only when a row is given. Null makes cmdPokazDokument
        /// read-only and any row makes it Available, both under the "BrakDanych" reason key.
        /// </summary>
        internal void UstawKomendyDlaPozycji(RealizacjaZamowieniaDataClass poz)
        {
            if (poz == null)
            {
                Scope.Commands[cmdPokazDokument].SetStatus("BrakDanych", GinaCommandStatus.ReadOnly);
            }
            else
            {
                Scope.Commands[cmdPokazDokument].SetStatus("BrakDanych", GinaCommandStatus.Available);
            }
        }
    }
}
