/*
 * Developer-only commands move a rapRaport between the database and a file. Export loads the
 * current report with all masters, asks for a path and writes the object graph with
 * BinaryFormatter. Import reads such a file back through ImportTypesBinder and opens two read-mode
 * UpdateScope editors, one for the report and one for its rapWidokDanych. The provider attaches to
 * scopes whose MultipleBusinessViewScope handles rapRaport, and after registration it enables
 * AddCopy once the scope is initialised.
 */
using System;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Client.Business.Scopes;
using SELTENIX.ERP.Report.BO;
using SELTENIX.Core.Client.UiTargets;
using SELTENIX.Core.Interfaces;
using System.Windows.Forms;
using System.IO;
using Csla.Server;
using DevExpress.XtraReports.UI;

namespace SELTENIX.ERP.Report.Client.Commands
{
	class DevCommands : RegisteredCommandsProvider
	{
		[GinaCommand(IsDeveloper = true)]
		public void cmdImportReport(CommandExecutionContext cec)
		{
			OpenFileDialog ofd = DialogOps.CreateOpenFileDialog();
			ofd.RestoreDirectory = true;
			if (ofd.ShowDialog() == DialogResult.OK)
			{
				try
				{
					// The binder is set before Deserialize, so the type names stored in the file
					// resolve through ImportTypesBinder.
					var bf = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter() { Binder = new ImportTypesBinder() };
					object objectExport;
					using (var stream = ofd.OpenFile())
						objectExport = bf.Deserialize(stream);
					// The cast yields null when the file holds another type; reading
					// rapWidokDanych from it then throws, and the catch passes that exception to
					// cec.Finished.
					var raportExport = objectExport as rapRaport;
					// Both scopes start asynchronously, and their errors only reach a message box,
					// because cec is finished right after they are started.
					new UpdateScope(Scope)
					{
						IsRead = true,
						ScopedType = typeof(rapRaport),
						ObjectToEdit = raportExport,
						UiTarget = EqualsTarget.Main,
					}.BeginRun((o, e) =>
					{
						if (e.Error != null) Cops.Ui.MsgException(e.Error);
					}
						);
					new UpdateScope(Scope)
					{
						UiTarget = EqualsTarget.Main,
						ScopedType = typeof(rapWidokDanych),
						IsRead = true,
						ObjectToEdit = raportExport.rapWidokDanych,
					}.BeginRun((o, e) =>
					{
						if (e.Error != null) Cops.Ui.MsgException(e.Error);
					}
						);


				}
				catch (Exception ex)
				{
					// The return skips the plain Finished call below, so the context is finished
					// exactly once.
					cec.Finished(ex);
					return;
				}
			}
			else
				cec.CancelIt = true;
			cec.Finished();
		}

		[GinaCommand(IsDeveloper = true, IsDsCurrent = true)]
		public void cmdExportReport(CommandExecutionContext cec)
		{

      // The scope's current data-set id selects the report to load.
      var w = new rapRaport.RaportDoWykonaniaCriteria((long)Scope.DataSet.CurrentId);
      w.GetAllMasters = true;

      rapRaport.BeginGet(w,
        (o,e)=>
          {
            if (e.Error != null) { cec.Finished(e.Error); return; }
			SaveFileDialog sfd = DialogOps.CreateSaveFileDialog();
			sfd.RestoreDirectory = true;
			sfd.DefaultExt = ".ilrex";
			sfd.FileName = e.Object.Nazwa + "_Raport";
      if (sfd.ShowDialog() == DialogResult.OK)
      {
        // OpenOrCreate keeps an existing file's bytes, so SetLength(0) truncates the file before
        // writing.
        FileStream fs = new FileStream(sfd.FileName, FileMode.OpenOrCreate);
        fs.SetLength(0);
        DoExport(fs, e.Object);
      }
      else
      {
        cec.CancelIt = true;
      }
      // This runs inside the BeginGet callback, so the command completes only after the load and
      // the dialog.
      cec.Finished();
          }
        );

		}

		private void DoExport(Stream stream, rapRaport rapRaport)
		{
			{
				var bf = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
				bf.Serialize(stream, rapRaport);
				// DoExport closes the stream it is given, so the caller must not use it
				// afterwards.
				stream.Position = 0;
				stream.Close();
			}
		}


		public override bool FitsScope(Scope scope)
		{
			return scope.EvalAs((MultipleBusinessViewScope mbvs) => mbvs.ScopedType == typeof(rapRaport));
		}
		public override void AfterCommandsRegistered()
		{
			Scope.AddHandler(ScopeEvent.PostInitScope, (o, e) =>
			{
				Scope.Commands["AddCopy"].SetEnabled("NotConfiguredForAddCopy", true);
			}
			);
			base.AfterCommandsRegistered();
		}
	}
}
