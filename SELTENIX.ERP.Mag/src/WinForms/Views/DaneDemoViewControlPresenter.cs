/*
 * Loads demonstration data once the view is shown and displays its progress. A client-made task
 * Guid ties together the server load, the progress polling and the final deletion of the task
 * record. A WinForms timer polls every 100 ms, and each reply is turned into a percentage on a
 * ProgressState bound to the view. The demo XML is chosen by application type and read from a
 * DevSettings folder or from Demo.zip. It is then sent in SnapshotDataXmlLoaderCommand, which is
 * followed by AfterInsertDemoDataCommand. On completion or error, company data is reread and the
 * scope's Close command runs.
 */
using System;
using System.Windows.Forms;

using Csla;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Controls;
using SELTENIX.Core.Interfaces;
using SELTENIX.Core.Interfaces.Configuration;
using SELTENIX.Core.Interfaces.Zip;
using SELTENIX.ERP.Mag.BO;
using SELTENIX.Core.Client.Business.Interfaces;
using SELTENIX.ERP.Sys.BO;

using SELTENIX.ERP.Mag.Client.Helpers;

namespace SELTENIX.ERP.Mag.WinForms.Views
{
	class DaneDemoViewControlPresenter : IPresenter, IDisposable, IBreakPlaceContainer
	{
		private DaneDemoViewControlControl _view;
		/// <summary>
		/// The same value is passed to the loader, to every progress query and to the delete
		/// command, so it must stay fixed for the whole load.
		/// </summary>
		private Guid guidZadania = Guid.NewGuid();
		/// <summary>
		/// This is a Windows Forms timer, so Tick and therefore RefreshProgress start on the UI
		/// thread. It is created by the load method and stays null if no load has begun, which
		/// Dispose checks for.
		/// </summary>
		private Timer timer;
		private ProgressState _progress;
		static public LocalizationKey lkZakonczonoWczytywanieDanychDemo = new LocalizationKey("SELTENIX.ERP.Mag"){ PurposeEnum = LocalizationPurposeEnum.AlertText, Key = "ZakonczonoWczytywanieDanychDemo", PL = "Zakończno wczytywanie danych demonstracyjnych." };

		public DaneDemoViewControlPresenter(IView view)
		{
			_view = (DaneDemoViewControlControl)view;
		}

		public IView View
		{
			get { return _view; }
			set { _view = (DaneDemoViewControlControl)value; }
		}

        ViewScope _Scope;
        public ViewScope Scope
        {
            get { return _Scope; }
            set { _Scope = value; }
        }

		public void Created() {}

		public void BeforeShow() { }

		public void AfterShow() 
		{
			// Loading starts only after showing. CloseView later needs Scope to reach the Close
			// command.
			WpiszDaneDemo();
		}

		public void Dispose()
		{
			if (null != timer) timer.Dispose();
		}


		public void BreakPlace() {}

		private void WpiszDaneDemoNew()
		{
			// Follows the same flow as WpiszDaneDemo, but runs one LoadDemoDataCommand instead of
			// sending an XML document and a follow-up command.
			timer = new Timer();
			timer.Interval = 100;
			timer.Tick += (o, e) =>
			{
				RefreshProgress();
			};
			timer.Start();
			_progress = new ProgressState();
			// ekran postępu 
			_view.SetDataSource(_progress);

			// Polling stops first. The scope is closed only inside the reread callback, so the
			// view closes after company data has been refreshed.
			System.Action CloseView = () =>
			{
				timer.Stop();
				Ops.DaneFirmy.BeginOdczytaj((ooo, eee) => 
				{
                    Scope.Commands["Close"].Execute();
				});
			};

			LoadDemoDataCommand cmd = new LoadDemoDataCommand(guidZadania);
			DataPortal<LoadDemoDataCommand> dp = new DataPortal<LoadDemoDataCommand>();
			dp.ExecuteCompleted += (o, e) =>
			{
				if (null != e.Error)
				{

					SELTENIX.ERP.Mag.Client.Cops.Ui.MsgException(e.Error);

					CloseView();
					return;
				}

				RefreshProgress();

				// The task record is deleted in the background. A failure there is shown, but it
				// does not block the success message or closing.
				var cmdfin = new SELTENIX.ERP.Sys.BO.sysZadanie.UsunZadanCommand(new Guid[] { guidZadania });
				DataPortal.BeginExecute(cmdfin, (ou, eu) =>
				{
					if (null != eu.Error)
                        SELTENIX.ERP.Mag.Client.Cops.Ui.MsgException(eu.Error);
				});

				new MsgBox { LocalizationKey = lkZakonczonoWczytywanieDanychDemo }.Show();

				CloseView();
			};

			dp.BeginExecute(cmd);

		}

