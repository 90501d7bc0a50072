/*
 * A presenter for a view that edits the roles and their actions within one context. BeginInit
 * reads the context name from the scope and loads UprawieniaKontekstu asynchronously. It binds the
 * object, its Role list and the current role's Akcje into the view's three binding sources. Two
 * commands first offer to save unsaved changes and then open either the chosen role's details or a
 * role browser. When either child scope closes, the data is reloaded while the UI is frozen.
 * cmdZatwierdz saves only when there are changes and then closes the scope.
 */
using System;
using System.Linq.Expressions;
using System.Windows.Forms;
using SELTENIX.Core.Client;
using SELTENIX.Core.Client.Business.Scopes;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Client.UiTargets;
using SELTENIX.ERP.Uprawnienia.BO;
using SELTENIX.Core.Interfaces;
using Csla;

namespace SELTENIX.ERP.Uprawnienia.Client.Views
{
	internal class UstawienieUprawnienDlaKontekstuPresenter : IPresenter, IBreakPlaceContainer, IAsyncInit
	{
		/// <summary>
		/// Title of the Yes/No/Cancel prompt shown by BeginZapiszZmiany.
		/// </summary>
		public static LocalizationKey lkCzyZapisacZmiany = new LocalizationKey("Gina.Uprawnienie")
		{
			PurposeEnum = LocalizationPurposeEnum.wzDialog_Title,
			Key = "CzyZapisacZmiany"
		};
		/// <summary>
		/// Text shown by Cops.Ui.Freeze while BeginInit reloads data after a child scope closes.
		/// </summary>
		public static LocalizationKey lkTrwaAktualizacjiDanych = new LocalizationKey("Gina.Uprawnienie")
		{
			PurposeEnum = LocalizationPurposeEnum.ViewInfo,
			Key = "TrwaAktualizacjiDanych",
			PL = "Trwa aktualizacja danych."
		};
		private UstawienieUprawnienDlaKontekstuControl _view;

		/// <summary>
		/// Set in BeginInit and copied into the details scope's elements.
		/// </summary>
		private string nazwaKontekstu;
		ViewScope _scope;

		public UstawienieUprawnienDlaKontekstuPresenter(IView view)
		{
			_view = (UstawienieUprawnienDlaKontekstuControl)view;
		}

		public IView View
		{
			get
			{
				return _view;
			}
			set
			{
				_view = (UstawienieUprawnienDlaKontekstuControl)value;
			}
		}

		public ViewScope Scope
		{
			get { return _scope; }
			set { _scope = value; }
		}

		public void Created()
		{
		}

		public void BeforeShow()
		{
			SetDataSource();
			// przepisanie akcji do akcjeBindingSource (jeżeli rola została zmieniona)
			_view.Role.CurrentChanged += delegate
		    {
                Rola r = _view.Role.Current;
                if (r != null)
                {
                    _view.SetAkcje(r.Akcje);
                }
                else
                    _view.SetAkcje(null);
		    };
		}

		private void SetDataSource()
		{
		}

		public void AfterShow()
		{
		}

		public void Dispose()
		{
		}

		#region IBreakPlaceContainer
		public void BreakPlace()
		{
		}
		#endregion

		#region IAsyncInit
		public void BeginInit(EventHandler finished)
		{
			((Scope)Scope).Commands[cmdSzczegoloweUprawnieniaRoli].SetEnabled("Administrator", false);
			_view.Role.CurrentChanged += delegate { ((Scope)Scope).Commands[cmdSzczegoloweUprawnieniaRoli].SetEnabled("Administrator", _view.Role.Current != null && _view.Role.Current.IdRoli != 1); };
			nazwaKontekstu = (string)((Scope)Scope).Elements["KontekstUprawnien"];

			UprawieniaKontekstu.BeginGet(new UprawieniaKontekstu.KontekstCriteria(nazwaKontekstu), delegate(object o, DataPortalResult<UprawieniaKontekstu> e)
																									   {
																										   // On a load error the binding sources keep their
																										   // previous data and the error goes to finished.
																										   if (e.Error != null)
																										   {
																											   finished(o, e);
																											   return;
																										   }
																										   var v = e.Object;
																										   _view.BindingSource.DataSource = v;
																										   _view.roleBindingSource.DataSource = v.Role;
																										   // After DataSource is set, Current is the first
																										   // role, so its Akcje fill the actions source; with
																										   // no roles that source is not touched.
																										   if (v.Role.Count > 0)
                                                                                                               _view.akcjeBindingSource.DataSource = ((Rola)_view.roleBindingSource.Current).Akcje;
																										   finished(o, e);
																									   });
		}
		#endregion

