/*
 * Adds client commands that link library elements to business objects. FitsScope decides where the
 * commands appear, using the application variant and whether the scoped type name is a key in
 * BibliotekaRegistry.BibliotekaProviders. That registry entry then supplies the field names and
 * table name the other methods read. The single-object commands open the
 * UstawElementyBibliotekiControl form for the current object. The checked-objects command opens a
 * multi-select bibElement picker and saves one link row per element and object pair. Closing
 * either form refreshes the scope and a matching parent list scope. In single-view scopes, the
 * link command's status follows whether the current object is new.
 */
using System;
using System.Collections.Generic;
using SELTENIX.Core.Client.Business.Interfaces;
using SELTENIX.Core.Client.Business.Scopes;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Client.UiTargets;
using SELTENIX.Core.Interfaces;
using static SELTENIX.Core.Interfaces.Ops;
using SELTENIX.ERP.Biblioteka.BO;
using SELTENIX.ERP.Biblioteka.Interfaces.Custom;
using SELTENIX.ERP.Biblioteka.Winforms;
using static SELTENIX.ERP.Biblioteka.Winforms.Cops;
using Csla;

namespace SELTENIX.ERP.Biblioteka.Client.Commands {
    class PowiazZElementemBilbiotekiCommands : RegisteredCommandsProvider
    {

        public override bool FitsScope(Scope scope)
        {
            // Offline sessions never get these commands, whatever the scope.
            if (VersionInfo.IsOffline)
                return false;
            var bs1 = scope as IBusinessScope;
            if (bs1 != null) {
                // In the MagPremier variant only the towTowar type qualifies, even if other types
                // are registered.
                if (VersionInfo.Application == ApplicationEnum.SeltenixMag && VersionInfo.ApplicationVariant == AppVariantEnum.MagPremier &&
                    bs1.ScopedType.Name == "towTowar")
                    return true;

                if (VersionInfo.Application == ApplicationEnum.SeltenixMag &&
                    (VersionInfo.ApplicationVariant == AppVariantEnum.MagUltima ||
                     VersionInfo.ApplicationVariant == AppVariantEnum.MagSynchroClient)){
                    
                    // In MagUltima and MagSynchroClient, any type with a registry entry qualifies.
                    // Every other application, variant or non-business scope falls through to
                    // false.
                    return BibliotekaRegistry.BibliotekaProviders.ContainsKey(bs1.ScopedType.Name);
                }
            }
            
            return false;
        }
        public ICheckProvider CheckProvider {
            // The `as` cast yields null when the data set does not implement ICheckProvider.
            get { return Scope.DataSet as ICheckProvider; }
        }

        [GinaCommand(RootKey = "Biblioteka", IsDsCurrent = true)]
        [PermissionsBusiness(Action="Write",ContextPropertyName = "Zalaczniki")]
        [AppVars(SettingsLine = "app:SELTENIX.Biznes,vars:KOMFORT,PREMIUM,ULTIMA")]
        [PermissionsBusinessAttribute(ActionEnum = PermissionBusinessActionEnum.IsWritableExecute, BoType = typeof(bibElement))]
        public void cmdPowiazZElementemBiblioteki(CommandExecutionContext cec)
        {
            // Works on the current row only, in contrast to cmdDodajZalacznikiDlaZaznaczonych,
            // which uses every object in focus.
            long id = Convert.ToInt64(Scope.DataSet.CurrentId);
            PokazZalacznikiPowiazaneZObiektem(cec,id);
        }
        [PermissionsBusinessAttribute(ActionEnum = PermissionBusinessActionEnum.IsWritableExecute,BoType = typeof(bibElement))]
        [GinaCommand(RootKey = "Biblioteka", IsDsCurrent = true, IsLink = true)]
        [AppVars(SettingsLine = "app:SELTENIX.Biznes,vars:KOMFORT,PREMIUM,ULTIMA")]
        [PermissionsBusiness(Action = "Write",ContextPropertyName = "Zalaczniki")]
        public void cmdPowiazZElementemBibliotekiLink(CommandExecutionContext cec){
            // Same body as cmdPowiazZElementemBiblioteki. The attributes differ only by IsLink =
            // true.
            long id = Convert.ToInt64(Scope.DataSet.CurrentId);
            PokazZalacznikiPowiazaneZObiektem(cec,id);
        }
        
