/*
 * Two presenters let the user save the current parameter values as named value sets and edit one
 * set's header. Both share a ParamValueCollectionManager taken from the scope element "Manager".
 * The first binds the manager's listaWartosci to a grid dataset, and its commands append a new
 * set, overwrite the selected set or delete it, each ending with the manager's asynchronous
 * BeginSaveList and reporting through the CommandExecutionContext. The second wraps the header
 * from the scope element "ItemToUpdate" in a ParamValueHeaderWrapper bound to an editor dataset,
 * and on save writes the wrapper into the item, saves the list and closes the scope. Created reads
 * Scope.Elements, so Scope must be assigned before it runs, and results are handed back through
 * the elements "AddedItem" and "UpdatedItem".
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.ERP.Konfiguracje.Client.EngineCustomizations;
using SELTENIX.Core.Client.Business.DataSets;
using SELTENIX.ERP.Konfiguracje.BO;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.Konfiguracje.Client.Views
{
    /// <summary>
    /// Scope.Elements must supply "Manager" before Created runs; "ToSelect" is optional and only
    /// chooses which row the grid requests as current.
    /// </summary>
    internal class ParamValuesSavePresenter : IPresenter, IDisposable, IBreakPlaceContainer
    {
        /// <summary>
        /// View
        /// </summary>
        private ParamValuesSaveControl _view = null;
        /// <summary>
        /// View związany z prezenterem
        /// </summary>
        /// <value>View.</value>
        public IView View
        {
            get { return _view; }
            set { _view = (ParamValuesSaveControl)value; }
        }

        public ParamValuesSavePresenter(IView view)
        {
            _view = (ParamValuesSaveControl)view;
        }

        /// <summary>
        /// Read from Scope.Elements in Created; every command dereferences it, so commands assume
        /// Created has already run.
        /// </summary>
        ParamValueCollectionManager manager;

        public void Created()
        {
            manager = ((((Scope.Elements))["Manager"])) as ParamValueCollectionManager;
            // The grid dataset gets both the view's BindingSource and the grid control and becomes
            // Scope.DataSet, whose Current the delete and save-to-selected commands read.
            GridControlClientDataSet mainDataSet = new GridControlClientDataSet(typeof(konfListaWartosciParametrow), Scope) { BindingSource = _view.BindingSource, GridControl = _view.listyWartosciControl };
            Scope.DataSet = mainDataSet;
            // When present, the element is cast to IBusinessElement and then IUid, so an object of
            // another type throws InvalidCastException; its Uid is requested as current with an
            // empty completion handler.
            var newselection = ((((Scope.Elements))["ToSelect"]));
            if (newselection != null)
            {
                Scope.DataSet.BeginSetCurrentById(((IUid)((IBusinessElement)(newselection))).Uid, (o, e) => { });
            }
            (mainDataSet).SetObjects(manager.listaWartosci);
        }

        public void AfterShow()
        {
            Scope.AsViewScope().AskOnCancel = false;
            _view.AfterShow();
        }

        public void BeforeShow()
        {
        }

        public void Dispose()
        {
        }

        public void BreakPlace()
        {
        }

        public static LocalizationKey lkZapisOTejNazwieJuzIstnieje = new LocalizationKey("SELTENIX.ERP.Konfiguracje") { PurposeEnum = SELTENIX.Core.Interfaces.LocalizationPurposeEnum.Error, Key = "ZapisOTejNazwieJuzIstnieje", PL = "Zapis o tej nazwie już istnieje" };
        public static LocalizationKey lkNalezyPodacNazwe = new LocalizationKey("SELTENIX.ERP.Konfiguracje") { PurposeEnum = SELTENIX.Core.Interfaces.LocalizationPurposeEnum.Error, Key = "NalezyPodacNazwe", PL = "Należy podać nazwę" };
        /// <summary>
        /// Validates the name typed in the view, rejects it if another set already has that name
        /// ignoring case, and only then appends a new set. Example: with an existing set "Zima",
        /// typing "ZIMA" lowers both to "zima", so the command ends with the duplicate-name error
        /// and the list is untouched.
        /// </summary>
        [GinaCommand(RootKey = "AddNew")]
        /// <summary>
        /// Metoda polecenia cmdSaveAsNewValueSet
        /// </summary>
        /// <param name="cec">cec</param>
        public void cmdSaveAsNewValueSet(CommandExecutionContext cec)
        {
            var nazwa = _view.GetNowaNazwa();
            if (nazwa.IsNullOrEmpty())
            {
                cec.Finished(new LocalizationKeyException(lkNalezyPodacNazwe));
            }
            else
            {
                var nazwaLower = nazwa.ToLower();
                var wartosci = manager.listaWartosci.ToList();
                foreach (var wartosc in wartosci)
                {
                    if (wartosc.Nazwa.ToLower() == nazwaLower)
                    {
                        cec.Finished(new LocalizationKeyException(lkZapisOTejNazwieJuzIstnieje));
                        return;
                    }
                }

                // AddNew needs listaWartosci to be a BindingList<konfListaWartosciParametrow>,
                // otherwise the cast throws. From here on the new element is in the list, so later
                // duplicate checks see it.
                var edit = (((BindingList<konfListaWartosciParametrow>)(manager.listaWartosci))).AddNew();

                edit.Nazwa = nazwa;
                // A fresh Guid is generated on every run and marks this element, which has not
                // been saved yet.
                edit.newItemTemporaryGuid = Guid.NewGuid();
                edit.DlaWszystkich = _view.GetNowaDlaWszystkich();
                edit.Domyslna = _view.GetDomyslna();
                (((Scope.Elements)))["AddedItem"] = edit;
                // Values are copied into the new set first, and the list is saved only after that
                // copy completes; the command finishes through the save's handler, not here. On a
                // save error the new set is taken out of the list again.
                manager.BeginSetValuesTo(edit, (o, e) => manager.BeginSaveList(edit, (oo, ee) =>
                {
                    if (ee.Error != null) manager.listaWartosci.Remove(edit);
                    cec.Finished(ee);
                }));
            }
        }

        /// <summary>
        /// Receives the current text of the new-name field. A null or empty string disables the
        /// save-as-new command under the lkBrakNazwy reason key, and any non-empty text enables it
        /// again. cmdSaveAsNewValueSet still validates the name on its own.
        /// </summary>
        internal void NawaNowyZestawChanged(string p)
        {
            var enabled = !string.IsNullOrEmpty(p);
            Scope.Commands[cmdSaveAsNewValueSet].SetEnabled(lkBrakNazwy.Key, enabled);
        }

        /// <summary>
        /// Serves only as the reason key for the enabled state of the save-as-new command, with
        /// Skip purpose rather than Error.
        /// </summary>
        public static LocalizationKey lkBrakNazwy = new LocalizationKey("SELTENIX.ERP.Konfiguracje") { PurposeEnum = SELTENIX.Core.Interfaces.LocalizationPurposeEnum.Skip, Key = "BrakNazwy", PL = "Brak nazwy" };

        /// <summary>
        /// Removes the grid's current set and saves the whole list. When no row is current, the
        /// command is cancelled and finished without touching the manager.
        /// </summary>
        [GinaCommand(RootKey = "SelectedValueSet")]
        public void cmdDeleteSelectedValueSet(CommandExecutionContext cec)
        {
            if (Scope.DataSet.Current == null)
            {
                cec.CancelIt = true;
                cec.Finished();
            }
            else
            {
                // The set leaves the list before the save starts, and nothing here puts it back if
                // the save reports an error.
                manager.listaWartosci.Remove((konfListaWartosciParametrow)Scope.DataSet.Current);
                // BeginSaveList receives null instead of a set, and its completion goes straight
                // to cec.FinishedAsyncHandler.
                manager.BeginSaveList(null, cec.FinishedAsyncHandler);
            }

        }

        /// <summary>
        /// Copies the current parameter values into the selected set and then saves the list with
        /// that set. The as cast yields null when no row is current or the object is not a
        /// konfListaWartosciParametrow, and the command is then cancelled.
        /// </summary>
        [GinaCommand(RootKey = "SelectedValueSet")]
        public void cmdSaveToSelectedValueSet(CommandExecutionContext cec)
        {
            var curr = Scope.DataSet.Current as konfListaWartosciParametrow;
            if (curr == null)
            {
                cec.CancelIt = true;
                cec.Finished();
            }
            else
            {
                lastSaved = curr;
                manager.BeginSetValuesTo(curr, (o, e) => manager.BeginSaveList(curr, cec.FinishedAsyncHandler));
            }

        }
        private konfListaWartosciParametrow lastSaved;

        private SELTENIX.Core.Client.Interfaces.ViewScope _scope;
        public SELTENIX.Core.Client.Interfaces.ViewScope Scope
        {
            get
            {
                return _scope;
            }
            set
            {
                _scope = value;
            }
        }
    }
    /// <summary>
    /// Prezenter, obsługujący ekran editowania właściwości jednego zapisu
    /// </summary>
    internal class ParamValuesUpdateHeaderPresenter : IPresenter, IDisposable, IBreakPlaceContainer
    {
        /// <summary>
        /// View
        /// </summary>
        private ParamValuesUpdateHeaderControl _view = null;
        /// <summary>
        /// View związany z prezenterem
        /// </summary>
        /// <value>View.</value>
        public IView View
        {
            get { return _view; }
            set { _view = (ParamValuesUpdateHeaderControl)value; }
        }

        public ParamValuesUpdateHeaderPresenter(IView view)
        {
            _view = (ParamValuesUpdateHeaderControl)view;
        }


        /// <summary>
        /// Comes from the scope element "ItemToUpdate"; the duplicate check skips this object, and
        /// the wrapper writes back into it.
        /// </summary>
        SELTENIX.Core.Interfaces.IParamValueHeader editedItem = null;
        /// <summary>
        /// The view's BindingSource and the editor dataset work on this wrapper; cmdSaveAndClose
        /// copies it into the edited item with WriteToItem.
        /// </summary>
        SELTENIX.ERP.Konfiguracje.Client.Views.Helpers.ParamValueHeaderWrapper Item = null;

        ParamValueCollectionManager manager;

        public void Created()
        {
            manager = ((((Scope.Elements))["Manager"])) as ParamValueCollectionManager;
            editedItem = (((SELTENIX.Core.Interfaces.IParamValueHeader)(((Scope.Elements))["ItemToUpdate"])));
            Item = new SELTENIX.ERP.Konfiguracje.Client.Views.Helpers.ParamValueHeaderWrapper(editedItem);
            _view.BindingSource.DataSource = Item;

            var ds = new SELTENIX.Core.Client.Business.DataSets.EditorDataSet() { BindingSource = _view.BindingSource };
            ds.Scope = Scope;
            (Scope).DataSet = ds;
            // Editing of the wrapper starts with a null second argument and an empty completion
            // handler, while InitForm receives the unwrapped header.
            ds.BeginSetEditedObject(Item, null, (o, e) => { });
            _view.InitForm(editedItem);

        }

        public void AfterShow()
        {
            Scope.AsViewScope().AskOnCancel = false;
            _view.AfterShow();
        }

        public void BeforeShow()
        {
        }

        public void Dispose()
        {
        }

        public void BreakPlace()
        {
        }

        public static LocalizationKey lkZapisOTejNazwieJuzIstnieje = new LocalizationKey("SELTENIX.ERP.Konfiguracje") { PurposeEnum = SELTENIX.Core.Interfaces.LocalizationPurposeEnum.Error, Key = "ZapisOTejNazwieJuzIstnieje", PL = "Zapis o tej nazwie już istnieje" };
        public static LocalizationKey lkNalezyPodacNazwe = new LocalizationKey("SELTENIX.ERP.Konfiguracje") { PurposeEnum = SELTENIX.Core.Interfaces.LocalizationPurposeEnum.Error, Key = "NalezyPodacNazwe", PL = "Należy podać nazwę" };
        /// <summary>
        /// Checks the wrapper's name, rejects a name used by a different set, writes the wrapper
        /// into the item and saves. Only a successful save closes the scope; an error leaves it
        /// open.
        /// </summary>
        [GinaCommand(RootKey = "Save", UsesCheckedState = true, Tags = new string[] { "DisableWhenObjectIsBusy", "StatusPendingWhenDirty" })]
        /// <summary>
        /// Metoda polecenia cmdSaveAndClose
        /// </summary>
        /// <param name="cec">cec</param>
        public void cmdSaveAndClose(CommandExecutionContext cec)
        {
            if (Item.Name.IsNullOrEmpty())
            {
                cec.Finished(new LocalizationKeyException(lkNalezyPodacNazwe));
            }
            else
            {
                var wartosci = manager.listaWartosci.ToList();
                foreach (var wartosc in wartosci)
                {
                    // Names are compared exactly here, unlike the case-insensitive check in
                    // ParamValuesSavePresenter, and the object casts force a reference comparison
                    // so the edited set never clashes with itself. Example: renaming to "zima"
                    // passes while another set is named "Zima", because "zima" == "Zima" is false.
                    if (wartosc.Nazwa == Item.Name && (object)wartosc != (object)editedItem)
                    {
                        cec.Finished(new LocalizationKeyException(lkZapisOTejNazwieJuzIstnieje));
                        return;
                    }
                }

                // The as cast yields null when the header is not a konfListaWartosciParametrow,
                // and that null is then what WriteToItem, "UpdatedItem" and BeginSaveList receive.
                var editted = (editedItem) as konfListaWartosciParametrow;

                Item.WriteToItem(editted);
                (Scope.Elements)["UpdatedItem"] = editted;


                // On failure only ee.Error is passed to Finished and the scope stays open;
                // FinishAndCloseScope runs only after a save without error.
                manager.BeginSaveList(editted, (oo, ee) =>
                {
                    if (ee.Error != null)
                    {
                        cec.Finished(ee.Error);
                        return;
                    }
                    cec.FinishAndCloseScope();
                });
            }
        }

        public static LocalizationKey lkBrakNazwy = new LocalizationKey("SELTENIX.ERP.Konfiguracje") { PurposeEnum = SELTENIX.Core.Interfaces.LocalizationPurposeEnum.Skip, Key = "BrakNazwy", PL = "Brak nazwy" };

        private SELTENIX.Core.Client.Interfaces.ViewScope _scope;
        public SELTENIX.Core.Client.Interfaces.ViewScope Scope
        {
            get
            {
                return _scope;
            }
            set
            {
                _scope = value;
            }
        }
    }
}
