/*
 * Adds export and import commands to lists of extElementRozwiazania records. Export handles
 * records of type "repository.fld" and writes a zip with an info.txt header. The zip then holds
 * either every file under the record's configured RootPath or the content of every
 * konfRepozytorium row for its module. Import writes the record's binary content to a temp file
 * and runs extRozwiazanieCommands.MakeRepositoryEnum on it through an AsyncProcessingExecutor.
 * Each command fetches the current record asynchronously and reports errors and results from the
 * callbacks.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Konfiguracje.BO;
using SELTENIX.Core.Client.Business.Scopes;
using SELTENIX.Core.Client.Interfaces;
using System.Windows.Forms;
using DevExpress.Utils.Zip;
using static SELTENIX.Core.Interfaces.Ops;
using System.IO;

namespace SELTENIX.ERP.Konfiguracje.Client.Commands
{
    class extElementRozwiazaniaCommands
		: Core.Client.Interfaces.RegisteredCommandsProvider
    {
    	[Core.Interfaces.GinaCommand(RootKey = "Export")]
    	public void cmdExportRepositoryFromFolder()
    	{
			// The current record arrives in the callback. A fetch error is shown as an exception
			// message, and nothing is exported.
			Scope.DataSet.BeginGetCurrentBo((o, e) =>
			{
				if (e.Error != null)
				{
					Cops.Ui.MsgException(e.Error);
				}
				else
				{
					var item = e.Key as extElementRozwiazania;
					// Only "repository.fld" records are exported; for other types the command
					// silently does nothing.
					if (item.Typ == "repository.fld")
					{
						var d = new SaveFileDialog();
						d.Filter = "Zip Files (*.zip)|*.zip";
						d.FileName = item.KodModulu + ".zip";
						if (d.ShowDialog() == DialogResult.OK)
						{
							var r = UtworzRepZipa(item, d.FileName);
							// "Done" appears only when UtworzRepZipa returns true. An exception
							// thrown inside it is not caught here.
							if (r)
								Cops.Ui.MsgRaw("Done");
						}
						else
						{
						}
					}
				}
			});
    	}

		[Core.Interfaces.GinaCommand(RootKey = "Export")]
		public void cmdExportRepositoryFromKonfRepozytorium()
		{
			Scope.DataSet.BeginGetCurrentBo((o, e) =>
			{
				if (e.Error != null)
				{
					Cops.Ui.MsgException(e.Error);
				}
				else
				{
					var item = e.Key as extElementRozwiazania;

					// The query selects rows whose nazwamodulu equals the module code, with single
					// quotes doubled so the string literal stays intact. A null code becomes an
					// empty string, and only rows with iduzytkownika=0 are included.
					konfRepozytoriums.BeginGet(new SqlQueryCriteria("nazwamodulu='" + (item.KodModulu ?? "").Replace("'", "''") + "' and iduzytkownika=0"),
					(o2, e2) =>
					{
						if (e2.Error != null)
						{
							Cops.Ui.MsgException(e2.Error);
						}
						else
						{
							var reps = e2.Object;
							if (item.Typ == "repository.fld")
							{
								var d = new SaveFileDialog();
								d.FileName = item.KodModulu + ".zip";
								d.Filter = "Zip Files (*.zip)|*.zip";
								if (d.ShowDialog() == DialogResult.OK)
								{
									var r = UtworzRepZipa(item, reps, d.FileName);
									if (r)
										Cops.Ui.MsgRaw("Done");
								}
							}
						}

					});

				}
			});
		}

		/// <summary>
		/// Builds the archive from database rows. info.txt records module, user, time, source and
		/// machine, and each row's content is then stored under its PelnaSciezka. The method
		/// returns true after the archive is disposed, and exceptions reach the caller.
		/// </summary>
		public static bool UtworzRepZipa(extElementRozwiazania el, konfRepozytoriums reps, string fileName)
		{
			StringBuilder infoSb = new StringBuilder();
			infoSb.Append("ModuleName=").Append(el.KodModulu).AppendLine();
			infoSb.Append("Creator=").Append(Environment.UserName).AppendLine();
			infoSb.Append("Created=").Append(DateTime.Now).AppendLine();
			infoSb.Append("Source=").Append("Db konfRepozytorium").AppendLine();

			infoSb.Append("Machine=").Append(Environment.MachineName).AppendLine();
			using (var zf = new InternalZipArchive(fileName))
			{
				zf.Add("info.txt", DateTime.Now, infoSb.ToString());

			    foreach (konfRepozytorium repo in reps)
			    {
					// Each row's input stream is disposed as soon as it has been added, so only
					// one is open at a time.
					using (var f = repo.GetInputStream())
					{
						zf.Add(repo.PelnaSciezka, DateTime.Now, f);
					}
			    }
			}
			return true;
		}

		/// <summary>
		/// Pairs a file on disk with the relative path it gets inside the archive.
		/// </summary>
		public class ZipItem
		{
			public string SourcePath;
			public string ZipPath;
		}
    	/// <summary>
    	/// A lazy, recursive walk that yields a folder's files before descending into its
    	/// subfolders and skips ".svn" folders. ZipPath is relative to rootPath. For example, with
    	/// rootPath C:\R the file C:\R\a\b.txt is reached with subFolder "a" and gets ZipPath
    	/// "a\b.txt". Files directly in rootPath keep their bare names because subFolder is null
    	/// there.
    	/// </summary>
    	public static IEnumerable<ZipItem> GetZipItems(string rootPath, string subFolder)
    	{
    		var lc = rootPath;
			if (subFolder != null)
				lc = System.IO.Path.Combine(rootPath, subFolder);

			var di = new System.IO.DirectoryInfo(lc);

			foreach (var fi in di.GetFiles())
			{
				var zipPath = fi.Name;
				if (subFolder != null)
					zipPath = System.IO.Path.Combine(subFolder, fi.Name);

				yield return new ZipItem()
				{
					SourcePath = fi.FullName,
					ZipPath = zipPath
				};
			}

			foreach (var hdir in di.GetDirectories())
			{
				if (hdir.Name == ".svn") continue;

				var ld = hdir.Name;
				if (subFolder != null)
					ld = System.IO.Path.Combine(subFolder, hdir.Name);
				foreach(var zi in GetZipItems(rootPath, ld)) 
					yield return zi;
			}
    	}
		/// <summary>
		/// Builds the archive from the folder named by the RootPath entry of the record's
		/// Konfiguracja. The header records that folder as SourcePath.
		/// </summary>
		public static bool UtworzRepZipa(extElementRozwiazania el, string fileName)
		{
			var rootPath = extRozwiazanie.GetConfigValue  ( el.Konfiguracja, "RootPath");

			StringBuilder infoSb = new StringBuilder();
			infoSb.Append("ModuleName=").Append(el.KodModulu).AppendLine();
			infoSb.Append("Creator=").Append(Environment.UserName).AppendLine();
			infoSb.Append("Created=").Append(DateTime.Now).AppendLine();
			infoSb.Append("Source=").Append("Path").AppendLine();
			infoSb.Append("SourcePath=").Append(rootPath).AppendLine();
			infoSb.Append("Machine=").Append(Environment.MachineName).AppendLine();
			using (var zf = new InternalZipArchive(fileName))
			{
				zf.Add("info.txt", DateTime.Now, infoSb.ToString());

				foreach (var zipItem in GetZipItems(rootPath, null))
				{
					// Files are opened read-only one at a time while GetZipItems is enumerated,
					// and each is closed after being added.
					using (var f = new FileStream( zipItem.SourcePath, FileMode.Open, FileAccess.Read))
					{
						zf.Add(zipItem.ZipPath, DateTime.Now, f);
					}
				}

			}

			return true;
		}

    	[Core.Interfaces.GinaCommand(RootKey = "Import")]
		public void cmdPutRepositoryInDb(Core.Client.Interfaces.CommandExecutionContext cec)
    	{
			// Without a current row there is nothing to import, so the command is cancelled.
			if (Scope.DataSet.Current == null)
			{
				cec.CancelIt = true;
				cec.Finished();
			}
			else
				Scope.DataSet.BeginGetCurrentBo((o, e) =>
				{
					if (e.Error != null)
					{
						cec.Finished(e);
					}
					else
					{

						try
						{
							var item = e.Key as extElementRozwiazania;
							var bin = item.ZawartoscBin;

							var tempPath = Ops.GetTempPath();
							// The content always goes to the fixed name repo.temp in the temp
							// folder, so each import overwrites the previous file.
							var tempReposFile = Path.Combine(tempPath, "repo.temp");
							File.WriteAllBytes(tempReposFile, bin);

							var ape = new AsyncProcessingExecutor("MakeRepositoryChanges");
							// The command finishes only when the executor reports completion, with
							// its first error if there is one and otherwise with a success
							// message.
							ape.OnFinished += (o2, e2) =>
							{
								if (ape.GetFirstError() != null)
									cec.Finished( ape. GetFirstError());
								else
								{
									cec.Finished();
									Cops.Ui.MsgRaw("Zrobione");
								}
							};
							ape.BeginExec(extRozwiazanieCommands.MakeRepositoryEnum(ape, tempReposFile));
						}
						catch (Exception ex)
						{

							// Failures before execution starts, such as writing the temp file, end
							// the command with that exception.
							cec.Finished(ex);
						}
					}
				});
    	}

    	public override void AfterCommandsRegistered()
    	{
    		base.AfterCommandsRegistered();
    	}
        /// <summary>
        /// The commands apply only to multi-record views whose scoped type is
        /// extElementRozwiazania.
        /// </summary>
        public override bool FitsScope(Core.Client.Interfaces.Scope scope)
        {
			return scope.EvalAs<MultipleBusinessViewScope>((bs) => bs.ScopedType == typeof(SELTENIX.ERP.Konfiguracje.BO.extElementRozwiazania));
        }
    }
}
