/*
 * Presents a form that collects a name and two flags for a new parameter value list, then adds
 * that list to the collection held by a manager taken from the scope. Created must run before the
 * save command: it fetches the manager, binds a fresh header wrapper to the view and registers an
 * editor data set on the scope. The save command checks the name, appends a row, copies values
 * into it and saves. It then finishes either with an error or by closing the scope.
 */
using System;
using System.Linq;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.ERP.Konfiguracje.BO;
using SELTENIX.ERP.Konfiguracje.Client.EngineCustomizations;
using SELTENIX.ERP.Konfiguracje.Client.Views.Helpers;
using SELTENIX.ERP.Konfiguracje.Client.Views;
using SELTENIX.Core.Interfaces;
using SELTENIX.Core.Client.Business.DataSets;

namespace SELTENIX.ERP.Konfiguracje.Client.Views
{
	class ParamValuesSaveNewPresenter : IPresenter, IBreakPlaceContainer
	{
		private ParamValuesSaveNewControl _view;
		public ParamValuesSaveNewPresenter(IView view)
		{
			this._view = (ParamValuesSaveNewControl)view;
		}

		public IView View
		{
			get
			{
				return _view;
			}
			set
			{
				_view = (ParamValuesSaveNewControl)value;
			}
		}

		public ViewScope Scope { set; get; }

		ParamValueCollectionManager manager;

		public void Created()
		{
			// The scope must supply a ParamValueCollectionManager under "Manager"; the as cast
			// gives null for a missing element or one of another type.
			manager = Scope.Elements["Manager"] as ParamValueCollectionManager;

			Item = new ParamValueHeaderWrapper();
			this._view.BindingSource.DataSource = Item;

			var eds = new EditorDataSet()
			{
				BindingSource = this._view.BindingSource
			};

			eds.Scope = Scope;
			Scope.DataSet = eds;
			// Starts editing Item through the data set, with an empty completion callback.
			eds.BeginSetEditedObject(Item, null, (o, e) => { });
		}

		public void AfterShow()
		{
			_view.AfterShow();
		}

		public void BeforeShow()
		{
		}

		ParamValueHeaderWrapper Item;

		

		#region IDisposable Members

		public void Dispose()
		{
		}

		#endregion

		#region IBreakPlaceContainer Members

		public void BreakPlace()
		{
		}

		#endregion

		public static LocalizationKey lkZapisOTejNazwieJuzIstnieje = new LocalizationKey("SELTENIX.ERP.Konfiguracje")
		{
			PurposeEnum = LocalizationPurposeEnum.Message,
			Key = "ZapisOTejNazwieJuzIstnieje",
			PL = "Zapis o tej nazwie już istnieje"
		};

		public static LocalizationKey lkNalezyPodacNazwe = new LocalizationKey("SELTENIX.ERP.Konfiguracje")
		{
			PurposeEnum = LocalizationPurposeEnum.Message,
			Key = "NalezyPodacNazwe",
			PL = "Należy podać nazwę"
		};

		public static LocalizationKey lkBrakNazwy = new LocalizationKey("SELTENIX.ERP.Konfiguracje")
		{
			PurposeEnum = LocalizationPurposeEnum.Text,
			Key = "BrakNazwy",
			PL = "Brak nazwy"
		};
		
		[GinaCommand(RootKey = "Save", UsesCheckedState = true, Tags = new String[] { "DisableWhenObjectIsBusy", "StatusPendingWhenDirty" })]
		public void cmdSaveAndClose(CommandExecutionContext cec)
		{
			if (Item.Name.IsNullOrEmpty())
			{
				cec.Finished(new LocalizationKeyException(lkNalezyPodacNazwe));
				return;
			}
			// Names are compared exactly and case-sensitively, so "Lista" and "lista" can both
			// exist; ToList makes the loop run over a snapshot.
			foreach (konfListaWartosciParametrow existing in manager.listaWartosci.ToList())
			{
				if (existing.Nazwa == Item.Name)
				{
                    cec.Finished(new LocalizationKeyException(lkZapisOTejNazwieJuzIstnieje));
					return;
				}
			}
			konfListaWartosciParametrow lw = manager.listaWartosci.AddNew();
			lw.Nazwa = Item.Name;
			lw.newItemTemporaryGuid = Guid.NewGuid();
			lw.DlaWszystkich = Item.ForAll;
			lw.Domyslna = Item.Default;
			// The new row is stored in the scope under "AddedItem" so code holding this scope can
			// reach it after the form closes.
			Scope.Elements["AddedItem"] = lw;
			// Dirty state is cleared before the asynchronous save starts, so the form no longer
			// counts as pending while the save runs.
			Item.ClearDirty();
			// Values are copied into the row before the list is saved. On a save error the new row
			// is taken out of the list and the command finishes with the error.
			manager.BeginSetValuesTo(lw, (o, e) =>
			{
				manager.BeginSaveList(lw, (oo, ee) =>
				{
					if (ee.Error != null)
					{
						manager.listaWartosci.Remove(lw);
						cec.Finished(ee.Error);
						return;
					}
					else
						cec.FinishAndCloseScope();
				});
			});
		}
		
	}
}
