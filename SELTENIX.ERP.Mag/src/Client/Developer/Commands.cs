/*
 * Declares the developer Commands class, a RegisteredCommandsProvider marked DebugTimeCommands
 * whose other parts add the test data commands, and adds three diagnostic commands here.
 * cmdPokazServerApp asks the database server for the client host name and login name and shows
 * them. cmdPokazProgress opens a progress form, and the command finishes when that form's scope
 * ends. cmdOdzyskajDokumentHandlowyZPlikuTymczasowego reads a trade document back from a binary
 * file in the user's application data and opens it for editing.
 */
using System;
using System.Data;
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
    using System;
    using System.Data;
    using System.Windows.Forms;
    using SELTENIX.ERP.Mag.BO.Procedures;
    using SELTENIX.Core.Client.Interfaces;
    using SELTENIX.Core.Client.UiTargets;
    using SELTENIX.Core.Interfaces;
    using SELTENIX.Core.Client.Business.Scopes;
    using Csla;
    using SELTENIX.ERP.PDC.Interfaces;

    [DebugTimeCommands]
    public partial class Commands : RegisteredCommandsProvider
    {
        [GinaCommand(RootKey = "Developer", IsDeveloper = true, CategoryKey = "TestyAdama")]
        /// <summary>
        /// Pokazuje nazwę serwera i aktualnie zalogowanego uzytkownika SQL
        /// </summary>
        public void cmdPokazServerApp(CommandExecutionContext cec)
        {
            // HOST_NAME returns the connected client's workstation name and SUSER_NAME the login,
            // both as the two columns of a single row.
            string sql = "SELECT HOST_NAME() AS HostName, SUSER_NAME() LoggedInUser";
            SELTENIX.ERP.Mag.BO.StoredProcedures.BeginExecuteDataSetQuery(sql, delegate(object o, EventArgs<ExecuteDataSetQuery> e)
            {
                // Takes the first row's two columns as strings and joins them with a space.
                string result = string.Format("{0} {1}", (string)e.Key.DataSet.Tables[0].Rows[0][0], (string)e.Key.DataSet.Tables[0].Rows[0][1]);
                result.ShowIt();
            });
            // Finished runs right after the query is started, so the command ends before the
            // result is shown.
            cec.Finished();
        }

   
        [GinaCommand(RootKey = "Developer", IsDeveloper = true, CategoryKey = "TestyAdama")]
        /// <summary>
        /// Pokaz progress bar asynchroniczny
        /// </summary>
        public void cmdPokazProgress(CommandExecutionContext cec)
        {
            // Opens the form in a fixed modal target with a close button; the command finishes
            // when that scope finishes.
            new FormScope(Scope, "ProgressServerForm") { UiTarget = SELTENIX.Core.Client.UiTargets.ModalTarget.FixedWithClose }.BeginRun(cec.FinishedAsyncHandler);
        }

        [GinaCommand(RootKey = "Developer", IsDeveloper = true, CategoryKey = "TestyAdama")]
        /// <summary>
        /// Odzyskuje Dokument handlowy z pliku tymczasowego. Zapis pliku temperary następuje tylko z trybie debug.
        /// </summary>
        public void cmdOdzyskajDokumentHandlowyZPlikuTymczasowego(CommandExecutionContext cec)
        {
            // The recovery file sits in the user's roaming application data, under a
            // SELTENIX.ERP.Mag folder.
            string path = System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "SELTENIX.ERP.Mag");
            string filename = path + @"\dokumenthandlowy.temp";
            // When the file is missing, a message naming the expected path is shown and the
            // command ends without opening anything.
            if (!System.IO.File.Exists(filename))
            {
                string.Format("Brak pliku {0}", filename).ShowIt();
                cec.Finished();
            }
            else
            {
                System.IO.FileStream file = new System.IO.FileStream(filename, System.IO.FileMode.Open);
                System.Runtime.Serialization.Formatters.Binary.BinaryFormatter formatter = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
                // Reads a hanDokumentHandlowy back from the file with BinaryFormatter.
                SELTENIX.ERP.Mag.BO.hanDokumentHandlowy dh = (SELTENIX.ERP.Mag.BO.hanDokumentHandlowy)formatter.Deserialize(file);
                // OnObjectCreated is called on the deserialized document before it is handed to
                // the edit scope.
                dh.OnObjectCreated();
                file.Close();
                // Opens the recovered document in an update scope under the current scope; the
                // command finishes when editing ends.
                new SELTENIX.Core.Client.Business.Scopes.UpdateScope(this.Scope)
                {
                    ParentScope = Scope,
                    ScopedType = typeof(SELTENIX.ERP.Mag.BO.hanDokumentHandlowy),
                    ObjectToEdit = dh
                }.BeginRun(cec.FinishedAsyncHandler);
            }
        }
    }
}
