/*
 * Commands for a browser of wspDokumentEdytowany: recover a document held in edit, delete it, or
 * open one saved to a file. Recover and delete read the current row's owner and UIDDokumentu. They
 * check permission only when another user owns the row, then call an asynchronous server operation
 * whose callback finishes the command. A recovered document opens in an UpdateScope whose Save and
 * Close refresh this browser. A file is deserialized by its numeric extension and opened for
 * insert or update. After registration, either the two server commands or the file command are
 * hidden, depending on the server type.
 */
using System;
using System.Collections.Generic;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.ERP.Mag.BO;
using SELTENIX.Core.Client.Business.Scopes;
using SELTENIX.Core.Client.Business.Interfaces;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.Mag.Client.Commands
{
	class OdzyskajDokumentCommands : IRegisteredCommandsProvider
	{
		#region ICommandsProvider Members

		/// <summary>
		/// Set from outside before any command runs; every command reads Scope.DataSet.Current.
		/// </summary>
		public Scope Scope
		{
			get;
			set;
		}
	
		#endregion


        [GinaCommand(IsDsCurrent = true)]
		public void cmdOdzyskajDokument(CommandExecutionContext cec)           
		{
            // Direct unboxing, so the row value must be a boxed long.
            long IdUzytkownikaDokumentu=(long)Extenders.GetPropertyValue(Scope.DataSet.Current, "IdUzytkownika");
            // The owner may recover their own document freely; anyone else needs the "Odzyskaj"
            // permission. On denial the context is cancelled and finished before the message is
            // shown, so the command does not stay pending.
            if(Ops.CurrentSession.UserIdInt!=IdUzytkownikaDokumentu)
            {
                var accessPermission = Cops.Permissions.CanAccessContext("SELTENIX.ERP.Mag.BO.wspDokumentEdytowany", "Odzyskaj");
                if (!accessPermission.Can) { cec.CancelIt = true; cec.Finished(); Cops.Permissions.MsgCantAccess(accessPermission); return; }
            }
            
            // The command finishes in the callback: either with the error, or through the scope
            // run started by ShowDokument.
            wspDokumentEdytowany.BeginPobierzDokument((Guid)Extenders.GetPropertyValue(Scope.DataSet.Current, "UIDDokumentu"),
                delegate(object o, Csla.DataPortalResult<wspDokumentEdytowany.PobierzDokumentCommand> e)
                {
                    if (e.Error != null)
                    {
                        cec.Finished(e);
                        return;
                    }
                    else
                        ShowDokument(e.Object.Dokument, cec);
                }
            );
		}

        /// <summary>
        /// Passing cec.FinishedAsyncHandler to BeginRun completes the command only when the edit
        /// scope's run ends.
        /// </summary>
        void ShowDokument(IBusinessElement obj, CommandExecutionContext cec)
        {
                UpdateScope scope = new UpdateScope(Scope);
                scope.ScopedType = obj.GetType();
                scope.ObjectToEdit = obj;

                scope.ParentScope = Scope;
                // Refreshing after both Save and Close updates the list even when the window is
                // closed without saving.
                scope.AddCommandHandler(ExecutionStage.After, "Save", ZapisaloObjekt);
                scope.AddCommandHandler(ExecutionStage.After, "Close", ZapisaloObjekt); 
                

                scope.BeginRun(cec.FinishedAsyncHandler);
        }

        void ZapisaloObjekt(object o, EventArgs e)
        {
            Scope.Commands["Refresh"].Execute();
        }

        [GinaCommand(IsDsCurrent = true)]
        public void cmdUsunDokument(CommandExecutionContext cec)
        {
            // Same ownership rule as recovery, but checked against the "Delete" permission.
            long IdUzytkownikaDokumentu = (long)Extenders.GetPropertyValue(Scope.DataSet.Current, "IdUzytkownika");
            if (Ops.CurrentSession.UserIdInt != IdUzytkownikaDokumentu)
            {
                var accessPermission = Cops.Permissions.CanAccessContext("SELTENIX.ERP.Mag.BO.wspDokumentEdytowany", "Delete");
                if (!accessPermission.Can) { cec.CancelIt = true; cec.Finished(); Cops.Permissions.MsgCantAccess(accessPermission); return; }
            }
            
            wspDokumentEdytowany.BeginUsunDokument((Guid)Extenders.GetPropertyValue(Scope.DataSet.Current, "UIDDokumentu"),
                delegate(object o, Csla.DataPortalResult<wspDokumentEdytowany.AnulujDokumentCommand> e)
                {
                    if (e.Error != null)
                    {
                        cec.Finished(e);
                        return;
                    }
                    else
                    {
                        // Refresh runs before Finished, so the list no longer shows the removed
                        // entry when the command completes.
                        Scope.Commands["Refresh"].Execute();
                        cec.Finished();
                    }
                });
        }

        [GinaCommand]
        public void cmdOdzyskajDokumentZPliku(CommandExecutionContext cec)
        {
            var fd = DialogOps.CreateOpenFileDialog();
            fd.Filter = "Data|*.*";
            fd.FilterIndex = 1;
            fd.Multiselect = false;
            fd.RestoreDirectory = true;
            fd.InitialDirectory = Ops.GetTempPath() + "\\DokumentyTymczasowe";
            if (fd.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                int idFormatuDokumentu = 0;
                Dictionary<int, wspTypDokumentu> typyDokumentow = (Dictionary<int, wspTypDokumentu>)Cops.Registry.Cache["TypyDokumentu"];
                // The file extension must be a numeric document-type id. For example, "x.19" gives
                // 19; "x.abc" or a file without an extension fails to parse, so nothing opens but
                // the command still finishes.
                if (int.TryParse(System.IO.Path.GetExtension(fd.FileName).Replace(".", ""), out idFormatuDokumentu))
                {
                    try
                    {
                        IBusinessElement rm = null;
                        using (System.IO.FileStream fs = new System.IO.FileStream(fd.FileName, System.IO.FileMode.Open))
                        {
                            System.Runtime.Serialization.Formatters.Binary.BinaryFormatter formatter = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter() { Binder = new ImportTypesBinder() };
                            // Id 19 is handled before the dictionary lookup. Any other id must be
                            // in typyDokumentow; a missing key or a cast that does not match the
                            // stored object throws, and the catch below reports it. A category
                            // code matching no branch leaves rm null, so no window opens.
                            if (idFormatuDokumentu == 19) // magRemanent
                                rm = (magRemanent)formatter.Deserialize(fs);                            
                            else if (typyDokumentow[idFormatuDokumentu].KodKategorii == 3)
                                rm = (hanDokumentHandlowy)formatter.Deserialize(fs);
                            else if (typyDokumentow[idFormatuDokumentu].KodKategorii == 1)
                                rm = (magDokumentMagazynowy)formatter.Deserialize(fs);
                            else if (typyDokumentow[idFormatuDokumentu].KodKategorii == 4)
                                rm = (hanZamowienie)formatter.Deserialize(fs);
                            else if (typyDokumentow[idFormatuDokumentu].KodKategorii == 2)
                                rm = (hanDokumentFinansowy)formatter.Deserialize(fs);
                            fs.Close();
                        }
                        if(rm!=null)
                            OtworzOkno(rm);
                    }
                    catch(Exception e)
                    {
                        // Errors are only displayed, and cec.Finished still runs afterwards.
                        e.ShowIt();
                    }
                }
                cec.Finished();
            }
            else
                cec.Finished();
        }

        /// <summary>
        /// IsNew chooses an insert or an update window. Unlike ShowDokument, neither gets a
        /// completion handler or Refresh handlers, so the browser is not refreshed when it closes.
        /// </summary>
        private void OtworzOkno(IBusinessElement rm)
        {
            if (rm.IsNew)
            {
                InsertScope insert = new InsertScope(this.Scope);
                insert.ScopedType = rm.GetType();
                insert.ObjectToEdit = rm;
                insert.ParentScope = this.Scope;
                insert.BeginRun();
            }
            else
            {
                UpdateScope update = new UpdateScope(this.Scope);
                update.ScopedType = rm.GetType();
                update.ObjectToEdit = rm;
                update.ParentScope = this.Scope;
                update.BeginRun();
            }
        }

        #region ICommandProvider Members

        /// <summary>
        /// Returns no explicit command names.
        /// </summary>
        public System.Collections.Generic.ICollection<string> CommandNamesToRegister()
        {
            return null;
        }

        /// <summary>
        /// Returns no explicit command methods.
        /// </summary>
        public System.Collections.Generic.ICollection<Action<CommandExecutionContext>> CommandMethodsToRegister()
        {
            return null;
        }

        /// <summary>
        /// Sprawdza, czy komendy rejestrowane są dla danego dataScope
        /// Wszystkie komendy zawarte w tej klasie rejestrowane są dla BrowserScope typu wspDokumentEdytowany
        /// </summary>
        /// <param name="scope"></param>
        /// <returns></returns>
        public bool FitsScope(Scope scope)
        {
            return scope is BrowserScope && ((IBusinessScope)scope).ScopedType==typeof(wspDokumentEdytowany);
        }

        #endregion

        #region IRegisteredCommandsProvider Members

        public void AfterCommandsRegistered()
        {
            // Exactly one set stays visible: under WebService the two server-call commands are
            // hidden, otherwise the file command is hidden.
            if (Ops.ServerType == ServerTypeEnum.WebService)
            {
                Scope.Commands[cmdUsunDokument].SetStatus("azure", GinaCommandStatus.HiddenLite);
                Scope.Commands[cmdOdzyskajDokument].SetStatus("azure", GinaCommandStatus.HiddenLite);
            }
            else
            {
                Scope.Commands[cmdOdzyskajDokumentZPliku].SetStatus("azure", GinaCommandStatus.HiddenLite);
            }
        }


        #endregion

        #region ICommandsProvider Members


        /// <summary>
        /// Does nothing, so command visibility is set only once, in AfterCommandsRegistered.
        /// </summary>
        public void Evaluate(CommandObject command)
        {
           
        }



        #endregion
    }
}
