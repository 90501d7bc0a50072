/*
 * Exports a single warehouse document to an XML file the user picks. The commands apply only to
 * multi-row views of magDokumentMagazynowy. After registration, a CurrentChanged handler enables
 * the export command only when the current row's document type is one of four allowed types. The
 * export sends a server command tagged with a fresh task id. When it returns, it deletes that
 * task, reports any error, then offers a save dialog for the returned XML.
 */
using System;
using System.Windows.Forms;
using SELTENIX.Core.Client.Business.Scopes;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Interfaces;
using Cops = Csla.DataPortal;
using SELTENIX.ERP.Mag.BO;
using System.Collections.Generic;
using SELTENIX.ERP.Sys.BO;

namespace SELTENIX.ERP.Mag.Client.Commands
{
    public class ExportDoXMLCommands : RegisteredCommandsProvider
    {
        public override bool FitsScope(Scope scope)
        {
            return scope.EvalAs<MultipleBusinessViewScope>(s => s.ScopedType == typeof(magDokumentMagazynowy));
        }

    
        public static LocalizationKey lkDostepneTylkoDlaJednegoDokumentu = new LocalizationKey("SELTENIX.ERP.Mag")
        {
            PurposeEnum = LocalizationPurposeEnum.Warning,
            Key = "DostepneTylkoDlaJednegoDokumentu",
            PL = "Dostepne tylko dla pojedyńczego dokumentu"
        };
        public static LocalizationKey lkDostepneTylkoDlaWydanieOrazPrzyjecie = new LocalizationKey("SELTENIX.ERP.Mag")
        {
            PurposeEnum = LocalizationPurposeEnum.Warning,
            Key = "DostepneTylkoDlaWydanieOrazPrzyjecie",
            PL = "Dostepne tylko dla WZ,PZ,RW,PW"
        };

        public static LocalizationPattern lpEksportujPozycjeZaznaczonychDokumentow = new LocalizationPattern("SELTENIX.ERP.Mag")
        {
            PurposeEnum = LocalizationPurposeEnum.Title,
            Pattern = "EksportujPozycjeZaznaczonychDokumentow{0}",
            PL = "Eksportuj pozycje zaznaczonych dokumentów ({0})"
        };


        /// <summary>
        /// Requires the Commands collection to already hold cmdExportujDoPliku, which is why this
        /// runs after registration.
        /// </summary>
        public override void AfterCommandsRegistered()
        {
            Scope.DataSet.CurrentChanged += (o, e) =>
            {
                // When no row is current, the handler skips the check and the command keeps
                // whatever enabled state it last had.
                if (Scope.DataSet.Current != null)
                {
                    {
                        // The warning key is passed alongside the flag, so a disabled command
                        // carries that message as its reason.
                        Scope.Commands[cmdExportujDoPliku].SetEnabled(
                            ExportDoXMLCommands.lkDostepneTylkoDlaWydanieOrazPrzyjecie.Key,
                            SprawdzTypDokumentu((int)(Scope.DataSet.Current.GetPropertyValue("IdTypuDokumentu"))));
                    }
                }

            };
        }
        private static bool SprawdzTypDokumentu(int idTypuDokumentu)
        {
            // Returns true for exactly four types: ZZmniejszenia, ZZwiekszenia, PrzychodZewn and
            // RozchodWewn. Every other id, including 0, gives false.
            return (idTypuDokumentu == (int)TypDokumentuEnum.ZZmniejszenia
                  || idTypuDokumentu == (int)TypDokumentuEnum.ZZwiekszenia
                  || idTypuDokumentu == (int)TypDokumentuEnum.PrzychodZewn
                  || idTypuDokumentu == (int)TypDokumentuEnum.RozchodWewn
                );
        }
        [GinaCommand(RootKey = "Eksport", IsDsCurrent = true)]
        public void cmdExportujDoPliku(CommandExecutionContext cec)
        { 
            // The list starts empty, so the count check always adds the current row's id and the
            // export covers that one document.
            List<long> identyfikatoryZaznaczonychDokumentow = new List<long>();
            if (identyfikatoryZaznaczonychDokumentow.Count == 0) identyfikatoryZaznaczonychDokumentow.Add((long)Scope.DataSet.CurrentId);
            // The task id lets the callback delete the task row created for this export, whichever
            // way the export ends.
            Guid idZadania = Guid.NewGuid();
            ExportDokumentMagazynyDoXmlCommand cmd = new ExportDokumentMagazynyDoXmlCommand("", "", identyfikatoryZaznaczonychDokumentow, idZadania);
                        
            Cops.BeginExecute<ExportDokumentMagazynyDoXmlCommand>(cmd,
                (o, e) =>
                {
                    // The task is deleted before the error check, so it is removed on failure too.
                    // The deletion's own outcome is ignored.
                    sysZadanie.UsunZadanCommand cmdUsunZadan = new sysZadanie.UsunZadanCommand(new Guid[]{idZadania});
                    Cops.BeginExecute<sysZadanie.UsunZadanCommand>(cmdUsunZadan,
                    (ou, eu) =>
                    {

                    });
                    if (e.Error != null)
                    {
                        cec.Finished(e);
                        return;
                    }
                    // The command is marked finished before the dialog opens. Cancelling the save
                    // dialog just discards the XML without reporting anything.
                    cec.Finished(e);
                    SaveFileDialog sfd = DialogOps.CreateSaveFileDialog();
            
                    sfd.Filter = "XML|*.xml";
                    sfd.Title = "Zapis do pliku xml";
                    if (sfd.ShowDialog() == DialogResult.OK)
                    {
                        e.Object.DocumentXML.Save(sfd.FileName);
                    }
                });            
        
        }
    }
}