		#region commands
		private void SzczegoloweUprawnieniaRoli(CommandExecutionContext cec)
		{
			// przejdź do szczegółów roli
			uprRola.BeginGet(_view.Role.Current.IdRoli, delegate(object o, DataPortalResult<uprRola> e)
															{
																if (e.Error == null)
																{
																	var scope = new UpdateScope((Scope)Scope);
																	scope.ScopedType = typeof(uprRola);
																	scope.Key = "UprawnieniaRoli";
																	scope.DistinctName = "DlaKontekstu";
																	scope.ParentScope = (Scope)Scope;
																	scope.Elements["nazwaKontekstu"] = nazwaKontekstu;
																	scope.ObjectToEdit = e.Object;

																	// On a successful Close of the child scope, pending
																	// edits are committed, the UI is frozen and
																	// BeginInit runs again. BeginInit's completion
																	// callback unfreezes the UI.
																	scope.AddCommandHandler(ExecutionStage.Succeded, "Close", delegate(object o2, EventArgs e2)
																																  {
                                                                                                                                       // Stops here if this presenter's scope is already
                                                                                                                                       // gone or being disposed.
                                                                                                                                       if (Scope == null || Scope.IsDisposing)
                                                                                                                                           return;
                                                                                                                                       _view.BindingSource.EndEdit();
																																	   _view.roleBindingSource.EndEdit();
																																	   _view.akcjeBindingSource.EndEdit();
																																	   BeginInit(delegate
																																				 {
																																					 Cops.Ui.UnFreeze();
																																				 });
																																	   Cops.Ui.Freeze(lkTrwaAktualizacjiDanych);
																																  });
																	// The command completes only when the child scope's
																	// run completes.
																	scope.BeginRun(delegate(object o2, AsyncArgs e2) { cec.Finished(e2); });
																}
																else
																	cec.Finished(e);
															});
		}

		[GinaCommand(RootKey = "RoleUzytkownikow", Paralell = false)]
		public void cmdSzczegoloweUprawnieniaRoli(CommandExecutionContext cec)
		{
			// Opens the details only after the save prompt resolves with Yes (and the save
			// succeeds) or with No.
			BeginZapiszZmiany(cec, (o, e) => SzczegoloweUprawnieniaRoli(cec));
		}

		[GinaCommand(Paralell = false)]
		public void cmdZatwierdz(CommandExecutionContext cec)
		{
			// Pushes pending control edits into the objects so that IsDirty reflects them.
			_view.BindingSource.EndEdit();
			_view.roleBindingSource.EndEdit();
			_view.akcjeBindingSource.EndEdit();
			var uk = _view.BindingSource.DataSource as UprawieniaKontekstu;

			if (uk.IsDirty)
			{
				uk.BeginSave(true, delegate(object o, Csla.Core.SavedEventArgs e)
								   {
									   if (e.Error != null)
									   {
										   cec.Finished(e);
										   return;
									   }
									   // Clears the new and dirty state on the object held here
									   // after the save.
									   uk.MarkOld();
									   cec.FinishAndCloseScope();
								   });
			}
			else
			{
				cec.FinishAndCloseScope();
			}
		}

		private void BeginZapiszZmiany(CommandExecutionContext cec, EventHandler doContinue)
		{
			// On Cancel the command is marked cancelled and nothing follows. On Yes the changes
			// are committed and saved, and a save error ends the command without continuing. On No
			// the flow continues without saving.
			var uk = _view.BindingSource.DataSource as UprawieniaKontekstu;

			if (uk.IsDirty)
			{
				var dr = new MsgBox { LocalizationKey = lkCzyZapisacZmiany, BoxType = MsgBoxType.Question, Buttons = MsgBoxButtons.YesNoCancel }.Show();

				if (dr == MsgBoxResult.Cancel)
				{
					cec.CancelIt = true;
					cec.Finished();
					return;
				}
				if (dr == MsgBoxResult.Yes)
				{
					_view.BindingSource.EndEdit();
					_view.roleBindingSource.EndEdit();
					_view.akcjeBindingSource.EndEdit();
					uk.BeginSave(delegate(object o, Csla.Core.SavedEventArgs e)
								 {
									 if (e.Error != null)
									 {
										 cec.Finished(e);
										 return;
									 }
									 uk.MarkOld();
									 doContinue(this, EventArgs.Empty);
								 });
				}
				else
				{
					doContinue(this, EventArgs.Empty);
				}
			}
			else
			{
				doContinue(this, EventArgs.Empty);
			}
		}

		[GinaCommand(RootKey = "RoleUzytkownikow", Paralell = false)]
		public void cmdZarzadzajRolami(CommandExecutionContext cec)
		{
			BeginZapiszZmiany(cec, (o, e) => ZarzadzajRolami(cec));
		}

		private void ZarzadzajRolami(CommandExecutionContext cec)
		{
			var scope = new BrowserScope((Scope)Scope);
			scope.ScopedType = typeof(uprRola);
			// The role browser opens in the main modal target; its successful Close reloads data
			// the same way as the details scope.
			scope.UiTarget = ModalTarget.Main;

			// przeładowanie danych po zamknięciu
			scope.AddCommandHandler(ExecutionStage.Succeded, "Close", delegate(object o, EventArgs e)
			{
				_view.BindingSource.EndEdit();
				_view.roleBindingSource.EndEdit();
				_view.akcjeBindingSource.EndEdit();
				BeginInit(delegate
				{
					Cops.Ui.UnFreeze();
				});
				Cops.Ui.Freeze(lkTrwaAktualizacjiDanych);
			});
			// The command completes when the browser scope's run finishes.
			scope.BeginRun(cec.CompletedAsyncHandler);
		}
		#endregion
	}
}