        [AppVars(SettingsLine = "app:SELTENIX.Biznes,vars:KOMFORT,PREMIUM,ULTIMA")]
        [PermissionsBusiness(ContextPropertyName = "Zalaczniki",Action = "Write")]
        [PermissionsBusiness(ActionEnum = PermissionBusinessActionEnum.IsWritableExecute,BoType = typeof(bibElement))]
        [GinaCommand(RootKey = "Biblioteka", IsDsChecked = true, IsDsCurrent = true)]
        public void cmdDodajZalacznikiDlaZaznaczonych(CommandExecutionContext cec)
        {
            var ids = new List<long>();
            foreach (var obj in Scope.DataSet.ObjectsInFocus.Objects){
               // The registry key is the scope type's Name, so the type must be registered or the
               // indexer throws. The provider's IdFieldName names the key property read from each
               // object.
               var bRegProv = BibliotekaRegistry.BibliotekaProviders[((IBusinessScope)Scope).ScopedType.Name];
               var acc = obj.GetPropertyValueAccessor();
               // The unboxing cast succeeds only if the property value is a boxed long.
               var idObjektu = (long)acc[bRegProv.IdFieldName];
               ids.Add(idObjektu);
            }
            PowiazZalacznikiDoObiektow(cec, ids);
        }
        
        private void PowiazZalacznikiDoObiektow(CommandExecutionContext cec, List<long> ids)
        {
            var bRegProv = BibliotekaRegistry.BibliotekaProviders[((IBusinessScope)Scope).ScopedType.Name];

            var form = new SelectScope(Scope) {ScopedType = typeof (bibElement)};
          
            form.SelectMode = SelectModeEnum.Multiple;
            form.DefaultUiTarget = ModalTarget.Main;
            // After the picker's Select command runs, the ids of the checked elements are
            // gathered. If nothing is checked, the picker's current row is used instead, so the
            // list never reaches the linking step empty.
            form.AddCommandHandler(ExecutionStage.After, "Select", delegate {
                form.DataSet.ExecIfObjectIs<ICheckProvider>(ch => {
                   var idElementow = new List<long>();
                   foreach (var item in ch.CheckedObjects) {
                      var bRProv = item.GetPropertyValueAccessor();
                      var idElementu = (long) bRProv["IdElementu"];
                      idElementow.Add(idElementu);
                   }
                   if (idElementow.Count == 0) {
                       long idElementu = (long) form.DataSet.CurrentId;
                       idElementow.Add(idElementu);
                   }
                   PowiazElementyDoListyObiektow(cec, idElementow, ids);
                });
      
            });
            form.AddCommandHandler(ExecutionStage.After, "Close", delegate
            {
                // Closing the picker refreshes the calling scope so new links show up.
                RefreshScopeOrParentScope();
            });
            // The command context is finished only when the picker's run completes.
            form.BeginRun((o,e) => cec.Finished(e));
        }

        /// <summary>
        /// Builds the cross product of elements and objects: for example, 2 elements and 3 objects
        /// give 6 new rows. Each row stores the object id, the table id looked up by the provider's
        /// TypeName, and the element id. All rows are saved in one asynchronous call, and any error
        /// is shown to the user.
        /// </summary>
        void PowiazElementyDoListyObiektow(CommandExecutionContext cec, List<long> idElementow, List<long> idObiektow)
        {
            var prov = BibliotekaRegistry.BibliotekaProviders[((IBusinessScope)Scope).ScopedType.Name];
            var bo = bibInterElementObiekts.New();
            foreach (var idEle in idElementow){
                foreach (var idOb in idObiektow){
                    var nowy = bo.AddNew();
                    nowy.Id = idOb; 
                    nowy.TableId = Convert.ToInt64(Cops.LocalCache.SysIdTabel[prov.TypeName]);
                    nowy.IdElementu = idEle;
                }
            }
            bo.BeginSave((o, e) => Ui.ShowErrorIfErrorArgs(e));
        }

