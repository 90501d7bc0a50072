/*
 * Runs the server commands that issue and receive stock for the current order, plus a setup
 * routine for a batch-number entry view. Each handler sends the current row id as IdZlecenia and
 * finishes the caller's context with any error. Otherwise it checks Wykonano: on failure it shows
 * the shortages view or a warning, and on success it refreshes the current record and, in three of
 * the four handlers, opens the linked warehouse documents through PokazPowiazane.
 * PrzygotujWidokPartii adds a SaveAndClose command that validates every batch row before sending
 * the changes to the server.
 */
using System;
using System.Collections.Generic;
using Csla;
using SELTENIX.Core.Client.Business;
using SELTENIX.ERP.Mag.BO;
using SELTENIX.ERP.PDC.Interfaces;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Mag.BO.Custom;
using System.Windows.Forms;
using SELTENIX.Core.Client.Business.Scopes;
using SELTENIX.ERP.Mag.Client.Editors.Produkcja;
using SELTENIX.Core.Client.UiTargets;
using DevExpress.XtraEditors;
using XtraMessageBox = DevExpress.XtraEditors.XtraMessageBox;
using SELTENIX.Core.Client.Business.Interfaces;

namespace SELTENIX.ERP.Mag.Client.Commands
{
    partial class RealizacjaZleceniaKompletacjiCommand : RegisteredCommandsProvider
    {

        /// <summary>
        /// Issues components for a kompletacja order. When the server reports it was not done, the
        /// shortages list is shown if one came back, otherwise a generic warning.
        /// </summary>
        public void RealizujWydanieDoKompletacji(CommandExecutionContext cec)
        {
            var idZlcenia = (long)Scope.DataSet.CurrentId;
            RealizujWydanieKompletacjiCommand cmd = new RealizujWydanieKompletacjiCommand();
            cmd.IdZlecenia = idZlcenia;
            cmd.BeginExecute((o, e) =>
            {
                if (e.Error != null)
                {
                    if (cec != null)
                        cec.Finished(e);
                    else
                        e.Process();
                }
                else
                {
                    // A null Braki means failure without a shortage list, so only the warning can
                    // appear. A non-null list, even an empty one, opens the shortages view.
                    if (!e.Object.Wykonano)
                    {
                        if (e.Object.Braki != null)
                        {
                            var braki = new List<BrakiBindable>();
                            foreach (var brak in e.Object.Braki)
                                braki.Add(new BrakiBindable() { Brak = brak });
                            braki.BeginShowEx("ZestawienieBrakow", (o2, e2) => { }, vs => vs.CustomUiInfo = new CustomScopeInfo(vs) { HeaderTextFunc = () => lkWybranegoZleceniaNieMoznaZrealizowac.Localize() });
                        }
                        else
                            new MsgBox() { MessageText = lkNieUdaloSieWykonacKompletacji.Localize(), BoxType = MsgBoxType.Warning }.Show();
                    }
                    else
                    {
                        (Scope.DataSet as ICanRefreshCurrent).BeginRefreshCurrent((o2, e2) => { if (e2.Error != null) Cops.Ui.MsgException(e2.Error); });
                        // The refresh of the current record runs asynchronously alongside opening
                        // the linked documents. Its errors are only shown to the user, not passed
                        // to cec.
                        PokazPowiazane(idZlcenia, 0, lkWydanoSkladniki);
                    }
                    // The context is finished once the UI has been started, on both the failure
                    // and success paths.
                    if (cec != null) cec.Finished();
                }
            });
        }

        /// <summary>
        /// Same flow as RealizujWydanieDoKompletacji, but with the dekompletacja command, and the
        /// linked-documents browser opens with the WydanoProdukty message.
        /// </summary>
        public void RealizujWydanieDoDekompletacji(CommandExecutionContext cec)
        {
            var idZlcenia = (long)Scope.DataSet.CurrentId;
            RealizujWydanieDekompletacjiCommand cmd = new RealizujWydanieDekompletacjiCommand();
            cmd.IdZlecenia = idZlcenia;
            cmd.BeginExecute((o, e) =>
            {
                if (e.Error != null)
                {
                    if (cec != null)
                        cec.Finished(e);
                    else
                        e.Process();
                }
                else
                {
                    if (!e.Object.Wykonano)
                    {
                        if (e.Object.Braki != null)
                        {
                            var braki = new List<BrakiBindable>();
                            foreach (var brak in e.Object.Braki)
                                braki.Add(new BrakiBindable() { Brak = brak });
                            braki.BeginShowEx("ZestawienieBrakow", (o2, e2) => { }, vs => vs.CustomUiInfo = new CustomScopeInfo(vs) { HeaderTextFunc = () => lkWybranegoZleceniaNieMoznaZrealizowac.Localize() });
                        }
                        else
                            new MsgBox() { MessageText = lkNieUdaloSieWykonacKompletacji.Localize(), BoxType = MsgBoxType.Warning }.Show();
                    }
                    else
                    {
                        (Scope.DataSet as ICanRefreshCurrent).BeginRefreshCurrent((o2, e2) => { if (e2.Error != null) Cops.Ui.MsgException(e2.Error); });
                        PokazPowiazane(idZlcenia, 0, lkWydanoProdukty);
                    }
                    if (cec != null) cec.Finished();
                }
            });
        }

