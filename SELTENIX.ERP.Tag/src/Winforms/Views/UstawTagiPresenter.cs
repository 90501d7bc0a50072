/*
 * Presenter for the UstawTagi form, which shows the selectable tags of one table for a list of
 * record ids and lets the user tick them. UaktualizujTagi loads the WybierzTagis list into the
 * view's binding source and keeps the scope's "Tagi" element equal to the ticked names. On
 * confirm, cmdZatwierdz refreshes that element, saves the list and closes the form.
 * cmdZarzadzajTagami opens a tag-management form, optionally saving pending ticks first, and
 * reloads the list after that form saves.
 */
using System;
using System.Collections.Generic;
using System.Text;

using Cops = SELTENIX.ERP.Tag.Client.Cops;
using Bo = SELTENIX.ERP.Tag.BO;
using System.ComponentModel;
using SELTENIX.ERP.Tag.Client.Commands;
using SELTENIX.Core.Interfaces;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.ERP.Tag.Client.Services;

namespace SELTENIX.ERP.Tag.Winforms.Views
{
	internal class UstawTagiPresenter :
	  IPresenter,
	  IDisposable,
	  IBreakPlaceContainer,
	  IAsyncInit
	{
		/// <summary>
		/// lkZaznaczTagi's Key also serves as the status key under which cmdZatwierdz is enabled
		/// for multi-record edits.
		/// </summary>
		public static LocalizationKey
		 lkCzyZapisacZmiany
		 = new LocalizationKey("SELTENIX.ERP.Tag")
		 {
			 PurposeEnum = LocalizationPurposeEnum.BusinessMessage,
			 Key = "CzyZapisacZmiany"
		 }
		 , lkTrwaAktualizacjiDanych
				 = new LocalizationKey("SELTENIX.ERP.Tag")
				 {
					 PurposeEnum = LocalizationPurposeEnum.UiText,
					 Key = "TrwaAktualizacjiDanych",
					 PL = "Trwa aktualizacja danych."
				 },
			lZmianaDlaWieluElementowNaRaz = new LocalizationKey("SELTENIX.ERP.Mag")
				 {
					 PurposeEnum = LocalizationPurposeEnum.UiText,
					 Group = "UstawTagi",
					 Key = "Uwaga.ZmianaDlaWieluElementowNaRaz",
				 },
			lDodajTagi = new LocalizationKey("SELTENIX.ERP.Mag")
				 {
					 PurposeEnum = LocalizationPurposeEnum.UiText,
					 Group = "DodajTagi",
					 Key = "Tag.DodajTagi",
					 PL = "Tabela nie ma zdefinowanych etykiet. Naciśnji 'Dodaj etykiety' aby zdefiniować nowe etykiety."
				 }
			  , lkZaznaczTagi = new LocalizationKey("SELTENIX.ERP.Tag")
				 {
					 PurposeEnum = LocalizationPurposeEnum.UiOnlyAssociated,
					 Key = "ZaznaczTagi",
					 PL = "Wybierz tagi"
				 }; 
		private UstawTagiControl _view;

		private ViewScope ad;

		private TaggingService _tagService = Cops.Core.GetService<TaggingService>();

		//Constructors (1)

		public UstawTagiPresenter(IView view)
		{
			_view = (UstawTagiControl)view;
		}

		/// <summary>
		/// This is null whenever the binding source holds something other than a WybierzTagis list.
		/// </summary>
		private Bo.WybierzTagis List
		{
			get { return _view.BindingSource.DataSource as Bo.WybierzTagis; }
		}

		public IView View
		{
			get
			{
				return _view;
			}
			set
			{
				_view = (UstawTagiControl)value;
			}
		}

		public ViewScope Scope
		{
			get => ad; set => ad = value;
		}


		//IPresenter Members

		public void Created()
		{
		}

		public void BeforeShow()
		{
		}

		public void AfterShow()
		{
		}

		//IAsyncInit Members

		public void BeginInit(EventHandler finished)
		{
			_view.PobierzTagi(finished);
		}
		[GinaCommand]
		public void cmdZatwierdz(CommandExecutionContext cec)
		{
			// The element is rebuilt before saving so that the caller reads the final ticks when
			// the form closes. A failed save finishes with the error and leaves the form open.
			DodajTagiDoElementTagi();
			List.BeginSave((o, e) =>
			{
				if (e.Error != null) { cec.Finished(e.Error); return; }
				cec.FinishAndCloseScope();
			});
		}
		[GinaCommand]
		[Core.Interfaces.PermissionsBusiness(ActionEnum = Core.Interfaces.PermissionBusinessActionEnum.Read,BoType = typeof(SELTENIX.ERP.Tag.BO.tagTag))]
		[Core.Interfaces.PermissionsBusiness(ActionEnum = Core.Interfaces.PermissionBusinessActionEnum.Write,BoType = typeof(SELTENIX.ERP.Tag.BO.tagTag))]
		public void cmdZarzadzajTagami(CommandExecutionContext cec)
		{
			// Yes saves first, No continues without saving, and Cancel stops the command.
			if (List.IsDirty) //jeżeli dane aktualizowane z poziomu grida - zapisujemy zmiany przed migracją do innego formatki
			{
				var resultMsg = new MsgBox()
				 {
					 LocalizationKey = UstawTagiPresenter.lkCzyZapisacZmiany,
					 BoxType = MsgBoxType.YesNoCancel,
					 Buttons = MsgBoxButtons.Yes
				 }.Show();
				if (resultMsg == MsgBoxResult.Cancel)
				{
					cec.Finished();
					return;
				}
				else if (resultMsg == MsgBoxResult.Yes)
				{
					List.BeginSave(delegate(object o, Csla.Core.SavedEventArgs e)
					{
						if (e.Error != null) { cec.Finished(e.Error); return; }
						foreach (Bo.WybierzTagi w in List)
						{
							// After a successful save, MarkOld marks each item as persisted and
							// unchanged.
							w.MarkOld();
						}
						ZarzadzajTagami(cec);
					});
				}
				else
				{
					ZarzadzajTagami(cec);
				}
			}
			else
			{
				ZarzadzajTagami(cec);
			}
		}
		private void ZarzadzajTagami(CommandExecutionContext cec)
		{

			//tworzę nowy scope z aktualnymi danymi
			var formScope = new Core.Client.Business.Scopes.UpdateScope(Scope);
			formScope.ScopedType = typeof(Bo.ZarzadzanieTagami);
			formScope.UiTarget = Core.Client.UiTargets.ModalTarget.Main;
			// After the management form saves, the tag list is reloaded. The UI stays frozen with
			// the update message until the reload callback unfreezes it.
			formScope.AddCommandHandler(ExecutionStage.After, "Save", delegate(Object o, EventArgs e)
			{
				_view.PobierzTagi(delegate(object o1, EventArgs e1)
				{
					Cops.Ui.UnFreeze();
				});
				Cops.Ui.Freeze(lkTrwaAktualizacjiDanych);
			});
			// The management object is fetched for the table name that the caller put in
			// "NazwaTabeli".
			Bo.ZarzadzanieTagami.BeginGet(new Bo.ZarzadzanieTagami.NazwaTabelaCriteria((string)
				Scope.Elements["NazwaTabeli"]), delegate(object o, Csla.DataPortalResult<Bo.ZarzadzanieTagami> e)
				{
					if (e.Error != null) { cec.Finished(e.Error); return; }
					formScope.ObjectToEdit = e.Object;
					formScope.BeginRun(cec.CompletedAsyncHandler);
				});
		}
		/// <summary>
		/// Only ticked items count, and a null Zaznacz counts as unticked. Ticking A and C out of
		/// A, B and C gives "A,C"; ticking none gives an empty string.
		/// </summary>
		internal void DodajTagiDoElementTagi()
		{
			StringBuilder sb = new StringBuilder();
			foreach (var item in (_view.BindingSource.DataSource as Bo.WybierzTagis))
			{
				if (!(item.Zaznacz ?? false)) continue;
				if (sb.Length > 0) sb.Append(",");
				sb.Append(item.NazwaTagu);
			}
			Scope.Elements["Tagi"] = sb.ToString();
		}
		public void UaktualizujTagi(string nazwa, List<long> ids, EventHandler finished)
		{
			if (_tagService.BibliotekaElementTypes.Contains(nazwa)) nazwa = "bibElement";

			// Removing the message first stops repeated loads from stacking duplicate warnings.
			Scope.Messages.Remove("UstawTagi");
			// Any count other than one, including zero, is treated as a multi-record edit. Confirm
			// is enabled under the ZaznaczTagi key and a warning is shown.
			if (ids.Count != 1)
			{
				Scope.Commands[cmdZatwierdz].SetStatus(lkZaznaczTagi.Key, Core.Interfaces.GinaCommandStatus.Enabled);
				Scope.Messages.Add(new Core.Interfaces.GinaMessage() { EncodedLocalization =  lZmianaDlaWieluElementowNaRaz.Encode(), Name = "UstawTagi" });
			}
			Bo.WybierzTagis.BeginNew(new Bo.WybierzTagis.NazwaTabelaIdRekorduCriteria(nazwa, ids), delegate(object o, Csla.DataPortalResult<Bo.WybierzTagis> e)
			{
				if (e.Error == null)
				{
					_view.BindingSource.DataSource = e.Object;
					DodajTagiDoElementTagi();
					if (e.Object.Count == 0)
					{
						// With no tags defined, the manage command is relabelled as an add command
						// and a hint message is shown. Otherwise the hint is removed.
						Scope.Commands[cmdZarzadzajTagami].Text = Cops.Localization.LocalizeString("CommandDisplayName", "DodajTagi");
						Scope.Messages.Add(new Core.Interfaces.GinaMessage() { EncodedLocalization = lDodajTagi.Encode(), Name = "DodajTagi" });

					}
					else
					{
						Scope.Commands[cmdZarzadzajTagami].Text = Cops.Localization.LocalizeString("CommandDisplayName", "ZarzadzajTagami");
						Scope.Messages.Remove("DodajTagi");
					}
					// In multi-record mode, a change to a tick keeps confirming enabled under the
					// ZaznaczTagi status set above.
					if (ids.Count != 1) e.Object.ListChanged += new ListChangedEventHandler(Object_ListChanged);

				}
				// Finished is called on both success and failure. On failure the binding source is
				// left unchanged.
				finished(this, e);
			});
		}
		private void Object_ListChanged(object sender, ListChangedEventArgs e)
		{
			// The status is re-set only while confirm is enabled overall, and only for changes to
			// the Zaznacz property.
			if (Scope.Commands[cmdZatwierdz].Status == Core.Interfaces.GinaCommandStatus.Enabled)
			{
				if (e.PropertyDescriptor != null && e.PropertyDescriptor.Name == "Zaznacz") Scope.Commands[cmdZatwierdz].SetStatus(lkZaznaczTagi.Key, Core.Interfaces.GinaCommandStatus.Enabled);
			}
		}

		public void BreakPlace()
		{
		}

		#region IDisposable Members

		public void Dispose()
		{
		}

		#endregion
	}
}
