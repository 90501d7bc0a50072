/*
 * Lets the user pick an XML file from a browser of magDokumentMagazynowy, parses it and sends it
 * with a new task Guid through the CSLA DataPortal as ImportDokumentMagazynowyZXmlCommand. When
 * the server call returns, a UsunZadanCommand for that Guid is sent without waiting for its
 * result. Each magDokumentMagazynowy returned is then opened in its own insert form whose Save
 * reruns the browser's Refresh. Read and parse failures are reported through the command context.
 */
using System;
using System.Windows.Forms;
using System.Xml;
using SELTENIX.ERP.Mag.BO;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Client.Business.Scopes;
using Csla;
using SELTENIX.ERP.Mag.BO.Custom;
using SELTENIX.Core.Interfaces;
using DevExpress.XtraEditors;
using SELTENIX.Core.Client.UiTargets;
using SELTENIX.ERP.Mag.Client.Editors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using System.IO;
using System.Xml.Serialization;
#pragma warning disable 1591
namespace SELTENIX.ERP.Mag.Client.Commands
{
    public class ImportZXMLCommands : RegisteredCommandsProvider
    {
        public override bool FitsScope(Scope scope)
        {
            // Matches any multi-row view of magDokumentMagazynowy, without checking DistinctName.
            return scope.EvalAs<MultipleBusinessViewScope>(s => s.ScopedType == typeof(SELTENIX.ERP.Mag.BO.magDokumentMagazynowy));
        }


        public void cmdImportujZPliku(CommandExecutionContext cec)
        {
            var sd = DialogOps.CreateOpenFileDialog();
            sd.Filter = "XML|*.xml";
            sd.Title = "Zapis do pliku xml";
            sd.RestoreDirectory = true;
            
            // The same Guid is passed to the import command and to the later cleanup command,
            // tying both to one task.
            Guid idZadania = Guid.NewGuid();
           
            if (sd.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                var xmlDoc = new XmlDocument();
                // With XmlResolver set to null, external resources referenced by the document are
                // not resolved while loading.
                xmlDoc.XmlResolver = null;
                try
                {
                    // The whole file is read into a string and then parsed with LoadXml; an
                    // unreadable file or invalid XML ends in the catch below.
                    string xmlInputData = null;
                    TextReader tr = new StreamReader(sd.FileName);
                    xmlInputData = tr.ReadToEnd();
                    tr.Close();
                tr = null;
                xmlDoc.LoadXml(xmlInputData);
                var cmd = new ImportDokumentMagazynowyZXmlCommand(xmlDoc, idZadania);
                
                
                 DataPortal.BeginExecute(cmd, delegate(object o, DataPortalResult<ImportDokumentMagazynowyZXmlCommand> e)
                    {
                        // The cleanup is sent whether the import failed or succeeded, and its own
                        // outcome is ignored.
                        var UsunZadanCommand = new SELTENIX.ERP.Sys.BO.sysZadanie.UsunZadanCommand(new Guid[] { idZadania });
                        DataPortal.BeginExecute(UsunZadanCommand, (ou, eu) => { });
                        if (e.Error != null)
                        {
                            cec.Finished(e);
                            return;
                        }


                        var listaElementow = e.Object.DokumentyMagazynowe;
                        foreach (var elemnt in listaElementow)
                        {
                            // Each imported document gets a separate InsertScope with ObjectToEdit
                            // preset, so the user reviews and saves each one separately; the loop
                            // starts them all without waiting.
                            var insertScopeForImportedItemDokument = new InsertScope(Scope) { ScopedType = typeof(SELTENIX.ERP.Mag.BO.magDokumentMagazynowy) };
                            insertScopeForImportedItemDokument.AddCommandHandler(ExecutionStage.Valid, "Save", delegate { Scope.Commands["Refresh"].Execute(); });
                            insertScopeForImportedItemDokument.ObjectToEdit = elemnt;
                            insertScopeForImportedItemDokument.UiTarget = EqualsTarget.Main;
                            
                            insertScopeForImportedItemDokument.BeginRun();
                               
                        }

                        // Finished is called once all insert forms are started, not after they are
                        // saved.
                        cec.Finished(e);
                    });
                }
                catch (Exception ex)
                {
                    cec.Finished(ex);
                }
            }

        }



       
    }
}
#pragma warning restore 1591