        private void PokazZalacznikiPowiazaneZObiektem(CommandExecutionContext cec, long id)
        {
            // ScopedType.ToString() gives the full type name. Keeping the text after the last dot
            // turns, for example, "A.B.towTowar" into "towTowar", which is used both as the
            // registry key and as the NazwaTabeli form element.
            var typ = ((IBusinessScope) Scope).ScopedType.ToString();
            var idx = typ.LastIndexOf(".", StringComparison.Ordinal);
            typ = typ.Substring(idx + 1);

            var form = new FormScope(Scope, "UstawElementyBibliotekiControl");

            form.CustomUiInfo = new CustomScopeInfo(form){
                HeaderTextFunc = () => {
                    var bRegProv = BibliotekaRegistry.BibliotekaProviders[typ];
                    var acc = Scope.DataSet.Current.GetPropertyValueAccessor();
                    var nazwa = (string)acc[bRegProv.LookupFieldName];
                    return lpZalacznikiPowiazaneZObiektem.Localize(nazwa);
                }
            };
            // These two elements tell the form which table and record to show.
            form.Elements["NazwaTabeli"] = typ;
            
            form.Elements["Id"] = id;
            form.UiTarget = ModalTarget.Main;
            form.AddCommandHandler(ExecutionStage.After, "Close", delegate
            {
               RefreshScopeOrParentScope();
            });
            form.BeginRun(cec.CompletedAsyncHandler);
        }

        private void RefreshScopeOrParentScope()
        {
            // The scope is refreshed only if it defines a Refresh command.
            if (Scope.Commands.ContainsKey("Refresh")) {
               Scope.Commands["Refresh"].Execute();
            }
            var parentScope = Scope.ParentScope as MultipleBusinessViewScope;
            // A parent list scope is refreshed too, but only when it shows the same type as this
            // scope.
            if (parentScope != null && parentScope.ScopedType == ((IBusinessScope) Scope).ScopedType) {
               if(parentScope.Commands.ContainsKey("Refresh"))parentScope.Commands["Refresh"].Execute();
            }
        }

        /// <summary>
        /// The {0} placeholder receives the object's name taken from LookupFieldName.
        /// </summary>
        public static LocalizationPattern lpZalacznikiPowiazaneZObiektem = new LocalizationPattern("SELTENIX.ERP.Biblioteka"){PurposeEnum = LocalizationPurposeEnum.Title,Pattern = "ZalacznikiPowiazaneZObiektem{0}",PL = "Załączniki powiązane z obiektem: {0}"};
       
        public override void AfterCommandsRegistered()
        {
            // The status handlers are attached only in single-view scopes, before the base class
            // finishes registration.
            if (Scope is SingleBusinessViewScope) {
                AddHandlerDataSetCurrentChangedForSingleViewScope();
                AddHandlerAfterSaveForSingleViewScope();
            }
            base.AfterCommandsRegistered();
        }

        private void AddHandlerAfterSaveForSingleViewScope()
        {
            Scope.AddCommandHandler(ExecutionStage.After, "Save", delegate {
                
                // After a save, an Executable link command is reset to Visible under the "IsNew"
                // key, matching the state set for a non-new object.
                if(Scope.Commands[new Action<CommandExecutionContext>(cmdPowiazZElementemBiblioteki)].Status == GinaCommandStatus.Executable)
                  Scope.Commands[new Action<CommandExecutionContext>(cmdPowiazZElementemBiblioteki)].SetStatus("IsNew", GinaCommandStatus.Visible);
            });
        }

        private void AddHandlerDataSetCurrentChangedForSingleViewScope()
        {
            Scope.AddHandler(ScopeEvent.DataSet_CurrentChanged, delegate {
                // Runs on every change of the current object. A null current object leaves the
                // status unchanged.
                if (Scope.DataSet.Current == null) return;

                if (((IBusinessElement)Scope.DataSet.Current).IsNew) {
                    Scope.Commands[new Action<CommandExecutionContext>(cmdPowiazZElementemBiblioteki)].SetStatus("IsNew", GinaCommandStatus.Executable);
                } else {
                    Scope.Commands[new Action<CommandExecutionContext>(cmdPowiazZElementemBiblioteki)].SetStatus("IsNew", GinaCommandStatus.Visible);
                }

            });
        }

    }
   
}
