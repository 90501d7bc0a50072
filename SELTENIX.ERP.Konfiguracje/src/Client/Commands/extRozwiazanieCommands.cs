/*
 * Provides import and export commands for solution objects (extRozwiazanie) and a command that
 * installs repository files from a zip archive. Export serializes the current solution with
 * BinaryFormatter into an .ibex file; the deployment-package variant first embeds local files into
 * its elements. Import deserializes such a file and copies it into a newly created solution before
 * saving. The zip install reads key–value lines from info.txt and overwrites the local file of
 * each repository whose Name matches a key. FitsScope limits all of these commands to views
 * listing extRozwiazanie.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Csla;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Client.Business;
using SELTENIX.Core.Client.Business.Scopes;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Konfiguracje.BO;
using DevExpress.XtraEditors;
using Ionic.Zip;
using Ionic.Zlib;
using Ionic.Crc;
namespace SELTENIX.ERP.Konfiguracje.Client.Commands
{
	class extRozwiazanieCommands : RegisteredCommandsProvider
	{

		/// <summary>
		/// Localized message shown after cmdImportSolution saves the imported solution.
		/// </summary>
		LocalizationKey lkZaimportowanoRozwiazanie = new LocalizationKey("SELTENIX.ERP.Konfiguracje")
		{
			PurposeEnum = LocalizationPurposeEnum.Messages,
			Key = "ZaimportowanoRozwiazanie",
			PL = "Zaimportowano rozwiązanie"
		};



		[GinaCommand(RootKey = "Import")]
		public void cmdInstallRepositoryFromZip()
		{
			var ofd = new OpenFileDialog();
			ofd.CheckFileExists = true;
			if (ofd.ShowDialog() == DialogResult.OK)
			{
				// The executor drives the MakeRepositoryEnum iterator; OnFinished reports its
				// first error, or a plain confirmation if there was none.
				var ape = new AsyncProcessingExecutor("MakeRepositoryChanges");
				ape.OnFinished += (o, e) =>
				{
					if (ape.GetFirstError() != null)
						Cops.Ui.MsgException(ape.GetFirstError());
					else
					{
						Cops.Ui.MsgRaw("Zrobione");
					}
				};
				ape.BeginExec(MakeRepositoryEnum(ape, ofd.FileName));
			}

		}

		/// <summary>
		/// Buffers the whole stream with GetAllBytes and decodes it as UTF-8.
		/// </summary>
		public static string StreamToString(System.IO.Stream stream)
		{
			Byte[] cbs = GetAllBytes(stream);
			return Encoding.UTF8.GetString(cbs);
		}

		public static IEnumerable<int> MakeRepositoryEnum(AsyncProcessingExecutor ape, string fileName)
		{
			using (var zip = ZipFile.Read(fileName))
			{
				var ents = zip.Entries;
				// Only entries named exactly info.txt count; if there is none, the iterator ends
				// without writing anything.
				var konf = ents.Where(f => f.FileName == "info.txt");
				if (!konf.Any())
					yield break;

				var cs = konf.Select(f => StreamToString(f.OpenReader()));
				var para = "";
				foreach (var c in cs)
				{
					para += c;
				}

				// Lines are split on Environment.NewLine and only lines containing ':' are kept;
				// the key is the trimmed text before the first colon. For "Repo1: x", the key is
				// "Repo1".
				foreach (var pair in para.Split(new[] { Environment.NewLine }, StringSplitOptions.None).Where(s => s.Contains(':')).Select(s => new KeyValuePair<string, string>(s.Split(':')[0].Trim(), s.Split(':')[1].Trim())))
				{
					// Yields once per key before any work for that key, so the executor gets a
					// step for each pair.
					yield return 1;
					var konfs = konfRepozytoriums.Get(new SqlQueryCriteria("1=1"));

					for (int i = 0; i < konfs.Count; i++)
					{
						var konf1 = konfs[i];
						// Every repository whose Name equals the key is handled. The zip entry is
						// looked up by that repository's PelnaSciezka, and the same path is used
						// as the target file, which is overwritten.
						if (konf1.Name == pair.Key)
						{
							var packet = zip[konf1.PelnaSciezka];
							if (packet != null)
							{
								using (var crcs = new CrcCalculatorStream(packet.OpenReader(), true))
								{
									var ent2 = GetAllBytes(crcs);
									System.IO.File.WriteAllBytes(konf1.PelnaSciezka, ent2);
								}
							}
						}
					}

				}
			}
		}

		/// <summary>
		/// Copies the stream in 2000-byte chunks until Read returns 0, then copies the buffer into
		/// an exact-size array. A 4500-byte stream is read as 2000, 2000 and 500 bytes.
		/// </summary>
		public static byte[] GetAllBytes(System.IO.Stream stream)
		{
			using (var ms = new System.IO.MemoryStream())
			{
				Byte[] cbs = new Byte[2000];
				int i;
				while ((i = stream.Read(cbs, 0, cbs.Length)) > 0)
				{
					ms.Write(cbs, 0, i);
				}
				ms.Position = 0;
				Byte[] b = new Byte[ms.Length];
				ms.Read(b, 0, (int)ms.Length);
				return b;
			}
		}






		[GinaCommand(RootKey = "Export")]
		public void cmdCreateDeploymenPackage()
		{
			// The current business object is fetched asynchronously, and the package is then built
			// by the CreateDeploymentPackage iterator.
			Scope.DataSet.BeginGetCurrentBo((o, e) =>
			{
				if (e.Error != null)
					Cops.Ui.MsgException(e.Error);
				else
					Sync.BeginRunEnumeratorAH<extRozwiazanie>("CreateDeploymentPackage", CreateDeploymentPackage, e.Key as extRozwiazanie, (o2, e2) =>
					{
						var ape = (o2 as AsyncProcessingExecutor);
						if (ape.GetFirstError() != null)
							Cops.Ui.MsgException(ape.GetFirstError());
					});
			});
		}



		IEnumerable<int> CreateDeploymentPackage(AsyncProcessingExecutor ape, extRozwiazanie sol)
		{
			EventHandler<DataPortalResult<extElementRozwiazanias>> a = null;
			var sfd = new SaveFileDialog();

			// Default name, e.g. NazwaKodowa "ABC" with Wersja "1.2.3" gives "ABC v1_2_3.ibex".
			sfd.FileName = (sol.NazwaKodowa + " v" + sol.Wersja.Replace(".", "_")) + ".ibex";
			sfd.CheckPathExists = true;
			if (sfd.ShowDialog() == DialogResult.OK)
			{
				// IsLocal and RootPath are read from KonfiguracjaClient before both configuration
				// fields are blanked, so the serialized package carries neither.
				var ipocFolder = sol.KonfiguracjaClient;
				var ipoc = extRozwiazanie.GetConfigValue(ipocFolder, "IsLocal");
				var isLocal = ipoc == "1" || ipoc == "true";
				var rootPath = extRozwiazanie.GetConfigValue(ipocFolder, "RootPath");
				sol.Konfiguracja = "";
				sol.KonfiguracjaClient = "";
				a = (o2, e2) =>
				{
					ape.AssignResultBreakOnError(e2);
				};
				// The element list is loaded asynchronously; the callback hands the result to the
				// executor. The yield below returns control to the executor before the elements
				// are enumerated.
				sol.BeginGetextElementRozwiazanias(a);
				yield return 1;
				foreach (var ele in sol.extElementRozwiazanias)
				{
					// Contents are embedded only when IsLocal is "1" or "true"; otherwise elements
					// are serialized unchanged.
					if (isLocal)
					{
						if (ele.Typ == "assembly.bin" || ele.Typ == "content.bin")
						{
							var fPath = System.IO.Path.Combine(rootPath, ele.Nazwa);
							if (System.IO.File.Exists(fPath))
							{
								ele.ZawartoscBin = System.IO.File.ReadAllBytes(fPath);
							}
						}
						if (ele.Typ == "content.txt" || ele.Typ == "source.cs")
						{
							var fPath = System.IO.Path.Combine(rootPath, ele.Nazwa);
							if (System.IO.File.Exists(fPath))
							{
								ele.ZawartoscTekst = System.IO.File.ReadAllText(fPath);
							}
						}
						if (ele.Typ == "repository.fld")
						{
							// A timestamped temp file receives the repository zip; its bytes
							// replace the folder element, which becomes a repository.zip element,
							// and the temp file is then deleted.
							var tmpRepo = System.IO.Path.Combine(Ops.GetTempPath(), ele.KodModulu + DateTime.Now.ToString("yyyyMMddHHmmss"));
							extElementRozwiazaniaCommands.UtworzRepZipa(ele, tmpRepo);
							ele.ZawartoscBin = System.IO.File.ReadAllBytes(tmpRepo);
							ele.Typ = "repository.zip";
							ele.Nazwa = "Repozytorium_" + ele.KodModulu + ".zip";
							System.IO.File.Delete(tmpRepo);
						}
						ele.Konfiguracja = "";
					}
				}
				var bf = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
				// FileMode.Create overwrites an existing file at the chosen path.
				using (System.IO.FileStream fs = new System.IO.FileStream(sfd.FileName, System.IO.FileMode.Create, System.IO.FileAccess.Write))
				{
					bf.Serialize(fs, sol);
				}
				Cops.Ui.MsgRaw("Done");
			}

		}

		[GinaCommand(RootKey = "Export")]
		public void cmdExportSolution()
		{
			Scope.DataSet.BeginGetCurrentBo((o, e) =>
			{
				if (e.Error != null)
					Cops.Ui.MsgException(e.Error);
				else
				{

					var sol = e.Key as extRozwiazanie;
					// Elements are loaded before the save dialog opens, so they are part of the
					// serialized graph.
					sol.BeginGetextElementRozwiazanias((o2, e2) =>
					{
						if (e2.Error != null)
							Cops.Ui.MsgException(e2.Error);
						else
						{
							var sfd = new SaveFileDialog();
							sfd.FileName = (sol.NazwaKodowa + " v" + sol.Wersja.Replace(".", "_")) + ".ibex";
							sfd.CheckPathExists = true;
							if (sfd.ShowDialog() == DialogResult.OK)
							{
								using (System.IO.FileStream fs = new System.IO.FileStream(sfd.FileName, 
									System.IO.FileMode.Create, System.IO.FileAccess.Write, 
									System.IO.FileShare.None))
								{
									var bf = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
									bf.Serialize(fs, sol);
								}
							}
						}
					});
				}
			});
		}




		[GinaCommand(RootKey= "Import")]
		public void cmdImportSolution()
		{
			var ofd = new OpenFileDialog();
			if (ofd.ShowDialog() == DialogResult.OK)
			{
				using (var fs = new System.IO.FileStream(ofd.FileName, System.IO.FileMode.Open, System.IO.FileAccess.Read
					, System.IO.FileShare.None))
				{
					// ImportTypesBinder controls type resolution during deserialization.
					var bf = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter() { Binder = new ImportTypesBinder() };
					var o = bf.Deserialize(fs);
					var roz = (extRozwiazanie)o;
					var rozNew = extRozwiazanie.New();
					// The deserialized solution is not saved itself: its properties, except the
					// element collection, are copied into a new object. Each element is then added
					// to the new collection as a new item.
					rozNew.CopyPropertiesFromByFunc(roz, p => { if (p.Name == extRozwiazanie.extElementRozwiazaniasProperty.Name) return false; else return true; });
					foreach (var e12 in roz.extElementRozwiazanias)
					{
						var newEle1 = rozNew.extElementRozwiazanias.AddNew();
						newEle1.CopyPropertiesFromByFunc(e12, p => true);
					}
					rozNew.BeginSave((o2, e2) =>
					{
						if (e2.Error != null)
							Cops.Ui.MsgException(e2.Error);
						else
						{
							new MsgBox()
							{
								LocalizationKey = lkZaimportowanoRozwiazanie
							}.Show();

							// After Refresh completes, the saved solution is made current by its
							// IdRozwiazania.
							Scope.Commands["Refresh"].Execute((o3, e3) =>
							{
								Scope.DataSet.BeginSetCurrentById(e2.Object.IdRozwiazania, (o4, e4) => { });
							});
						}
					});
				}

			}
		}

		/// <summary>
		/// Commands apply only to multiple-business-view scopes whose ScopedType is extRozwiazanie.
		/// </summary>
		public override bool FitsScope(Scope scope)
		{
			return scope.EvalAs<MultipleBusinessViewScope>(bs => bs.ScopedType == typeof(extRozwiazanie));
		}
	}
}
