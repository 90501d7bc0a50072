/*
 * Lets a user manage the conditional data scopes of one permission context and edit them through a
 * modal browser. AfterShow takes the permissions editor and the context from the scope's elements,
 * fills the view and keeps it refreshed, so every command needs AfterShow to have run first.
 * Adding or changing a scope opens a browser over the context's business type, where the user
 * either keeps the current filter values or checks rows. Either choice becomes the scope's stored
 * values, and a naming dialog then saves the scope. After every successful save or delete, the
 * view is rebuilt from the shared editor and context.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.ComponentModel;

using SELTENIX.ERP.Uprawnienia.BO;
using SELTENIX.Core.Interfaces;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Client.UiTargets;

using SELTENIX.Core.Client.Business;

using SELTENIX.ERP.Uprawnienia.Client.Editors.Helpers;
using SELTENIX.Core.Client.Business.Scopes;
using SELTENIX.Core.Client.Business.DataSets;
using SELTENIX.Core.Client;
using SELTENIX.Core.Interfaces.FreeQuery;
using SELTENIX.Core.Interfaces.Params;

namespace SELTENIX.ERP.Uprawnienia.Client.Views
{
    /// <summary>
    /// Presenter that ties the view, the shared permissions editor and the context together. Its
    /// commands change both the editor's collections and the stored scopes.
    /// </summary>
    public class UprawnieniaKontekstuWarunkowePresenter: IPresenter, IDisposable, IBreakPlaceContainer
    {
        /// <summary>
        /// Typed view; the constructor and the View setter cast to this control, so any other view
        /// type throws InvalidCastException.
        /// </summary>
        private UprawnieniaKontekstuWarunkoweControl _view;
        /// <summary>
        /// Shared permissions editor taken from Scope.Elements["BEU"] in AfterShow; it is null
        /// until then.
        /// </summary>
        private BindowalnyEdytorUprawnien beu;
        /// <summary>
        /// Context taken from Scope.Elements["Kontekst"] in AfterShow; its kontekst.Nazwa selects
        /// the browsed business type and the free-query specification.
        /// </summary>
        public KontekstZUprawnieniami kzu;

        public UprawnieniaKontekstuWarunkowePresenter(IView view)
        {
            _view = (UprawnieniaKontekstuWarunkoweControl)view;
        }

        public IView View
        {
            get{ return _view; }
            set{ _view = (UprawnieniaKontekstuWarunkoweControl) value; }
        }

        private ViewScope scope;
        public ViewScope Scope
        {
            get{ return scope; }
            set{ scope = value; }
        }
        public void Created()
        {
        }

        [GinaCommand()]
        public void cmdZmienNazweZakresuDanych(CommandExecutionContext cec)
        {
            if (_view.ZestawyDanych.Current != null)
            {
                var zd = _view.ZestawyDanych.Current.zestawDanych;

                // The dialog starts with the old name in both the read-only and the editable
                // field.
                var wnzd = new WybierzNazweZestawuDanychAktualizacja() { NazwaStara = _view.ZestawyDanych.Current.Nazwa, NazwaNowa = _view.ZestawyDanych.Current.Nazwa };
                wnzd.BeginShowEx("WybierzNazweZestawuDanych"
                    , (o, e) => { }
                    , vs =>
                    {
                        vs.InputCommands.Add(new CommandObject() 
                        { 
                            Attribute = new GinaCommandAttribute(),
                            Name = "SaveAndClose", 
                            InvokedAction = c2 =>
                            {
                                // The dialog closes before the save finishes, so a save error is
                                // reported by message box and not through the command context.
                                c2.FinishAndCloseScope();
                                zd.Nazwa = wnzd.NazwaUstawiona;
                                zd.BeginSave((object oo, Csla.DataPortalResult<uprZestawDanych> ee) =>
                                {
                                    if (ee.Error != null)
                                        Cops.Ui.MsgException(ee.Error);
                                    else
                                    {
                                        // A null selection is passed, so after a rename the view
                                        // is rebuilt with nothing selected.
                                        _view.Init(beu, kzu, null);
                                    }
                                });
                            }
                        });
                    }
                );
            }
            // Completion is handed to Sync.SyncDelayed in both branches, so this command's
            // completion does not depend on the rename dialog's save callback.
            Core.Interfaces.Sync.SyncDelayed = new Action(()=>cec.Finished());
        }

        /// <summary>
        /// Opens the browser preloaded from the current scope's stored values; with no current
        /// scope the command finishes at once.
        /// </summary>
        [GinaCommand()]
        public void cmdZmienZakres(CommandExecutionContext cec)
        {
            if (_view.ZestawyDanych.Current != null)
            {
                BeginShowZakresDanychBrowser(_view.ZestawyDanych.Current.zestawDanych, cec);
            }
            else
                cec.Finished();
        }

        /// <summary>
        /// Deletes the current scope. It is removed from the editor first and put back only if the
        /// server delete fails.
        /// </summary>
        [GinaCommand()]
        public void cmdUzunZakresDanych(CommandExecutionContext cec)
        {
            if (_view.ZestawyDanych.Current != null)
            {
                var zd = _view.ZestawyDanych.Current.zestawDanych;

                beu.zestawyDanych.Remove(_view.ZestawyDanych.Current.zestawDanych);
                // ToList takes a snapshot, so role accesses can be removed from beu.dostepyRoli
                // while looping. Only accesses with a non-null id equal to the deleted scope's id
                // are removed.
                foreach (var dr in beu.dostepyRoli.ToList())
                {
                    var idZestawuDanych1 = dr.IdZestawuDanych;
                    var idZestawuDanych2 = zd.IdZestawuDanych;
                    if (idZestawuDanych1 == idZestawuDanych2 && idZestawuDanych1!=null)
                        beu.dostepyRoli.Remove(dr);
                }
                // The delete goes through the factory for uprZestawDanych by id, not through the
                // object held by the view.
                Cops.Business.Factories[typeof(uprZestawDanych)].BeginDelete(_view.ZestawyDanych.Current.zestawDanych.IdZestawuDanych, (o, e) =>
                {
                    if (e.Error != null)
                    {
                        // On failure the scope is added back to the editor's list and the error
                        // completes the command.
                        beu.zestawyDanych.Add(_view.ZestawyDanych.Current.zestawDanych);
                        cec.Finished(e.Error);
                    }
                    else
                    {
                        _view.Init(beu, kzu, null);
                        cec.Finished();
                    }
                });
            }
            else
                cec.Finished();
        }

        /// <summary>
        /// Adds a scope: the browser opens with no scope, so saving creates a new uprZestawDanych.
        /// </summary>
        [GinaCommand()]
        public void cmdDodajZakresDanych(CommandExecutionContext cec)
        {
            BeginShowZakresDanychBrowser(null, cec);
        }

        /// <summary>
        /// Builds and runs the modal browser. When zd is null the browser creates a new scope, and
        /// otherwise it overwrites zd's values. zd is a captured variable that the command lambdas
        /// may reassign, so isInsert records the original null test for the later save.
        /// </summary>
        private void BeginShowZakresDanychBrowser(uprZestawDanych zd, CommandExecutionContext cec)
        {
            // Looks up the business type by the context name; the browser scope is a child of this
            // presenter's Scope.
            var type = Ops.BoTypes[kzu.kontekst.Nazwa];
            var isInsert = zd == null;
            var bro = new BrowserScope(Scope) { ScopedType = type };

            (bro.Elements)["Permissions.Selecting"] = true;

            // Chooses how to preload the browser. A new scope or a scope without values gets a
            // "None" filter value. A single "CheckedUids" value restores the checked rows. Any
            // other values are restored as active filters.
            if (zd==null)
            {
                (bro.Elements)["ShowFiltersExpanded"] = true;
                bro.InputFilterValues.Add(new SerializedParamValue { Name = "None" });
            }
            else if (zd.uprWartoscZestawuDanychs.Count == 1 && zd.uprWartoscZestawuDanychs[0].Nazwa == "CheckedUids")
            {
                bro.InputFilterValues.Add(new SerializedParamValue { Name = "None" });

                // The stored value is a comma-separated list of row ids, as written by
                // WybierzZaznaczoneElementy. For example "12,40" becomes UidsToCheck = [12L, 40L].
                var str = zd.uprWartoscZestawuDanychs[0].Wartosc;
                var pkss = new List<object>();
                foreach (string pk in str.Split(','))
                {
                    pkss.Add(Convert.ToInt64(pk));
                }
                bro.UidsToCheck = pkss;
            }
            else if (zd.uprWartoscZestawuDanychs.Count == 0)
            {
                bro.InputFilterValues.Add(new SerializedParamValue { Name = "None" });
            }
            else
            {
                // Each stored value becomes a filter parameter of the same name with Use set, so
                // the browser opens with the saved filter applied.
                foreach(var wz in zd.uprWartoscZestawuDanychs)
                {
                    bro.InputFilterValues.Add(
                            new SerializedParamValue
                            {
                                Name = wz.Nazwa,
                                Value = wz.Wartosc,
                                Use = true
                            }
                        );
                }
                (bro.Elements)["ShowFiltersExpanded"] = true;
            }
            bro.UiTarget = StandardUiTargets.ModalWindow;

            // The filter-based save command is offered only when the context's free-query
            // specification exists and defines at least one filter.
            bool useFilter = false;
            var fqs = Cops.Business.Defaults.FreeQueryBrowserSpecifications.GetByIndex2(kzu.kontekst.Nazwa);

            if (fqs != null)
            {
                if (fqs.Filters != null && fqs.Filters.Count > 0)
                    useFilter = true;
            }

            if (useFilter)
            {
                bro.InputCommands.Add(new CommandObject() { Name = "WybierzAktualnyZakresDanych", Attribute = new GinaCommandAttribute() { RootKey = "Business", CategoryKey = "Selecting" }, InvokedAction = c =>
                {
                    // The browser presenter is read as IParamsUser to get its current filter
                    // parameters.
                    var pv = bro.Presenter as IParamsUser;
                    if (zd == null)
                    {
                        zd = uprZestawDanych.New();
                        zd.IdKontekstu = kzu.kontekst.IdKontekstu;
                    }
                    else
                        zd.uprWartoscZestawuDanychs.Clear();

                    // nazwa builds a proposed name from the qualifying filters, such as "Label1:
                    // v1, Label2: v2". cos records whether any filter qualified.
                    string nazwa=null;
                    bool cos = false;
                    foreach(var param in pv.GetParamOperators())
                    {
                        if (param.UseValue)
                        {
                            if(param.Specification != null)
                            {
                                // Only parameters that are in use and whose specification has
                                // PermissionsVisible "1", "True" or "Only" are stored in the
                                // scope.
                                if(param.Specification.PermissionsVisible == "1" || param.Specification.PermissionsVisible == "True" || param.Specification.PermissionsVisible == "Only")
                                {
                                    if (nazwa != null) nazwa += ", ";
                                    nazwa += Cops.Localization.LocalizeString("ParamDisplayName", bro.ConfigurationName + ".Filter", param.Name) + ": " + param.ValueString;

                                    // Each qualifying parameter is stored as one value holding the
                                    // parameter name and its serialized value. A scope not yet
                                    // saved has id 0, so its values get -1 instead.
                                    var wz = zd.uprWartoscZestawuDanychs.AddNew();
                                    wz.IdZestawuDanych = zd.IdZestawuDanych;
                                    if (wz.IdZestawuDanych == 0) wz.IdZestawuDanych = -1;
                                    wz.Nazwa = param.Name;
                                    wz.Wartosc = param.SerializeValue();
                                    if(param.Specification.PermissionsPropertyName != null)
                                        wz.PermissionPropertyName = param.Specification.PermissionsPropertyName;
                                    cos = true;
                                }
                            }
                        }
                    }
                    // With no qualifying filter the command is cancelled and a message is shown;
                    // the browser scope is not closed here.
                    if (!cos)
                    {
                        c.CancelIt = true;
                        c.Finished();
                        new MsgBox() { LocalizationKey = lkNieOkreslonoZakresuDanych }.Show();
                    }
                    else
                    c.FinishAndCloseScope(()=>{
                    // A new scope gets a dialog with one editable name; an existing one shows its
                    // old name beside the proposed name.
                    var wnzd = isInsert
                            ? (WybierzNazweZestawuDanych)new WybierzNazweZestawuDanychNowa { Nazwa = nazwa }
                            : new WybierzNazweZestawuDanychAktualizacja { NazwaStara = zd.Nazwa, NazwaNowa = nazwa };

                        wnzd.BeginShowEx("WybierzNazweZestawuDanych"
                            , (o, e) => { }
                            , vs =>
                            {
                                vs.InputCommands.Add(new CommandObject() 
                                    { 
                                        Attribute = new GinaCommandAttribute(), 
                                        Name = "SaveAndClose", 
                                        InvokedAction = c2 =>
                                        {
                                            c2.FinishAndCloseScope();
                                            zd.Nazwa = wnzd.NazwaUstawiona;
                                            // On a successful save a new scope is added to the
                                            // editor. The returned object is then marked as child
                                            // and old and passed to Init, so it becomes the
                                            // selected scope.
                                            zd.BeginSave((oo, ee) =>
                                            {
                                                if (ee.Error != null)
                                                    Cops.Ui.MsgException(ee.Error);
                                                else
                                                {
                                                    if (isInsert)
                                                        beu.zestawyDanych.Add(ee.Object);
                                                    ee.Object.MarkAsChild();
                                                    ee.Object.MakeOld();
                                                    _view.Init(beu, kzu, ee.Object);
                                                }
                                            });
                                        }
                                    });
                                }
                            );
                    });
                }});
            }

            // Once the browser's DataSet is available, checking rows switches which save command
            // is enabled. With no checked rows the filter command is enabled and the checked-rows
            // command is disabled; with any checked row it is the reverse.
            bro.AddHandler(ViewScopeEvent.BeforeShow, (o, e) =>
            {
                var cp = bro.DataSet as ICheckProvider;

                cp.CheckedChanged += (o2, e2) =>
                {
                    if (cp.CheckedCount == 0)
                    {
                        // The filter command exists only when useFilter was true, so its presence
                        // is tested first.
                        if (bro.Commands.ContainsKey("WybierzAktualnyZakresDanych")) bro.Commands["WybierzAktualnyZakresDanych"].SetEnabled("ZaznaczonoElementy", true);
                        bro.Commands["WybierzZaznaczoneElementy"].SetEnabled("NieZaznaczonoElementow", false);
                    }
                    else
                    {
                        if (bro.Commands.ContainsKey("WybierzAktualnyZakresDanych")) bro.Commands["WybierzAktualnyZakresDanych"].SetEnabled("ZaznaczonoElementy", false);
                        bro.Commands["WybierzZaznaczoneElementy"].SetEnabled("NieZaznaczonoElementow", true);
                    }
                };
            });

            // Saves the checked rows as the scope. The command starts disabled and becomes enabled
            // through the CheckedChanged handler.
            bro.InputCommands.Add(new CommandObject()
            {
                Name = "WybierzZaznaczoneElementy",
                Attribute = new GinaCommandAttribute() { RootKey = "Business", CategoryKey = "Selecting", InitialStatus = GinaCommandStatus.Disabled, InitialStatusCause = "NieZaznaczonoElementow" },
                InvokedAction = c =>
                {
                    // Joins the checked ids with commas; for example ids 5 and 9 give "5,9".
                    var sb = new StringBuilder();
                    foreach (var o in (bro.DataSet as ICheckProvider).CheckedUids)
                    {
                        if (sb.Length != 0)
                            sb.Append(",");
                        sb.Append(o.ToString());
                    }
                    if (zd == null)
                    {
                        zd = uprZestawDanych.New();
                        zd.IdKontekstu = kzu.kontekst.IdKontekstu;
                    }
                    else
                        zd.uprWartoscZestawuDanychs.Clear();
                    // The scope's old values are cleared and replaced by a single "CheckedUids"
                    // value, the form that the preload branch reads back.
                    var wz = zd.uprWartoscZestawuDanychs.AddNew();
                    wz.IdZestawuDanych = zd.IdZestawuDanych;
                    if (wz.IdZestawuDanych == 0) wz.IdZestawuDanych = -1;
                    wz.Nazwa = "CheckedUids";
                    wz.Wartosc = sb.ToString();
                    
                    
                    c.FinishAndCloseScope(()=>{
                    // A fixed default name is proposed here, not a name built from filters.
                    var wnzd = isInsert
                            ? (WybierzNazweZestawuDanych)new WybierzNazweZestawuDanychNowa { Nazwa = "Wybrane elementy" }
                            : new WybierzNazweZestawuDanychAktualizacja { NazwaStara = zd.Nazwa, NazwaNowa = "Wybrane elementy" };

                    wnzd.BeginShowEx("WybierzNazweZestawuDanych"
                        , (o, e) => { }
                        , vs =>
                        {
                            vs.InputCommands.Add(new CommandObject() 
                            { 
                                Attribute = new GinaCommandAttribute(), 
                                Name = "SaveAndClose", 
                                InvokedAction = c2 =>
                                {
                                    c2.FinishAndCloseScope();
                                    zd.Nazwa = wnzd.NazwaUstawiona;
                                    zd.BeginSave((oo, ee) =>
                                    {
                                        if (ee.Error != null)
                                            Cops.Ui.MsgException(ee.Error);
                                        else
                                        {
                                            if (isInsert)
                                                beu.zestawyDanych.Add(ee.Object);
                                            ee.Object.MarkAsChild();
                                            ee.Object.MakeOld();
                                            _view.Init(beu, kzu, ee.Object);
                                        }
                                    });
                                }
                            });
                        }
                    );
                            });
                }
            });
            // Every browser command except the two save commands, Close, Refresh, SeltenixCommander
            // and the filter commands is hidden. This keeps the browser to picking a scope only.
            bro.AddHandler(ScopeEvent.BeforeShow,
                (o, e) =>
                {
                    foreach (var c in bro.Commands)
                    {
                        if (c.Value.Name == "WybierzAktualnyZakresDanych" || c.Value.Name == "WybierzZaznaczoneElementy" || c.Value.Name == "Close"
                            || c.Value.Name == "Refresh" || c.Value.Name == "SeltenixCommander")
                            continue;
                        if (c.Value.RootKey == "Filters")
                            continue;
                        c.Value.SetStatus("NoBusinessCommands", GinaCommandStatus.Hidden);
                    }
                }
            );
            // The command context finishes through the browser run's async handler.
            bro.BeginRun(cec.FinishedAsyncHandler);
        }

        /// <summary>
        /// Binds the scope's data set to the view's BindingSource and gives it a fresh data object.
        /// </summary>
        public void BeforeShow()
        {
            var bds = new BindingSourceDataSet(Scope, _view.BindingSource);
            bds.DataType = typeof(UprawnieniaKontekstuWarunkoweDataClass);
            Scope.DataSet = bds;
            SetDataSource();
        }

        private void SetDataSource()
        {
            UprawnieniaKontekstuWarunkoweDataClass d = new UprawnieniaKontekstuWarunkoweDataClass();
            _view.BindingSource.DataSource = d;
        }

        public void AfterShow()
        {
            // Both elements must be set in Scope.Elements before the view is shown, or the casts
            // fail.
            beu = (BindowalnyEdytorUprawnien)Scope.Elements["BEU"];
            kzu = (KontekstZUprawnieniami)Scope.Elements["Kontekst"];
            _view.Init(beu, kzu, null);
            // The editor's refresh event is unsubscribed when the scope closes. A new delegate for
            // the same method and target compares equal, so the removal matches the one added
            // here.
            beu.OnRefreshData += new Action(beu_OnRefreshData);
            Scope.AfterClose += (o, e) =>
            {
                beu.OnRefreshData -= new Action(beu_OnRefreshData);
            };
            // Subscribed after Init, so the properties and actions panels follow later selection
            // changes.
            _view.ZestawyDanych.CurrentChanged += (o, e) => { whenChanged(); };
        }

        /// <summary>
        /// Fills the properties and actions panels for the selected scope, or clears both when
        /// nothing is selected.
        /// </summary>
        private void whenChanged()
        {
            var zd = _view.ZestawyDanych.Current;
            if (zd == null)
            {
                _view.InitWlasciwosci(null);
                _view.InitAkcje(null);
            }
            else
            {
                // Properties come from the editor for this context and scope; actions come from
                // the context by the scope's id.
                var ws = beu.GetWlasciwosciKontekstuIZestawu(kzu.kontekst, zd.zestawDanych);
                _view.InitWlasciwosci(ws);

                var als = kzu.GetAkcjeZUprawnieniami(zd.zestawDanych.IdZestawuDanych);
                _view.InitAkcje(als);
            }
        }

        private void beu_OnRefreshData()
        {
            _view.RefreshData();
        }

        public void Dispose()
        {
        }

        public void BreakPlace()
        {
        }

        /// <summary>
        /// Message key shown when the filter save finds no qualifying filter; the PL text is the
        /// Polish default.
        /// </summary>
        public static LocalizationKey lkNieOkreslonoZakresuDanych = new LocalizationKey("SELTENIX.ERP.Uprawnienia")
        {
            PurposeEnum = LocalizationPurposeEnum.MessagesNotifications,
            Key = "NieOkreslonoZakresuDanych",
            PL = "Nie określono żadnego zakresu danych"
        };

        /// <summary>
        /// Shared base of the naming dialogs; SaveAndClose reads the chosen name from
        /// NazwaUstawiona.
        /// </summary>
        public abstract class WybierzNazweZestawuDanych
        {
            public string NazwaUstawiona { get; set; }
        }
        /// <summary>
        /// New-scope dialog: the single bound field writes straight into NazwaUstawiona.
        /// </summary>
        public class WybierzNazweZestawuDanychNowa : WybierzNazweZestawuDanych
        {
            [Bind]
            public string Nazwa
            {
                get { return NazwaUstawiona; }
                set { NazwaUstawiona = value; }
            }
        }
        /// <summary>
        /// Update dialog: the old name is read-only and skipped by tab, and the new name writes
        /// into NazwaUstawiona.
        /// </summary>
        public class WybierzNazweZestawuDanychAktualizacja : WybierzNazweZestawuDanych
        {
            [Bind(ReadOnly = true, TabStop = false)]
            public string NazwaStara { get; set; }
            [Bind]
            public string NazwaNowa
            {
                get { return NazwaUstawiona; }
                set { NazwaUstawiona = value; }
            }
        }
    }
}
