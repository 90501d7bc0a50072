/*
 * Drives the editor for one extElementRozwiazania, which is read from the scope's data set as the
 * current object, so each command acts on the record that is current when it runs. On the first
 * CurrentChanged, the business controller registered for the scope's type is initialised. Commands
 * open a separate code editor form, move binary content to and from files, and compile the
 * element. They also fill in a repository configuration template and install repository-type
 * elements into konfRepozytorium records. The Init*Properties methods turn autocomplete editors
 * into fixed pick lists for the element's type, side and client kind.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.ERP.Konfiguracje.BO;
using SELTENIX.ERP.Konfiguracje.BO.Extensions;
using SELTENIX.ERP.Konfiguracje.Client.Services;
using SELTENIX.Core.Interfaces;
using SELTENIX.Core.Interfaces.Configuration;
using System.Diagnostics;
using System.Reflection;
using SELTENIX.Core.Client.Business.Scopes;
using SELTENIX.Core.Client.Business.DataSets;
using SELTENIX.Core.Client.Business.Interfaces;
using SELTENIX.Core.Controls;
using SELTENIX.Core.Controls.AutoComplete;

namespace SELTENIX.ERP.Konfiguracje.Client.Views
{
	class extElementRozwiazaniaEditorPresenter : IPresenter, ISubScopesProvider, ICurrentChangedSubscriber, IBreakPlaceContainer
	{
		private extElementRozwiazaniaEditorControl _view;
		public extElementRozwiazaniaEditorPresenter(IView view)
		{
			_view = (extElementRozwiazaniaEditorControl)view;
		}

		public IView View
		{
			get
			{
				return _view;
			}
			set
			{
				_view = (extElementRozwiazaniaEditorControl)value;
			}
		}

		private ViewScope scope;
		public ViewScope Scope
		{
			get
			{
				return scope;
			}
			set
			{
				scope = value;
			}
		}

		public void Created()
		{
		}

		public void BeforeShow()
		{
		}

		public void AfterShow()
		{
		}

		private extElementRozwiazania extElementRozwiazania
		{
			get
			{
				// The direct cast throws if the current object is not an extElementRozwiazania.
				return (extElementRozwiazania)((Scope)Scope).DataSet.Current;
			}
		}

		#region IDisposable Members

		public void Dispose()
		{
		}

		#endregion

		#region ISubScopesProvider Members

		public List<ViewScope> GetSubScopes()
		{
			return null;
		}

		#endregion

		#region ICurrentChangedSubscriber Members

		public void CurrentChanged(bool firstTime)
		{
			if (firstTime)
			{
				// Runs only for the first current object; the controller is looked up by the
				// scope's scoped type, and a missing controller is skipped.
				SingleBusinessViewScope sbvs = Scope as SingleBusinessViewScope;
				IBusinessController bi = Cops.Business.Controllers[sbvs.ScopedType];
				if(bi != null) bi.Init(sbvs);
			}
		}

		#endregion

		#region IBreakPlaceContainer Members

		public void BreakPlace()
		{
		}

		#endregion

		[GinaCommand()]
		public void cmdEdytujKod(CommandExecutionContext cec)
		{
			// The editor form receives the text under "Code" and returns edits under
			// "ModifiedCode", which are copied back only when its Save command finishes.
			FormScope fs = new FormScope(null, "MultiCodeEditor");
			fs.Elements["Code"] = extElementRozwiazania.ZawartoscTekst;
			fs.AddCommandHandler(ExecutionStage.OnFinished, "Save",
				delegate(object o, EventArgs e)
				{
					extElementRozwiazania.ZawartoscTekst = (string)fs.Elements["ModifiedCode"];
				});
			fs.BeginRun();
			// The command completes when the editor form closes, whether or not Save ran.
			fs.AfterClose += delegate(object o, EventArgs e)
			{
				cec.Finished();
			};
		}

		[GinaCommand()]
		public void cmdDownloadBinaryContent(CommandExecutionContext cec)
		{
			extElementRozwiazania extElementRozwiazania = this.extElementRozwiazania;
			// Null and zero-length content both count as empty: the command is cancelled and a
			// message is shown instead of writing a file.
			if (extElementRozwiazania.ZawartoscBin == null || extElementRozwiazania.ZawartoscBin.Length == 0)
			{
				cec.CancelIt = true;
				cec.Finished();
				new MsgBox()
				{
					LocalizationKey = lkElementJestPusty
				}.Show();
				return;
			}
			else
			{
				SaveFileDialog sfd = new SaveFileDialog();
				// Dismissing the dialog cancels the command; WriteAllBytes overwrites a file that
				// already exists at the chosen path.
				if (sfd.ShowDialog() == DialogResult.OK)
				{
					System.IO.File.WriteAllBytes(sfd.FileName, extElementRozwiazania.ZawartoscBin);
					cec.Finished();
				}
				else
				{
					cec.CancelIt = true;
					cec.Finished();
				}
			}
		}
		public static LocalizationKey lkElementJestPusty = new LocalizationKey("SELTENIX.ERP.Konfiguracje")
		{
			PurposeEnum = LocalizationPurposeEnum.Caption,
			Key = "ElementJestPusty",
			PL = "Element jest pusty"
		};

		[GinaCommand()]
		public void cmdKompiluj()
		{
			// Compiles the element, passing the extensions folder that ExtensionsService returns
			// for "Debug".
			Assembly ass = CsCompilation.Kompiluj(extElementRozwiazania, ExtensionsService.GetExtensionsFolder(null, "Debug"), true);

		}

		[GinaCommand()]
		public void cmdUploadFileElement(CommandExecutionContext cec)
		{
			extElementRozwiazania extElementRozwiazania = this.extElementRozwiazania;
			OpenFileDialog ofd = new OpenFileDialog();
			ofd.CheckFileExists = true;
			ofd.RestoreDirectory = true;
			if (ofd.ShowDialog() == DialogResult.OK)
			{
				// The whole file replaces ZawartoscBin, and ZawartoscTekst is left as it is.
				var newbin = System.IO.File.ReadAllBytes(ofd.FileName);
				extElementRozwiazania.ZawartoscBin = newbin;
				cec.Finished();
			}
			else
			{
				cec.CancelIt = true;
				cec.Finished();
			}
		}

		internal void InitTypProperties(AutoCompleteRepositoryItem autoCompleteRepositoryItem)
		{
			LookupConfigurator.MakeSelectFromSymbolsWithNames(autoCompleteRepositoryItem,
				new List<SymbolWithName>()
				{
					new SymbolWithName()
					{
						// The repository.* keys are the values that cmdWygenerujKonfiguracje and
						// cmdInstaluj check, by prefix and by exact match.
						Key = "content.bin",
						Value = "Content Binary"
					},
					new SymbolWithName()
					{
						Key = "content.txt",
						Value = "Content Text"
					},
					new SymbolWithName()
					{
						Key = "source.cs",
						Value = "C# source code"
					},
					new SymbolWithName()
					{
						Key = "assembly.bin",
						Value = ".Net Assembly"
					},
					new SymbolWithName()
					{
						Key = "repository.bin",
						Value = "Repository Binary"
					},
					new SymbolWithName()
					{
						Key = "repository.txt",
						Value = "Repository Text"
					},
					new SymbolWithName()
					{
						Key = "repository.fld",
						Value = "Repository folder"
					},
					new SymbolWithName()
					{
						Key = "repository.zip",
						Value = "Repository zip"
					}
				}
			);
			autoCompleteRepositoryItem.ActLikePopupLink = true;
		}

		internal void InitStronaProperties(AutoCompleteRepositoryItem autoCompleteRepositoryItem)
		{
			LookupConfigurator.MakeSelectFromSymbolsWithNames(autoCompleteRepositoryItem,
				new List<SymbolWithName>()
				{
					new SymbolWithName()
					{
						Key = "c",
						Value = "Client Side"
					},
					new SymbolWithName()
					{
						Key = "s",
						Value = "Server Side"
					}
				}
			);
			autoCompleteRepositoryItem.ActLikePopupLink = true;
		}

      internal void InitRodzajKlientaProperties(AutoCompleteRepositoryItem autoCompleteRepositoryItem)
      {
         LookupConfigurator.MakeSelectFromSymbolsWithNames(autoCompleteRepositoryItem,
            new List<SymbolWithName>()
				{
					new SymbolWithName()
					{
						Key = "WinForms",
						Value = "Windows Forms"
					},
					new SymbolWithName()
					{
						Key = "SilLight",
						Value = "Microsoft SilverLight"
					},
					new SymbolWithName()
					{
						Key = "ServerLib",
						Value = "Server side library"
					}
				}
         );
         autoCompleteRepositoryItem.ActLikePopupLink = true;
      }

		[GinaCommand()]
		public void cmdWygenerujKonfiguracje()
		{
			// Only types beginning with "repository." get the template, which replaces any
			// existing configuration; cmdInstaluj later parses it for user id, folder and file
			// name.
			if (extElementRozwiazania.Typ.StartsWith("repository."))
			{
				extElementRozwiazania.Konfiguracja = @"<ElementRepozytorium>
    <IdUzytkownika>0</IdUzytkownika>
    <Katalog>Lokalizacja\Path</Katalog>
    <Nazwa>plik.xml</Nazwa>
</ElementRepozytorium>";
			}
		}

		[GinaCommand()]
		public void cmdInstaluj(CommandExecutionContext cec)
		{
			if (extElementRozwiazania.Typ.StartsWith("repository."))
			{
				//ładujemy do repozytorium
				IRepositoryService rep = Cops.Core.GetService<IRepositoryService>();
				XmlDocument xml = new XmlDocument();
				// With no resolver, the parser does not fetch external DTDs or entities.
				xml.XmlResolver = null;
				xml.LoadXml(extElementRozwiazania.Konfiguracja);
				XmlElement el = xml.DocumentElement;
				string idUzytkownika = el.GetChildWithName("IdUzytkownika").InnerText;
				string katalog = el.GetChildWithName("Katalog").InnerText;
				string nazwa = el.GetChildWithName("Nazwa").InnerText;
				// Katalog "Lokalizacja\Path" and Nazwa "plik.xml" give
				// "Lokalizacja\Path\plik.xml".
				string pelnaSciezka = katalog + "\\" + nazwa;
				int idUzytkownikaLiczba;
				if (!int.TryParse(idUzytkownika, out idUzytkownikaLiczba))
				{
					cec.Finished(new FormatException("IdUzytkownika"));
					return;
				}
				// Single quotes in the path are doubled before it enters the SQL text, and the
				// parsed integer is used for the id. A path O'Neil\a.xml with id 0 gives
				// PelnaSciezka = 'O''Neil\a.xml' and IdUzytkownika = 0.
				konfRepozytoriums.BeginGet(new SqlQueryCriteria("PelnaSciezka = '" + pelnaSciezka.Replace("'", "''") + "' and IdUzytkownika = " + idUzytkownikaLiczba),
					(o, e) =>
						{
							if (e.Error != null)
							{
								cec.Finished(e.Error);
								return;
							}
							konfRepozytorium r = null;
							// The first matching record is reused; otherwise a new record is
							// created for this user and path.
							if (e.Object.Count > 0)
							{
								r = e.Object[0];
							}
							else
							{
								r = konfRepozytorium.New();
								r.IdUzytkownika = int.Parse(idUzytkownika);
								r.PelnaSciezka = pelnaSciezka;
							}
							// repository.bin stores ZawartoscBin as is and repository.txt stores
							// ZawartoscTekst as UTF-8 bytes; other repository types leave Element
							// unchanged.
							if (extElementRozwiazania.Typ == "repository.bin")
								r.Element = extElementRozwiazania.ZawartoscBin;
							else if (extElementRozwiazania.Typ == "repository.txt")
								r.Element = Encoding.UTF8.GetBytes(extElementRozwiazania.ZawartoscTekst);

							r.BeginSave((o2, e2) =>
							{
								if (e2.Error != null)
								{
									cec.Finished(e2.Error);
									return;
								}
								cec.Finished();
							});
						});

			}
			else
			{
				// Types that are not repository types cancel the command without making changes.
				cec.CancelIt = true;
				cec.Finished();
			}

		}
	}

}
