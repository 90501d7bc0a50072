/*
 * Adds a CRUD command to business scopes over wspPlik that lets the user pick a file and opens an
 * insert form for a new wspPlik filled from that file. A cancelled dialog cancels the command,
 * while a read error only shows a localized message and the insert form still opens. After that
 * form's Save, the scope's Refresh command runs. The ReadFile overloads read a whole file into an
 * array sized by its length.
 */
using System;
using System.IO;
using SELTENIX.Core.Client.Business.Scopes;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Client.Business;
using SELTENIX.ERP.Mag.BO;
using SELTENIX.Core.Controls;
using SELTENIX.Core.Client.Business.Interfaces;
using System.Windows.Forms;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.Mag.Client.Commands
{
	class BrowserPlikCommands : RegisteredCommandsProvider
	{
		[GinaCommand(RootKey = "CRUD")]
		public void cmdDodajPlik(CommandExecutionContext cec)
		{
			Stream myStream = null;
			byte[] fileData = null;


			OpenFileDialog openFileDialog1 = new OpenFileDialog();

			openFileDialog1.InitialDirectory = @"c:\";
			openFileDialog1.Filter = "txt files (*.txt)|*.txt|All files (*.*)|*.*";
			openFileDialog1.FilterIndex = 2;
			openFileDialog1.RestoreDirectory = true;

			DialogResult dialogResult = openFileDialog1.ShowDialog();
			if (dialogResult == DialogResult.OK)
			{
				try
				{
					// The bytes are read by path and then again from the dialog's stream, so when
					// both succeed the second read replaces the first.
					fileData = ReadFile(openFileDialog1.FileName);
					if ((myStream = openFileDialog1.OpenFile()) != null)
					{
						using (myStream)
						{
							fileData = ReadFile((FileStream)myStream);
						}
					}
				}
				catch (Exception e)
				{
					new MsgBox() { MessageText = lpCouldNotReadFileFromDisk.Localize(e.Message), BoxType = MsgBoxType.Error }.Show();
				}
			}

			// Runs only when a file was chosen in the dialog.
			if (dialogResult != DialogResult.OK)
			{
				// Marking the context cancelled before completing it ends the command without
				// creating an object.
				cec.CancelIt = true;
				cec.Completed();
				return;
			}
			wspPlik.BeginNew(
				(o, e) =>
				{
					if (e.Error != null)
					{ 
						cec.Completed(e); 
						return;
					}
					{
						e.Object.Sciezka = openFileDialog1.FileName;
						e.Object.Nazwa = Path.GetFileName(e.Object.Sciezka);
						e.Object.Dane = fileData;
						// Typ is the extension without its dot, so "raport.pdf" gives "pdf" and a
						// name with no extension gives an empty string.
						e.Object.Typ = Path.GetExtension(e.Object.Sciezka).Replace(".", "");


						// The command completes when the insert form finishes, and Refresh runs
						// only after its Save command has executed.
						new InsertScope(Scope) { ScopedType = typeof (wspPlik), ObjectToEdit = e.Object }
						.AddCommandHandler(ExecutionStage.AfterExecution, "Save", (o2, e2) =>{ Scope.Commands["Refresh"].Execute(); })
						.BeginRun(cec.CompletedAsyncHandler);
					}
				}
			);
		}

		public static byte[] ReadFile(FileStream fileStream)
		{
			byte[] fileData;
			try
			{
				int fileLength = (int)fileStream.Length;
				fileData = new byte[fileLength];

				int readLen, len = 0;
				// Read can return fewer bytes than asked, so the offset grows until the full
				// length is read; a 10-byte file read as 6 then 4 ends with len 10.
				while ((readLen = fileStream.Read(fileData, len, fileLength - len)) > 0)
					len += readLen;
			}
			finally
			{
				fileStream.Close();
			}
			return fileData;
		}

		public static byte[] ReadFile(string filePath)
		{
			byte[] fileData;
			using (FileStream fileStream = new FileStream(filePath, FileMode.Open, FileAccess.Read))
			{
				int fileLength = (int)fileStream.Length;
				fileData = new byte[fileLength];

				int readLen, len = 0;
				while ((readLen = fileStream.Read(fileData, len, fileLength - len)) > 0)
					len += readLen;
			}

			return fileData;
		}


		public static LocalizationPattern lpCouldNotReadFileFromDisk = new LocalizationPattern("SELTENIX.ERP.Mag") { PurposeEnum = LocalizationPurposeEnum.MessagePattern, Pattern = "CouldNotReadFileFromDisk.OriginalErrorText:{0}", PL = "Nie można odczytać pliku z dysku. Treść błędu:\"{0}\"" };

		public override bool FitsScope(Scope scope)
		{
			return scope is IBusinessScope && ((IBusinessScope)scope).ScopedType == typeof(wspPlik);
		}
	}
}