        /// <summary>
        /// Receives stock for a dekompletacja order. Unlike the issue handlers, a failure only
        /// shows the warning, since no shortage list is read.
        /// </summary>
        public void RealizujPrzyjecieDekompletacji(CommandExecutionContext cec)
        {
            var idZlcenia = (long)Scope.DataSet.CurrentId;
            RealizujPrzyjecieDekompletacjiCommand cmd = new RealizujPrzyjecieDekompletacjiCommand();
            cmd.IdZlecenia = idZlcenia;
            cmd.BeginExecute((o, e) =>
            {
                if (e.Error != null)
                {
                    if (cec != null)
                        cec.Finished(e);
                    else
                        e.Process();
                }
                else
                {
                    if (!e.Object.Wykonano)
                    {
                        new MsgBox() { MessageText = lkNieUdaloSieWykonacKompletacji.Localize(), BoxType = MsgBoxType.Warning }.Show();
                    }
                    else
                    {
                        (Scope.DataSet as ICanRefreshCurrent).BeginRefreshCurrent((o2, e2) => { if (e2.Error != null) Cops.Ui.MsgException(e2.Error); });
                        // The first id in RwIds is passed as the document to preselect in the
                        // linked-documents browser.
                        PokazPowiazane(idZlcenia, e.Object.RwIds[0], lkZlecenieZostaloWykonane);
                    }
                    if (cec != null) cec.Finished();
                }
            });
        }

        /// <summary>
        /// Receives stock after kompletacja. On success it only refreshes the current record and
        /// opens no linked documents.
        /// </summary>
        public void RealizujPrzyjeciePoKompletacji(CommandExecutionContext cec)
        {
            var idZlcenia = (long)Scope.DataSet.CurrentId;
            var cmd = new RealizujPrzyjecieKompletacjiCommand();
            cmd.IdZlecenia = idZlcenia;
            cmd.BeginExecute((o, e) =>
            {
                if (e.Error != null)
                {
                    if (cec != null)
                        cec.Finished(e);
                    else
                        e.Process();
                }
                else
                {
                    if (!e.Object.Wykonano)
                    {
                        new MsgBox() { MessageText = lkNieUdaloSieWykonacKompletacji.Localize(), BoxType = MsgBoxType.Warning }.Show();
                    }
                    else
                    {
                        (Scope.DataSet as ICanRefreshCurrent).BeginRefreshCurrent((o2, e2) => { if (e2.Error != null) Cops.Ui.MsgException(e2.Error); });
                    }
                    if (cec != null) cec.Finished();
                }
            });
        }

        /// <summary>
        /// Prepares a view for entering batch numbers and expiry dates. It adds an instruction
        /// message and a SaveAndClose command that runs non-parallel and carries the
        /// DisableWhenObjectIsBusy and StatusPendingWhenDirty tags.
        /// </summary>
        private void PrzygotujWidokPartii(ViewScope vs, UstawianieNumerowPartiiiDatWaznosci ustawienie)
        {
            vs.Messages.Add(new GinaMessage() { Name = lkWpiszNumeryPartiiIDatyWaznosci.Key, Message = lkWpiszNumeryPartiiIDatyWaznosci.Localize() });
            vs.InputCommands.Add(new CommandObject()
            {
                Name = "SaveAndClose",
                Attribute = new GinaCommandAttribute() { Paralell = false, Tags = new string[] { "DisableWhenObjectIsBusy", "StatusPendingWhenDirty" } },
                InvokedAction = zcec =>
                {
                    // The first invalid batch row stops saving: a warning appears, the command is
                    // marked cancelled and finished, and nothing is written or sent.
                    foreach (PartieMPBindable partia in ustawienie.Partie)
                    {
                        if (!partia.IsValid)
                        {
                            new MsgBox() { LocalizationKey = lkPoprawBledyWParametrachPartii, BoxType = MsgBoxType.Warning }.Show();
                            zcec.CancelIt = true;
                            zcec.Finished();
                            return;
                        }
                    }
                    // Edits are copied to the underlying batch objects first, so that RealPartie
                    // holds them when it is sent to the server.
                    ustawienie.WriteToReal();
                    var aktualizacja = new AktualizujDanePartiiCommand();
                    aktualizacja.PartieMp = ustawienie.RealPartie;
                    aktualizacja.BeginExecute((oo, ee) =>
                    {
                        // A server error finishes the command with that error and leaves the view
                        // open; success closes the view.
                        if (ee.Error != null)
                            zcec.Finished(ee.Error);
                        else
                            zcec.FinishAndCloseScope();
                    });
                }
            });
        }
    }
}