		private void WpiszDaneDemo() 
		{
			timer = new Timer();
			timer.Interval = 100;
			timer.Tick += (o, e) =>
			{
				RefreshProgress();
			};
			timer.Start();
			_progress = new ProgressState();
			// ekran postępu 
			_view.SetDataSource(_progress);

			System.Action CloseView = () =>
			{
				timer.Stop();
				Ops.DaneFirmy.BeginOdczytaj((ooo, eee) => 
				{
				    Scope.Commands["Close"].Execute();
				});
			};

			// The document may be null when no file with the expected name exists.
			var doc = GetDemoXml();

            SELTENIX.ERP.Mag.BO.SnapshotDataXmlLoaderCommand cmd = new SELTENIX.ERP.Mag.BO.SnapshotDataXmlLoaderCommand(doc, guidZadania);
			DataPortal<SELTENIX.ERP.Mag.BO.SnapshotDataXmlLoaderCommand> dp = new DataPortal<SELTENIX.ERP.Mag.BO.SnapshotDataXmlLoaderCommand>();
			// The follow-up command starts only from this handler, after the loader succeeded, so
			// the two server steps never overlap.
			dp.ExecuteCompleted += (o, e) =>
			{
				if (null != e.Error)
				{
					SELTENIX.ERP.Mag.Client.Cops.Ui.MsgException(e.Error);
					CloseView();
					return;
				} 
				else 
				{
					var AfterInsertDemoDataCommand = new SELTENIX.ERP.Mag.BO.AfterInsertDemoDataCommand();
					DataPortal<SELTENIX.ERP.Mag.BO.AfterInsertDemoDataCommand> dataPortal = new DataPortal<SELTENIX.ERP.Mag.BO.AfterInsertDemoDataCommand>();
					dataPortal.ExecuteCompleted += (o2, e2) =>
					{
						// One last poll shows the server's final value before the message and
						// closing.
						RefreshProgress();

                        SELTENIX.ERP.Sys.BO.sysZadanie.UsunZadanCommand cmdfin;
                        // The task record is removed before e2.Error is checked, so it is deleted
                        // whether AfterInsertDemoDataCommand succeeded or failed.
                        cmdfin=new SELTENIX.ERP.Sys.BO.sysZadanie.UsunZadanCommand(new Guid[] { guidZadania });
                        DataPortal.BeginExecute(cmdfin, (ou, eu) =>
                        {
                            if (null != eu.Error)
                                SELTENIX.ERP.Mag.Client.Cops.Ui.MsgException(eu.Error);
                        });

						if (null != e2.Error)
						{
							SELTENIX.ERP.Mag.Client.Cops.Ui.MsgException(e2.Error);
							CloseView();
							return;
						}

						new MsgBox { LocalizationKey = lkZakonczonoWczytywanieDanychDemo }.Show();

						CloseView();
					};
					dataPortal.BeginExecute(AfterInsertDemoDataCommand);
				}
			};

			dp.BeginExecute(cmd);

		}

		public ProgressState Progress
		{
			get { return _progress; }
		}

        /// <summary>
        /// The timer is stopped while a poll is in flight so requests never overlap. It restarts
        /// after a failed poll, while no MaxWartosc is set yet, or while Wartosc is below MaxWartosc.
        /// </summary>
        private void RefreshProgress()
		{
			timer.Stop();
            Ops.AssignUserToThread();
			SELTENIX.ERP.Sys.BO.sysZadanie.PobierzPostepCommand cmd = new SELTENIX.ERP.Sys.BO.sysZadanie.PobierzPostepCommand(new Guid[] { guidZadania });
			// A failed poll only restarts the timer, so a retry inside the command is not needed.
			cmd.DontRetryOnNetworkError = true;
			DataPortal.BeginExecute<SELTENIX.ERP.Sys.BO.sysZadanie.PobierzPostepCommand>(cmd, (o, ec) =>
			{
				if (null != ec.Error) { timer.Start(); return; }
                // Only the first entry is read because the query names a single task Guid.
                SELTENIX.ERP.Sys.BO.sysZadanie.Postep result = ec.Object.Zadania[0];
				if (result.MaxWartosc > 0)
				{
					// For example, Wartosc 37 and MaxWartosc 150 give 37/150×100 = 24.67, which
					// the int cast truncates to 24. While MaxWartosc is 0, the bar and status keep
					// their old values.
					_progress.CurrentProgressValue = (int)(((double)result.Wartosc) / (double)result.MaxWartosc * 100);
					_progress.StatusDescription = result.Status;
				}
				if (result.MaxWartosc == 0 || result.Wartosc < result.MaxWartosc) { timer.Start(); }
			});
		}

        IFileStructure MakeFileStructure()
        {
            // A DemoPath entry in developer settings takes precedence. When it is null, Demo.zip
            // in the directory of this assembly is used.
            string demoAdress = Ops.DevSettings.GetKeyValue("SELTENIX.ERP.Mag", "DemoPath");
            if (null == demoAdress)
            {
                var demoZip = System.IO.Path.GetDirectoryName(GetType().Assembly.Location) + "\\Demo.zip";
                ZipRep repo = new ZipRep(demoZip);
                return repo;
            }
            else
            {
                IFileStructure fsDemo2 = new FileRep() { RootPath = demoAdress };
                return fsDemo2;
            }
        }

        private System.Xml.XmlDocument GetDemoXml()
        {
            // Faktura uses its own file, and every other application type gets the Biznes file.
            var demoxmlname = Ops.VersionInfo.Application == SELTENIX.Core.Interfaces.ApplicationEnum.Faktura ?  "DemoSELTENIX.Faktura.xml" : "DemoSELTENIX.Biznes.xml";

            IFileStructure fsDemo = MakeFileStructure();
			// Files are matched by name only, whatever their folder in the repository. The first
			// match is loaded and its stream is disposed after loading.
			foreach (IFileStructureFileItem fsItemDemo in fsDemo.GetFiles(""))
			{
				string f = System.IO.Path.GetFileName(fsItemDemo.RepositoryPath);
				if (f != demoxmlname) continue;
				System.IO.Stream str = fsDemo.GetFileReadStream(fsItemDemo.RepositoryPath);
				System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
				doc.Load(str);
				str.Dispose();

                return doc;
			}
			// Reached only when no file has the expected name.
			return null;
      }
	}
}
