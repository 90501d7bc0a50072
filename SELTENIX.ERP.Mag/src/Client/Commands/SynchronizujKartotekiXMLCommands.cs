/*
 * Lets the user pick an XML file of records and sends it to the server for synchronisation. The
 * work is tagged with a new task id, and that task is deleted once the server replies. A
 * successful reply opens a conflict form in the main area with the returned command as its data.
 * The command finishes when that form finishes. The command is offered only in the main scope.
 */
using System;
using System.Windows.Forms;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.ERP.Mag.BO;
using Cops = Csla.DataPortal;
using System.Xml;
using SELTENIX.ERP.Sys.BO;

namespace SELTENIX.ERP.Mag.Client.Commands
{
    public class SynchronizujKartotekiXMLCommands : RegisteredCommandsProvider
    {
        public override bool FitsScope(Scope scope)
        {
            return scope.IsMainScope;
        }      

        public void cmdSynchronizujKartoteki(CommandExecutionContext cec)
        {
            Guid idZadania = Guid.NewGuid();
            OpenFileDialog opf = DialogOps.CreateOpenFileDialog();

            opf.Filter = "XML|*.xml";
            opf.Title = "Wybierz plik xml";
            opf.RestoreDirectory = true;
            if (opf.ShowDialog() == DialogResult.OK)
            {
                XmlDocument x = new XmlDocument();
                // With no resolver, external DTDs and entities referenced by the file are not
                // fetched while loading.
                x.XmlResolver = null;
                // The try covers reading and parsing the file and starting the server call.
                // Exceptions thrown later inside the callback are not caught here.
                try
                {
                    string textZPliku = null;
                    System.IO.TextReader tr= new System.IO.StreamReader(opf.FileName);
                    textZPliku = tr.ReadToEnd();
                    tr.Close();
                    tr = null;
                    x.LoadXml(textZPliku);
                    SynchronizacjaKartotekZPlikuCommand cmd =
                        new SynchronizacjaKartotekZPlikuCommand(x, idZadania, true);
                    Cops.BeginExecute<SynchronizacjaKartotekZPlikuCommand>(cmd,
                        (o, e) =>
                        {
                            // The task is deleted before the error check, so it goes away even
                            // when synchronisation fails. The result of the deletion is ignored.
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
                            SynchronizacjaKartotekZPlikuCommand opret = e.Object;

                            FormScope frm = new FormScope(Scope, "SynchronizacjaKonflikt");
                            // The form reads the returned command, with its conflict data, through
                            // the element named "DS".
                            frm.Elements["DS"] = opret;
                            frm.UiTarget = SELTENIX.Core.Client.UiTargets.EqualsTarget.Main;
                            // Passing the finished handler ties the end of the command to the form
                            // closing, not to the server reply.
                            frm.BeginRun(cec.FinishedAsyncHandler);
                        });

                }
                catch (Exception exc)
                {
                    cec.Finished(exc);
                    return;
                }

            }
            else
            {
                // Cancelling the file dialog ends the command without error and without a server
                // call.
                cec.Finished();
            }

        
        }
    }
}
