/*
 * Provides the library module's main-scope commands. These browse library elements, browse groups,
 * and, as a deployment command, rebuild the thumbnails of every binary-file element. The host
 * assigns Scope, which each command uses as the parent of the scopes it opens. The element browser
 * also accepts files dragged from Explorer and passes them on to its BibliotekaDodajPlik command.
 * Thumbnail rebuilding chains three asynchronous steps: load all elements, load the matching
 * bibPlik rows, then save the elements. Each step ends the command on error.
 */
using System;
using System.Collections.Generic;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.ERP.Biblioteka.BO;
using SELTENIX.Core.Client;
using SELTENIX.Core.Client.Business.Interfaces;
using SELTENIX.Core.Client.Business.Scopes;
using System.Windows.Forms;
using SELTENIX.Core.Interfaces;


namespace SELTENIX.ERP.Biblioteka.Winforms
{
    class ModuleCommands : IRegisteredCommandsProvider, ICommandsProvider
    {
        #region IRegisteredCommandsProvider Members

        [AppVars(SettingsLine = "app:SELTENIX.Biznes,vars:PREMIUM,ULTIMA"), GinaCommand( RootKey = "SELTENIX.ERP.Biblioteka")]
        public void cmdBrowsebibElements(CommandExecutionContext cec)
        {
            var browser = new BrowserScope(Scope) { ScopedType = typeof(bibElement) };
            // The grid hookup runs once the browser is open. It only applies when the view exposes
            // a DevExpress GridControl; any other view gets no drag-and-drop.
            browser.BeginRun((o,e) =>
            {
                var ctrl = browser.AsViewScope().Presenter.View as IGridControl;
                if (ctrl != null && ctrl.GridControl is DevExpress.XtraGrid.GridControl)
                {
                    var dxCtrl = ctrl.GridControl as DevExpress.XtraGrid.GridControl;
                    dxCtrl.AllowDrop = true;
                    // Accepts a drag only when it carries a file list; anything else shows the "no
                    // drop" cursor.
                    dxCtrl.DragEnter += new DragEventHandler((o2, e2) =>
                    {
                        if (e2.Data.GetDataPresent(DataFormats.FileDrop))
                            e2.Effect = DragDropEffects.Move;
                        else
                            e2.Effect = DragDropEffects.None;
                    });
                    dxCtrl.DragDrop += new DragEventHandler((o2, e2) =>
                        {
                            if (e2.Data.GetDataPresent(DataFormats.FileDrop))
                            {
                                var files = (string[])e2.Data.GetData(DataFormats.FileDrop);
                                Console.WriteLine(files.ToString());
                                // The dropped paths are handed over through the browser's Elements
                                // entry "FilesFromDragDrop". That entry must be set before
                                // BibliotekaDodajPlik is executed.
                                browser.Elements["FilesFromDragDrop"] = files;
                                browser.Commands["BibliotekaDodajPlik"].Execute();
                            }
                        });
                }
                // Completes once the browser is running, not when it closes; the drag handlers
                // stay attached to the grid after that.
                cec.Completed(e);
            });
        }

        [GinaCommand( RootKey = "SELTENIX.ERP.Biblioteka"), AppVars(SettingsLine = "app:SELTENIX.Biznes,vars:PREMIUM,ULTIMA")]
        public void cmdBrowsebibGrupa(CommandExecutionContext cec)
        {


            typeof(bibGrupa).BeginShowBrowse(Scope, (o, e) => cec.Completed(e));

        }

        /* Poniższa metoda służy do generowania nowych miniatur w sytuacji, w której chcemy zmienić rozmiary miniaturek. */
        [GinaCommand(IsDeployment = true)]
        public void cmdRefreshAllThumbnails(CommandExecutionContext cec)
        {

            // Maps IdElementu to its element so that each thumbnail built from a bibPlik row,
            // keyed by IdPliku, can be written back to the right element.
            System.Collections.Generic.Dictionary<long, bibElement> elementy = new System.Collections.Generic.Dictionary<long, bibElement>();
            SqlInBuilder sib = new SqlInBuilder();

            bibElements.BeginGet((o, ev) =>
                {
                    if (ev.Error != null)
                    {
                        cec.Finished(ev.Error);
                    }
                    else
                    {
                        foreach (var el in ev.Object)
                        {
                            // Only binary-file elements have a stored file to build a thumbnail
                            // from; other element types are left unchanged.
                            if (el.IdTypuElementu == (int) TypElementuEnum.PlikBinarny)
                            {
                                // sib gathers the ids for the SQL IN list that Make turns into the
                                // query text below.
                                sib.Add(el.IdElementu);
                                elementy[el.IdElementu] = el;
                            }
                        }

                        // With no binary files, the command is marked cancelled and finishes
                        // without querying or saving.
                        if (sib.Count == 0)
                        {
                            cec.CancelIt = true;
                            cec.Finished();
                        }
                        else
                        bibPliks.BeginGet(new SqlQueryCriteria("IdPliku in (" + sib.Make() + ")"), (o3, e3) =>
                            {
                                if (e3.Error != null)
                                {
                                    cec.Finished(e3.Error);
                                }
                                else
                                {
                                    // The thumbnail size comes from the configuration
                                    // "Biblioteka.RozmiarMiniatury" and must be stored as an int;
                                    // each image is scaled by CreateThumbnail to that px value.
                                    int px = (int)Ops.Configurations["Biblioteka.RozmiarMiniatury"];
                                    foreach (var plik in e3.Object)
                                    {
                                        var ms = SELTENIX.ERP.Biblioteka.BO.ImageHelper.CreateThumbnail(plik.Plik, px);
                                        byte[] fileData = ImageHelper.ImageToByteArrayForThumbnail(ms);
                                            elementy[plik.IdPliku].Miniatura = fileData;
                                    }

                                    // Saves the whole loaded collection, including elements whose
                                    // thumbnails did not change. The command finishes with the
                                    // save's error, if there is one.
                                    ev.Object.BeginSave((o4, e4) =>
                                        {

                                            if (e4.Error != null)
                                            {
                                                cec.Finished(e4.Error);
                                            }
                                            else
                                                cec.Finished();
                                        });
                                }
                            });
                    }
                });
        }



        #endregion

        #region IModuleCommands Members

        #region IModuleCommands Members


        #region ICommandsProvider Members

        public System.Collections.Generic.ICollection<System.Action<CommandExecutionContext>> CommandMethodsToRegister()
        {
            return null;
        }

        public System.Collections.Generic.ICollection<string> CommandNamesToRegister()
        {
            return null;
        }

        public bool FitsScope(Scope scope)
        {
            // The module commands are only offered on the main scope, and never in offline mode.
            if (Ops.VersionInfo.IsOffline) { return false; }
            else
            return scope.IsMainScope;
        }

        #endregion

        private Scope _scope;

        public Scope Scope
        {
            get
            {
                return _scope;
            }
            set
            {
                _scope = value;
            }
        }

        #endregion

        public void AfterCommandsRegistered()
        {
        }

        #endregion

        public void Evaluate( CommandObject command )
        {
        }
    }
}
