/*
 * Adds an export command to multi-record hanDokumentHandlowy views. The command sends the current
 * document's id to the server-side ExportDokumentHandlowyDoXmlCommand and lets the user save the
 * returned XML to a file. A CurrentChanged handler, attached in AfterCommandsRegistered, enables
 * or disables the command as the current record moves, based on a fixed list of document type ids.
 * The export runs asynchronously through the data portal. Its callback deletes the server task
 * named by a fresh Guid, finishes the command context and only then opens the save dialog.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Linq.Expressions;

using Csla;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Client.Business;
using SELTENIX.Core.Interfaces;
using SELTENIX.Core.Client.Business.Scopes;

using SELTENIX.ERP.Sys.BO;
using SELTENIX.ERP.PDC.Interfaces;
using SELTENIX.ERP.PDC.BO;
using SELTENIX.ERP.PDC.BO.Procedures;
using SELTENIX.Core.Client.UiTargets;
using SELTENIX.ERP.Mag.BO;


namespace SELTENIX.ERP.Mag.Client.Commands {
    public class ExportDokumentHandlowyDoXMLCommands: RegisteredCommandsProvider {
        public static LocalizationKey lkDostepneTylkoDlaFakturVAT = new LocalizationKey("SELTENIX.ERP.Mag") { PurposeEnum = LocalizationPurposeEnum.Const, Key = "DostepneTylkoDlaFakturVAT", PL = "Dostepne tylko dla FS,FZ,Paragon" };
        public static LocalizationPattern lpEksportujPozycjeZaznaczonychDokumentow = new LocalizationPattern("SELTENIX.ERP.Mag") { PurposeEnum = LocalizationPurposeEnum.HumanSingularMethod, Pattern = "EksportujPozycjeZaznaczonychDokumentow{0}", PL = "Eksportuj pozycje zaznaczonych dokumentów ({0})" };

        /// <summary>
        /// The provider attaches only to scopes that show several hanDokumentHandlowy records.
        /// </summary>
        public override bool FitsScope(Scope scope) {
            return scope.EvalAs<MultipleBusinessViewScope>(s => s.ScopedType == typeof(hanDokumentHandlowy));
        }

        public ICheckProvider CheckProvider {
            get {
                return Scope.DataSet as ICheckProvider;
            }
        }
        private int count = 0;
        public override void AfterCommandsRegistered() {
            // The command's state is recomputed each time the current record changes. With no
            // current record, the previous state is kept.
            Scope.DataSet.CurrentChanged += (o, e) => {
                if (Scope.DataSet.Current != null)
                {
                    // The unboxing cast needs IdTypuDokumentu to hold an int. The localization key
                    // is passed alongside the check result, so type 26 gives true and type 11
                    // gives false.
                    Scope.Commands[cmdExportujDoPliku].SetEnabled(lkDostepneTylkoDlaFakturVAT.Key,SprawdzTypDokumentu((int)Scope.DataSet.Current.GetPropertyValue("IdTypuDokumentu")));
                }
            };
        }

        /// <summary>
        /// Returns true for exactly the ten type ids listed below and false for any other value.
        /// </summary>
        private static bool SprawdzTypDokumentu(int idTypuDokumentu)
        {
            switch (idTypuDokumentu)
            {
                case 10:
                    return true;//FZ
                case 09:
                    return true;//ParagonZakupu
                case 26:
                    return true;//FS
                case 48:
                    return true;//ParagonSprzedazy
                case 47:
                    return true;//PA
                case 56:
                    return true;//KFS
                case 57:
                    return true;//KPA
                case 58:
                    return true;//KFZ
                case 59:
                    return true;//KPZ
                case 61:
                    return true;//FZS
                default:
                    return false;
            }
        }

            
        
        [GinaCommand(RootKey = "Eksport", IsDsCurrent = true)]
        public void cmdExportujDoPliku(CommandExecutionContext cec) {
            var idDokumenty = new List<long>();
            // Only the current record's id goes into the list, so each run exports a single
            // document.
            if (idDokumenty.Count == 0) idDokumenty.Add((long)Scope.DataSet.CurrentId);
            // The Guid names the server task so the callback can delete it afterwards.
            var idZadania = Guid.NewGuid();
            var cmdExport = new ExportDokumentHandlowyDoXmlCommand("", "", idDokumenty, idZadania);
            DataPortal.BeginExecute<ExportDokumentHandlowyDoXmlCommand>(cmdExport, (o, e) =>
            {
                // Task cleanup is sent whether or not the export failed, and the empty callback
                // ignores its result.
                var cmdZadanie = new SELTENIX.ERP.Sys.BO.sysZadanie.UsunZadanCommand(new[] { idZadania });
                DataPortal.BeginExecute(cmdZadanie, (ou,eu) => { });

                if (e.Error != null)
                {
                    cec.Finished(e);
                }
                else
                {
                    // The context is finished before the dialog opens. Cancelling the dialog saves
                    // nothing.
                    cec.Finished(e);
                    SaveFileDialog sfd = DialogOps.CreateSaveFileDialog();
                    sfd.Filter = "XML|*.xml";
                    sfd.Title = "Zapis do pliku xml";
                    if (sfd.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                        e.Object.DocumentXML.Save(sfd.FileName);
                    }

                }
            });
        }
        
    }

}
