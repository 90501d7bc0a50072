/*
 * Supplies two commands for the current library element row: saving a file or photo to disk, and
 * opening the element in the way its type needs. They apply to browsers of library elements and of
 * element-object links, and to the UstawElementyBibliotekiControl form. GetCurrent picks the row,
 * and the commands and the enablement handler all read IdElementu and IdTypuElementu from that
 * row. After registration, an Initiated handler connects the enablement update to whichever
 * current-row source the view provides.
 */
using System;
using System.Windows.Forms;
using SELTENIX.Core.Client.Business.Interfaces;
using SELTENIX.Core.Client.Business.Scopes;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Interfaces;
using static SELTENIX.Core.Interfaces.Ops;
using SELTENIX.ERP.Biblioteka.Winforms;

namespace SELTENIX.ERP.Biblioteka.Client.Commands
{
	internal class PobierzPlikCommand : RegisteredCommandsProvider
	{

		#region Boilerplate

		public override bool FitsScope(Scope scope)
		{
            if (VersionInfo.IsOffline) return false;
            return (scope as BrowserScope != null && ((IBusinessScope)scope).ScopedType == typeof(SELTENIX.ERP.Biblioteka.BO.bibElement)
                || scope as BrowserScope != null && ((IBusinessScope)scope).ScopedType == typeof(SELTENIX.ERP.Biblioteka.BO.bibInterElementObiekt))
                || (scope is FormScope && ((FormScope)scope).Name == "UstawElementyBibliotekiControl");
		}

		public override void AfterCommandsRegistered()
		{
			// When no row is current, both commands are disabled under the key "niedostepna".
			// Otherwise download is enabled only for type 1 or 2, and open stays enabled for every
			// type. For example, a row with IdTypuElementu 4 leaves download disabled and open
			// enabled.
			EventHandler ustawDostepnosc = delegate
			                                           	{
			                                           		if (GetCurrent() == null)
			                                           		{
					                                           	Scope.Commands[new Action<CommandExecutionContext>(cmdPobierzPlikNaDysk)].SetEnabled("niedostepna",false);
					                                           	Scope.Commands[new Action<CommandExecutionContext>(cmdOtworzPlik)].SetEnabled("niedostepna",false);
			                                           		}
			                                           		else
			                                           		{
																// The indexer value is unboxed straight to int, so
																// the column must hold an int; any other boxed type
																// throws InvalidCastException.
																var TypElementu = (int) GetCurrent().GetPropertyValueAccessor()["IdTypuElementu"];
																var b = (TypElementu==1 || TypElementu==2);
					                                           	Scope.Commands[new Action<CommandExecutionContext>(cmdPobierzPlikNaDysk)].SetEnabled("niedostepna",b);
																Scope.Commands[new Action<CommandExecutionContext>(cmdOtworzPlik)].SetEnabled("niedostepna",true);
			                                           		}
			                                           	};
			Scope.AddHandler(ScopeEvent.Initiated, delegate
			{
				// Set from the row current now and again whenever the row GetCurrent reads changes.
				var c = Scope.AsViewScope().Presenter.View as UstawElementyBibliotekiControl;
				if (c != null) c.Pozycje.CurrentChanged += ustawDostepnosc;
				else Scope.AddHandler(ScopeEvent.CurrentChanged, ustawDostepnosc);
				ustawDostepnosc(this, EventArgs.Empty);
			});
			
			base.AfterCommandsRegistered();
		}

		/// <summary>
		/// On the UstawElementyBibliotekiControl form, the control's Pozycje list takes priority
		/// over the scope's data set, so the row comes from the control rather than the browser.
		/// The result is null when nothing is selected.
		/// </summary>
		private object GetCurrent()
		{
			var c = Scope.AsViewScope().Presenter.View as UstawElementyBibliotekiControl;
            if (c != null) return c.Pozycje.Current;
            return Scope.DataSet.Current;
		}

		/// <summary>
		/// Runs the parent scope's Refresh command only when the scope, its parent and a command
		/// keyed "Refresh" all exist; otherwise it does nothing.
		/// </summary>
		public void RefreshParentScope(Scope scope)
		{
			// Odświeżam, mimo iż nie ma to sensu, ponieważ może cofankę wcisnę
			if (scope != null)
				if (scope.ParentScope != null)
					if (scope.ParentScope.Commands.ContainsKey("Refresh"))
						scope.ParentScope.Commands["Refresh"].Execute();
		}

		#endregion

        [GinaCommand(MakesProcessing = true, IsDsCurrent = true)]
        [AppVars(SettingsLine = "app:SELTENIX.Biznes,vars:PREMIUM,ULTIMA")]
        [PermissionsBusiness(ActionEnum = SELTENIX.Core.Interfaces.PermissionBusinessActionEnum.Update)]
		public void cmdPobierzPlikNaDysk(CommandExecutionContext cec)
		{
			var idelementu = (long) GetCurrent().GetPropertyValueAccessor()["IdElementu"];
			// 1 - plik, 2 - zdjęcie, 3 - notatka, 4 - link
			switch ((int) GetCurrent().GetPropertyValueAccessor()["IdTypuElementu"])
			{
				case 1: FileOperationsHelper.DownloadPlik(idelementu, cec); break;
				case 2: FileOperationsHelper.DownloadZdjecie(idelementu, cec); break;
				// Types other than 1 and 2 have nothing to download. The context is cancelled and
				// finished here, so the command still ends.
				default:
					cec.CancelIt = true;
					cec.Finished();break;
			}
            
		}


        [AppVars(SettingsLine = "app:SELTENIX.Biznes,vars:PREMIUM,ULTIMA")]
        [GinaCommand(MakesProcessing = true, IsDsCurrent = true)]
        [PermissionsBusiness(ActionEnum = SELTENIX.Core.Interfaces.PermissionBusinessActionEnum.Update)]
		public void cmdOtworzPlik(CommandExecutionContext cec)
		{
			var idelementu = (long)GetCurrent().GetPropertyValueAccessor()["IdElementu"];
			// 1 - plik, 2 - zdjęcie, 3 - notatka, 4 - link
			switch ((int)GetCurrent().GetPropertyValueAccessor()["IdTypuElementu"])
			{
				// Files and photos share a single open path through the helper.
				case 1:
				case 2: FileOperationsHelper.OtworzPlik(idelementu, cec); break;
				case 3:
					{
						// A note is opened by running the scope's UpdateElementBiblioteki command,
						// and this command's context is then finished directly.
						Scope.Commands["UpdateElementBiblioteki"].Execute();
						cec.Finished();
					}
					break;
				case 4: FileOperationsHelper.OpenLink(idelementu, cec); break;
				// An unknown type cancels and finishes the context, so the command does nothing
				// but still completes.
				default:
					cec.CancelIt = true;
					cec.Finished();break;
			}

		}
	}
}
