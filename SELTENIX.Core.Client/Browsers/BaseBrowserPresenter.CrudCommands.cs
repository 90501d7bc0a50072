using System;
using Csla;
using SELTENIX.Core.Client.Business.Interfaces;
using SELTENIX.Core.Client.Business.Scopes;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.Core.Client.Business
{
    /// <summary>
    /// Standardowe polecenia listy typu biznesowego (menu CRUD): Add, AddCopy, Update i Delete. Lista rejestruje je przed
    /// poleceniami dostawców, więc dostawcy modułów i obsługi ScopeInitiated je zastają (ukrywają, wyłączają, zastępują własnymi).
    /// </summary>
    public partial class BaseBrowserPresenter : IExtendedPresenter
    {
        /// <summary>Przyczyna, z którą AddCopy jest wyłączone, dopóki moduł go dla listy nie włączy (SetEnabled(.., true)).</summary>
        public const string NotConfiguredForAddCopy = "NotConfiguredForAddCopy";

        public static LocalizationKey lkCzyUsunacBiezacyObiekt = new LocalizationKey("SELTENIX.Core.Client") { PurposeEnum = LocalizationPurposeEnum.Messages, Key = "Browser.CzyUsunacBiezacyObiekt", PL = "Czy usunąć bieżący obiekt?" };

        public void BeforeRegisterCommands()
        {
            var crud = GinaCategoryPack.kCrud;
            var add = CommandRegistrar.Register(Scope, CrudCommandNames.Add, new GinaCommandAttribute { RootKey = crud, CategoryKey = GinaCategoryPack.kAdd }, cmdAdd, null);
            var addCopy = CommandRegistrar.Register(Scope, CrudCommandNames.AddCopy, new GinaCommandAttribute { RootKey = crud, CategoryKey = GinaCategoryPack.kAdd, IsDsCurrent = true,
                InitialStatus = GinaCommandStatus.Disabled, InitialStatusCause = NotConfiguredForAddCopy }, cmdAddCopy, null);
            var update = CommandRegistrar.Register(Scope, CrudCommandNames.Update, new GinaCommandAttribute { RootKey = crud, IsDsCurrent = true }, cmdUpdate, null);
            var delete = CommandRegistrar.Register(Scope, CrudCommandNames.Delete, new GinaCommandAttribute { RootKey = crud, IsDsCurrent = true }, cmdDelete, null);
            // Dopisywania, edycji albo usuwania, których moduł liście nie pozwolił (BrowserDefaults), nie ma w interfejsie.
            BrowserSpecification spec;
            if (!Business.Defaults.BrowserDefaults.TryGetValue(BrowserScope.ScopedType, out spec)) return;
            add.ShowInUi = addCopy.ShowInUi = spec.AllowAdd;
            update.ShowInUi = spec.AllowEdit;
            delete.ShowInUi = spec.AllowDelete;
        }

        /// <summary>Edytor typu na obiekcie z Parameter kontekstu, a bez niego - na nowym obiekcie fabryki typu.</summary>
        public void cmdAdd(CommandExecutionContext cec)
        {
            var factory = Business.Factories[BrowserScope.ScopedType];
            var asyncFactory = factory as IAsyncFactory;
            if (cec.Parameter != null)
                OpenEditor(new InsertScope(Scope), cec.Parameter, cec);
            else if (factory == null)
                cec.Finished(new InvalidOperationException("Typ " + BrowserScope.ScopedType.FullName + " nie ma fabryki obiektów"));
            else if (asyncFactory == null)
                OpenEditor(new InsertScope(Scope), factory.New(), cec);
            else
                asyncFactory.BeginCreate((o, e) => Sync.Synchronize(() =>
                {
                    if (e.Error != null) cec.Finished(e.Error);
                    else OpenEditor(new InsertScope(Scope), e.Object, cec);
                }));
        }

        /// <summary>Edytor typu na obiekcie bieżącego wiersza (jak CommonBOCommands.cmdUpdate dla jednego obiektu).</summary>
        public void cmdUpdate(CommandExecutionContext cec)
        {
            BeginFetchCurrent(cec, true, current => OpenEditor(new UpdateScope(Scope), current, cec));
        }

        /// <summary>Edytor typu na kopii obiektu bieżącego wiersza, którą daje sam obiekt (<see cref="IDuplicateBusinessElement"/>).</summary>
        public void cmdAddCopy(CommandExecutionContext cec)
        {
            BeginFetchCurrent(cec, false, current =>
            {
                var original = current as IDuplicateBusinessElement;
                if (original == null)
                {
                    cec.Finished(new NotSupportedException("Obiekt typu " + BrowserScope.ScopedType.FullName + " nie tworzy swojej kopii"));
                    return;
                }
                original.BeginDuplicate((o, e) => Sync.Synchronize(() =>
                {
                    if (e.Error != null) cec.Finished(e.Error);
                    else OpenEditor(new InsertScope(Scope), e.Object, cec);
                }));
            });
        }

        /// <summary>Po pytaniu (Tak/Nie) usuwa obiekt bieżącego wiersza fabryką typu; lista czyta wtedy wiersze ponownie.</summary>
        public void cmdDelete(CommandExecutionContext cec)
        {
            object uid;
            var factory = FactoryOfCurrent(cec, out uid);
            if (factory == null) return;
            if (new MsgBox { BoxType = MsgBoxType.Question, Buttons = MsgBoxButtons.YesNo, LocalizationKey = lkCzyUsunacBiezacyObiekt, DefaultResult = MsgBoxResult.No }.Show() != MsgBoxResult.Yes)
            {
                cec.CancelIt = true;
                cec.Finished();
                return;
            }
            factory.BeginDelete(uid, (o, e) => Sync.Synchronize(() =>
            {
                if (e.Error != null) cec.Finished(e.Error);
                else BeginRefresh((o2, e2) => cec.Finished());
            }));
        }

        /// <summary>Fabryka typu listy, gdy lista ma bieżący wiersz (<paramref name="uid"/> - jego identyfikator); inaczej polecenie kończy się błędem.</summary>
        private IBusinessObjectFactory FactoryOfCurrent(CommandExecutionContext cec, out object uid)
        {
            uid = Scope.DataSet == null ? null : Scope.DataSet.CurrentId;
            var factory = Business.Factories[BrowserScope.ScopedType];
            if (uid == null || factory == null)
                cec.Finished(new InvalidOperationException(uid == null ? "Lista nie ma bieżącego wiersza" : "Typ " + BrowserScope.ScopedType.FullName + " nie ma fabryki obiektów"));
            return uid == null ? null : factory;
        }

        /// <summary>Czyta obiekt bieżącego wiersza (do edycji - fabryką edycji zatwierdzanej, gdy nią jest); błąd odczytu kończy polecenie.</summary>
        private void BeginFetchCurrent(CommandExecutionContext cec, bool forEdit, Action<IBusinessElement> fetched)
        {
            object uid;
            var factory = FactoryOfCurrent(cec, out uid);
            if (factory == null) return;
            EventHandler<DataPortalResult<IBusinessElement>> handler = (o, e) => Sync.Synchronize(() =>
            {
                if (e.Error != null) cec.Finished(e.Error);
                else fetched(e.Object);
            });
            var commitEdit = factory as IBusinessObjectWithCommitEditFactory;
            if (forEdit && commitEdit != null) commitEdit.BeginFetchForCommit(uid, 0, handler);
            else factory.BeginFetch(uid, handler);
        }

        /// <summary>
        /// Otwiera edytor typu listy na obiekcie; po zapisie w edytorze lista czyta wiersze ponownie. Polecenie kończy się
        /// z zamknięciem edytora, a błąd jego otwarcia (np. brak edytora typu) kończy je tym błędem.
        /// </summary>
        private void OpenEditor(UpdateScope editor, object edited, CommandExecutionContext cec)
        {
            editor.ScopedType = BrowserScope.ScopedType;
            editor.ObjectToEdit = edited;
            editor.AddCommandHandler(ExecutionStage.After, "Save", (o, e) => { if (!Scope.IsDisposing) BeginRefresh(null); });
            editor.BeginRun(cec.FinishedAsyncHandler);
        }
    }
}
