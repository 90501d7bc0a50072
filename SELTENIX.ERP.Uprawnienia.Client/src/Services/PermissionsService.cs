/*
 * Answers permission questions for the signed-in user and builds SQL filters that keep only the
 * rows the user may see. Login runs as an iterator stepped by an AsyncProcessingExecutor:
 * BeginLoginSequence stores the contexts, actions, properties, data sets, functionalities and the
 * user's role access rows, ReadElements indexes them, and TriggerAA runs any AfterAuthorization
 * handlers before BeginLogin's handler is told the outcome. Every check reads the dictionaries and
 * dostepyRol, so ReadElements must run before any check. Context and action answers are cached in
 * cachedPermissions and functionality answers in funcAccess. BeginReloadUserPermissions replaces
 * the role rows and clears these caches.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using SELTENIX.Core.Client;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Client.Services;
using SELTENIX.Core.Client.Modules;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Uprawnienia.BO;
using SELTENIX.ERP.Uprawnienia.BO.Custom;
using SELTENIX.ERP.Uprawnienia.BO.Procedures;
using SELTENIX.Core.Interfaces.FreeQuery;
using SELTENIX.Core.Client.Business;
using SELTENIX.Core.Client.Business.Scopes;
using System.Data;
using System.ComponentModel;
using Csla;
using SELTENIX.Core.Interfaces.Params;

namespace SELTENIX.ERP.Uprawnienia.Client.Services
{
    partial class PermissionsService : SELTENIX.Core.Client.Interfaces.IPermissionsService, SELTENIX.Core.Interfaces.IPermissionsProvider
    {
        /// <summary>
        /// Created by ReadElements; the CanAccess overloads write to it only while IsLogging is
        /// true, so it must exist before the first scope check.
        /// </summary>
        LogService logService;
        /// <summary>
        /// Contexts looked up by name (GetByIndex1) and by id (GetByIndex2); rebuilt from the
        /// contexts collection on each ReadElements.
        /// </summary>
        DictionaryMultiIndex<string, int, uprKontekst> contextsDictionary;
        /// <summary>
        /// Actions looked up by name (GetByIndex1) and by id (GetByIndex2), filled the same way as
        /// contextsDictionary.
        /// </summary>
        DictionaryMultiIndex<string, int, uprAkcja> actionsDictionary;
        /// <summary>
        /// Context name mapped to the names of the actions registered for it.
        /// MakeInterContextActionsDict fills it only while it is empty, so later changes to
        /// interContextActions do not reach it until ReadElements creates a new one.
        /// </summary>
        ExtendedDictionary<string, List<string>> interContextActionsDict;
        /// <summary>
        /// Context properties keyed by context name, then by property name. Properties whose
        /// context id is not in contextsDictionary are left out, and so are they from
        /// wlasciwosciDict.
        /// </summary>
        DictionaryCascade<string, string, uprWlasciwoscKontekstu> wlasciwosciKontekstowDict;
        Dictionary<int, uprWlasciwoscKontekstu> wlasciwosciDict;
        DictionaryMultiIndex<string, int, depFunkcjonalnosc> funkcjonalnosciDict;
        /// <summary>
        /// Access rows of the user's roles. Every check filters these by context id, action id,
        /// property id and data set id. In the checks below IdUprawnienia 1 grants and 2 denies,
        /// and a row with context id 1 or action id 1 is matched together with the requested
        /// context or action.
        /// </summary>
        BindingList<uprDostepRoli> dostepyRol;
        BindingList<uprFunkcjonalnoscRoli> funkcjonalnosciRol;
        /// <summary>
        /// Set of packed context and action id pairs, with the context id shifted 16 bits left plus
        /// the action id. Filled by MakeInterContextActionsDict and read by HasContextAction.
        /// </summary>
        Dictionary<int, bool> icas = new Dictionary<int, bool>();
        bool elementsLoaded = false;

        /// <summary>
        /// Names taken from scopes that are absent from the loaded contexts and actions.
        /// AddScopeToDictionary and TryAddAction write them, keyed by name so each name is stored
        /// once.
        /// </summary>
        Dictionary<string, bool> missedContexts = new Dictionary<string, bool>();
        Dictionary<string, string> missedContextActions = new Dictionary<string, string>();
        Dictionary<string, bool> missedActions = new Dictionary<string, bool>();
        /// <summary>
        /// Results of CheckAccess keyed by context name, then action name. Early returns for admin,
        /// empty names, or unknown context or action are not cached. BeginReloadUserPermissions
        /// swaps in a new instance.
        /// </summary>
        DictionaryCascade<string, string, SELTENIX.Core.Interfaces.AccessResult> cachedPermissions = new DictionaryCascade<string,string,AccessResult>();

        public static LocalizationKey lkCantAccess = new LocalizationKey("SELTENIX.Core.Client")
        {
            PurposeEnum = LocalizationPurposeEnum.Message,
            Key = "CantAccess",
            PL = "Nie masz uprawnień do wykonania tej operacji"
        };

        /// <summary>
        /// Message pattern with two placeholders, the context first and the action second.
        /// </summary>
        public static LocalizationPattern2 lkCantAccess2 = new LocalizationPattern2("SELTENIX.Core.Client")
        {
            PurposeEnum = LocalizationPurposeEnum.Message,
            Pattern = "CantAccess.{0}.{1}",
            PL = "Nie masz uprawnień do wykonania tej operacji. Kontekst:{0}, Akcja {1}"
        };

        /// <summary>
        /// Shared {read, write} pair returned to the built-in admin by the bool[]
        /// CanAccessObjectProperty. Because it is static, writing into a returned array would
        /// change the answer for every later admin call.
        /// </summary>
        static bool[] yesRes = new bool[] { true, true };

        /// <summary>
        /// When this configuration value is true, Core_AppShown reloads interContextActions from
        /// the server.
        /// </summary>
        static StaticConfigurationKeyRef<bool> editSysElements = new StaticConfigurationKeyRef<bool>("SELTENIX.Core.EditSystemElements");

        public InitialUi InitialUi;

        /// <summary>
        /// Set during login when any role of the user has IdRoli 1. Most checks then return an
        /// allowed result at once, and the query builders return null, meaning no filter.
        /// </summary>
        bool IsBuiltInAdmin = false;

        /// <summary>
        /// Reloads the role rows and the user record through LoadUserPermissions without a new
        /// login. On error only the error is passed on and all cached state stays as it was. On
        /// success every cache derived from dostepyRol or funkcjonalnosciRol is dropped so the next
        /// checks recompute. The dictionaries built by ReadElements are kept.
        /// </summary>
        internal void BeginReloadUserPermissions(AsyncHandler finished)
        {
            LoadUserPermissions cmd = new LoadUserPermissions();
            // The command is keyed by the current user's id, so login must have set currentUser
            // before this is called.
            cmd.idUzytkownika = currentUser.IdUzytkownika;
            cmd.BeginExecute(delegate(object o, AsyncArgs<LoadUserPermissions> e)
            {
                if (e.Error != null)
                {
                    finished(this, new AsyncArgs() { Error=e.Error});
                    return;
                }
                dostepyRol = e.Key.DostepyRolUzytkownika;
                funkcjonalnosciRol = e.Key.FunkcjonalnosciRolUzytkownika;
                currentUser = e.Key.Uzytkownik;
                // Each of these caches was filled from the old role rows. Keeping any of them
                // would keep answering with the old permissions.
                cachedPermissions = new DictionaryCascade<string, string, AccessResult>();
                funcAccess.Clear();
                conditionalContextAccess.Clear();
                conditionalPropertyAccess.Clear();
                hasConditionalContextAccess = null;
                hasConditionalPropertyAccess = null;
                _HasAllAllow = null;
                finished(this, AsyncArgs.Empty);
            });
        }

        /// <summary>
        /// Written by the login callback and read after the yield in BeginLoginSequence and in
        /// BeginLogin's OnFinished handler to choose the outcome.
        /// </summary>
        LoginUserCommand.LoginResult LoginResult = 0;

        /// <summary>
        /// SQL template for BeginGetServiceToken. {0} is the login name with quotes already
        /// doubled, {1} is the where part from QueryHelper.GetDecryptWherePart. The query hashes
        /// the creation date cast to int, plus the user id, plus the sysobjects id of the
        /// uprUzytkownik table, and returns the absolute value modulo 1000000, so the result is
        /// below 1000000.
        /// </summary>
        string cmdSvcToken = "select abs(cast(HashBytes('md4',cast(cast (datautworzenia as int) + IdUzytkownika + (select id from sysobjects where name = 'uprUzytkownik') as varchar )) as integer)) %1000000 from uprUzytkownik where login ='{0}' and {1}";

        /// <summary>
        /// Functionality name mapped to the lowest IdTypuZabronienia found among the user's role
        /// rows, or 10000 when no row has one. CanAccessFunctionality and GetFunctionalityAccess
        /// both fill and read it.
        /// </summary>
        Dictionary<string, int> funcAccess = new Dictionary<string, int>();
        Dictionary<int, List<int>> subContexts = new Dictionary<int, List<int>>();

        /// <summary>
        /// Rebuilds every lookup dictionary from the raw collections. The collections must be
        /// assigned first, as BeginLoginSequence does just before calling this. It also opens a new
        /// access log file and then builds the context-to-actions index.
        /// </summary>
        public void ReadElements()
        {
            contextsDictionary = new DictionaryMultiIndex<string,int,uprKontekst>();
            actionsDictionary = new DictionaryMultiIndex<string,int,uprAkcja>();
            interContextActionsDict = new ExtendedDictionary<string, List<string>>();
            wlasciwosciDict = new Dictionary<int,uprWlasciwoscKontekstu>();
            wlasciwosciKontekstowDict = new DictionaryCascade<string, string, uprWlasciwoscKontekstu>();
            zestawyDict = new Dictionary<int, uprZestawDanych>();
            funkcjonalnosciDict = new DictionaryMultiIndex<string, int, depFunkcjonalnosc>();
            
            foreach (uprKontekst k in contexts)
                contextsDictionary.Set(k.Nazwa, k.IdKontekstu, k);

            foreach (uprAkcja a in actions)
                actionsDictionary.Set(a.Nazwa, a.IdAkcji, a);

            foreach (depFunkcjonalnosc f in funkcjonalnosci)
                funkcjonalnosciDict.Set(f.Nazwa, f.IdFunkcjonalnosci, f);

            uprKontekst parentContext;

            // GetByIndex2 looks the property's context up by id. A property of an unknown context
            // is skipped, so it cannot be found by name or by id.
            foreach (uprWlasciwoscKontekstu w in properties)
            {
                parentContext = contextsDictionary.GetByIndex2(w.IdKontekstu.Value);
                if (parentContext == null) continue;
                wlasciwosciKontekstowDict.Set(parentContext.Nazwa, w.Nazwa, w);
                wlasciwosciDict[w.IdWlasciwosci] = w;
            }

            foreach (uprZestawDanych z in zestawyDanych)
                zestawyDict[z.IdZestawuDanych] = z;

            // The log file sits in a Logs folder under the application start-up path, named with
            // the start time down to the minute.
            logService = new LogService(GinaCoreService.Instance, Application.StartupPath+"\\Logs\\AccessLog "+DateTime.Now.ToString("yyyy-MM-dd HHmm")+".txt", 0);
            GinaCoreService.Instance.Disposed += Instance_Disposed;
            // Runs last because it resolves the ids in interContextActions through the context and
            // action dictionaries built above.
            MakeInterContextActionsDict();
        }

        void CurrentDomain_UnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            Cops.Ui.MsgException(e.ExceptionObject as Exception);
        }

        void Instance_Disposed()
        {
        }

        /// <summary>
        /// Records a scope's context name and action name when they are not loaded. A scope with no
        /// context name is ignored entirely, and its action is not recorded either.
        /// </summary>
        void AddScopeToDictionary(Scope scope)
        {
            if (scope.PermissionContextName == null) return;

            if (contextsDictionary.GetByIndex1(scope.PermissionContextName) == null)
            {
                missedContexts[scope.PermissionContextName] = true;
            }

            TryAddAction(scope.PermissionActionName);
        }

        /// <summary>
        /// Creates and saves a new row linking the given context and action.
        /// </summary>
        void TryAddInterContextAction(uprKontekst context, uprAkcja action)
        {
            var ica = uprInterKontekstAkcja.New();
            ica.IdAkcji = action.IdAkcji;
            ica.IdKontekstu = context.IdKontekstu;
            ica.Save();
        }

        /// <summary>
        /// Returns the loaded action of that name, or null. A name that is not loaded is remembered
        /// in missedActions; a null name is neither looked up nor recorded.
        /// </summary>
        uprAkcja TryAddAction(string name)
        {
            if (name == null) return null;

            uprAkcja action = actionsDictionary.GetByIndex1(name);
            if (action == null)
            {
                missedActions[name] = true;
                return null;
            }

            return action;
        }

        /// <summary>
        /// Business-object contexts are localized by their short type name. For "My.App.BO.Invoice"
        /// the text after the first ".BO." is "Invoice", which is looked up under
        /// "BusinessTypeNameN". Any other name is looked up as is under "PermissionContext".
        /// </summary>
        public string GetLocalizationForContextName(string permissionContextName)
        {
            if (permissionContextName.Contains(".BO."))
            {
                string shortTypeName = permissionContextName.Substring(permissionContextName.IndexOf(".BO.") + 4);
                return Cops.Localization.LocalizeString("BusinessTypeNameN", shortTypeName);
            }
            else
            {
                return Cops.Localization.LocalizeString("PermissionContext", permissionContextName);
            }
        }

        public void MsgCantAccess(string contextName, string actionName)
        {
            new MsgBox() { MessageText = GetCantAccessString(contextName, actionName), BoxType = MsgBoxType.Warning }.Show();
        }

        /// <summary>
        /// The message is Scope.lkCantAccess filled with the localized context name and the
        /// localized action name.
        /// </summary>
        public string GetCantAccessString(string contextName, string actionName)
        {
            return Scope.lkCantAccess.Localize(Cops.Permissions.GetLocalizationForContextName(contextName),
                                Cops.Localization.LocalizeString("PermissionAction", actionName));
        }

        /// <summary>
        /// A denial by functionality has Functionality set and gets the functionality message. Any
        /// other denial is described by its context and action.
        /// </summary>
        public string GetCantAccessString(AccessResult res)
        {
            if (res.Functionality != null)
            {
                return Scope.lkCantAccessFunctionality.Localize(Cops.Localization.LocalizeString("FunctionalityName", res.Functionality));
            }
            else
                return Scope.lkCantAccess.Localize(
                  Cops.Permissions.GetLocalizationForContextName(res.ContextName), 
                  Cops.Localization.LocalizeString("PermissionAction", res.ActionName));
        }

        public Exception GetCantAccessException(string contextName, string actionName)
        {
            return new Exception(GetCantAccessString(contextName, actionName));
        }

        public Exception GetCantAccessException(AccessResult res)
        {
            return new Exception(GetCantAccessString(res));
        }

        public void MsgCantAccess(AccessResult res)
        {
            new MsgBox() { MessageText = GetCantAccessString(res), BoxType = MsgBoxType.Warning }.Show();
        }

        public bool HasContext(string contextName)
        {
            if (contextName == null) return false;
            return (contextsDictionary.GetByIndex1(contextName) != null);
        }

        /// <summary>
        /// Tells whether the action is registered for the context. An empty or null context or
        /// action name counts as registered. A name that is not loaded counts as not registered.
        /// </summary>
        public bool HasAction(string contextName, string actionName)
        {
            if (actionName == null || actionName == "") return true;
            if (contextName == null || contextName == "") return true;
            uprKontekst context = contextsDictionary.GetByIndex1(contextName);
            uprAkcja action = actionsDictionary.GetByIndex1(actionName);

            if (context == null || action == null)
                return false;

            int ctxId = context.IdKontekstu;

            // The first call while the list is not loaded starts a background load and answers
            // false at once. Later calls answer from the loaded list. A failed load leaves the
            // list null, so the next call tries again.
            if (interContextActions == null)
            {
                // Pobieranie wywołane bezpośrednio z Enter-a nie można poczekać
                EventHandler<DataPortalResult<uprInterKontekstAkcjas>> handler = delegate(object oz, DataPortalResult<uprInterKontekstAkcjas> ez)
                           {
                               if (ez.Error == null)
                               {
                                   interContextActions = ez.Object;
                               }
                           };

                uprInterKontekstAkcjas.BeginGet(handler);
                return false;
            }
            else
            {
                // Any row with both ids equal gives true.
                var res = from i in interContextActions
                          where i.IdKontekstu == ctxId && i.IdAkcji == action.IdAkcji
                          select i;
                if (res.Count() == 0) return false;
                return true;
            }
        }

        public AccessResult CanAccess()
        {
            return AccessResult.Allowed;
        }

        /// <summary>
        /// For single-object view scopes the object itself is checked. Scopes other than inserts
        /// first need Read on the object, then the scope's own action unless that is Read or
        /// Create. For example an edit scope with "Update" checks Read, then Update, while an
        /// insert scope with "Create" returns Allowed without looking at the object. Every other
        /// scope is checked only at context and action level through CheckAccess.
        /// </summary>
        public AccessResult CanAccess(Scope scope)
        {
            AddScopeToDictionary(scope);

            if (logService.IsLogging)
            {
                logService.Append(String.Format("Scope: {0} ", scope.PermissionText));
                logService.AppendFormat("   PermissionContext: {0}, Action: {1}", scope.PermissionContextName, scope.PermissionActionName);
            }

            // sbvScope.ObjectToEditPermissionInfo may carry precomputed _zd_ columns that are read
            // before the object's own properties.
            SingleBusinessViewScope sbvScope = scope as SingleBusinessViewScope;

            if (sbvScope != null)
            {
                AccessResult parRes = AccessResult.Allowed;
                if (! (scope is InsertScope))
                { 
                    parRes = CanAccessObjectOrArray(scope.PermissionContextName, "Read", sbvScope.ObjectToEdit, sbvScope.ObjectToEditPermissionInfo, false);
                    if (!parRes.Can) return parRes;
                }

                if (scope.PermissionActionName != "Read" && scope.PermissionActionName != "Create")
                    parRes = CanAccessObjectOrArray(scope.PermissionContextName, scope.PermissionActionName, sbvScope.ObjectToEdit, sbvScope.ObjectToEditPermissionInfo, false);

                return parRes;

            }
            else
                return CheckAccess(scope.PermissionContextName, scope.PermissionActionName);
        }

        public AccessResult CanAccessType(Type type, string actionName)
        {
            return CheckAccess(type.FullName, actionName);
        }

        public AccessResult CanAccessType<T>(string actionName)
        {
            return CheckAccess(typeof(T).FullName, actionName);
        }

        public AccessResult CanAccessContext(string contextName, string actionName)
        {
            return CheckAccess(contextName, actionName);
        }

        /// <summary>
        /// Collects, for one data set, whether any role row granted it and whether any denied it.
        /// CheckAccess grants through a data set only when Allow is set and Deny is not.
        /// </summary>
        class UprPair
        {
            public bool Allow;
            public bool Deny;

            public void AssignUprawnienie(int idUprawnienia)
            {
                // Only 1 counts as a grant. Every other value, 2 included, counts as a denial.
                if (idUprawnienia == 1)
                    Allow = true;
                else
                    Deny = true;
            }
        }

        public class IntResult
        {
            public int Result { get; set; }
        }

        /// <summary>
        /// Same two-step check as for single-object view scopes, but the Read step passes no
        /// permission info, so it reads the object's own properties. Only the action step gets
        /// permissionInfo and its precomputed _zd_ columns.
        /// </summary>
        public AccessResult CanAccess(Scope scope, SELTENIX.Core.Interfaces.IBusinessElement businessObject, object permissionInfo)
        {
            if (IsBuiltInAdmin) return AccessResult.AllowedAdmin;

            AddScopeToDictionary(scope);


            if (logService.IsLogging)
            {
                logService.Append(String.Format("Scope: {0} object: {1}", scope.PermissionText, businessObject));
            }

            if (! (scope is InsertScope))
            {
                AccessResult res = CanAccessObjectOrArray(scope.PermissionContextName, "Read", businessObject, null, false);
                if (!res.Can) return res;
            }
            if (scope.PermissionActionName != "Read" && scope.PermissionActionName != "Create")
                return CanAccessObjectOrArray(scope.PermissionContextName, scope.PermissionActionName, businessObject,  permissionInfo, false);
            else
                return AccessResult.Allowed;
        }

        /// <summary>
        /// Checks each PermissionsAttribute of the command in order and returns the first denial. A
        /// scope without a context name, or a command without attributes, is allowed with a cause
        /// naming the missing part.
        /// </summary>
        public AccessResult CanAccess(Scope scope, CommandObject commandObject, object dataObject, object permissionInfo)
        {

            if (IsBuiltInAdmin) return AccessResult.AllowedAdmin;

            AddScopeToDictionary(scope);

            string defaultContext = scope.PermissionContextName;
            if (defaultContext == null) return AccessResult.AllowedContextMissing;
            if (commandObject.Permissions == null) return AccessResult.AllowedPermissionsNotDefined;

            foreach (PermissionsAttribute pa in commandObject.Permissions)
            {
                // An attribute naming its own context is checked against that context without the
                // scope's data object or permission info, because those belong to the scope's
                // context.
                string contextName = pa.Context != null ? pa.Context : defaultContext;
                object dataObj = pa.Context != null ? null : dataObject;
                object permInfo = pa.Context != null ? null : permissionInfo;

                AccessResult res;
                if (pa.Action != "Create")
                {
                    res = CanAccessObject(contextName, pa.Action, dataObj, permInfo);
                    if (!res.Can) return res;
                }
                else
                {
                    // zawsze przy create sprawdzamy czy jest appoiwednie uprawnienie, nie obiekt
                    res = CanAccessContext(contextName, pa.Action);
                    if (!res.Can) return res;
                }

                // With PropertyName set, access is tested as if the data had that property value.
                // If ContextPropertyName is set as well, the test runs against that context
                // property, with the scope's action as the context action and the attribute's
                // action as the property action.
                if (pa.PropertyName != null)
                {
                    if (pa.ContextPropertyName == null)
                    {
                        res = CanAccessContextWhenPropValues(contextName, pa.Action, new PropVal(pa.PropertyName, pa.PropertyValue));
                        if (!res.Can) return res;
                    }
                    else
                    {
                        res = CanAccessContextPropertyWhenPropValues(contextName, scope.PermissionActionName, 
                            pa.Action, pa.ContextPropertyName, new PropVal(pa.PropertyName, pa.PropertyValue));
                        if (!res.Can) return res;
                    }
                }
                else if (pa.ContextPropertyName!= null)
                {
                    object obj = null;
                    object perminfo = null;
                    if (scope.DataSet != null)
                    {
                        obj = scope.DataSet.Current;
                        perminfo = scope.DataSet.CurrentPermissionInfo;
                    }
                    res = CanAccessObjectProperty(contextName, null, pa.Action, pa.ContextPropertyName, obj, perminfo);
                    if (!res.Can) return res;
                }
            }
            // Reached only when no attribute returned a denial.
            return AccessResult.Allowed;
        }

        /// <summary>
        /// Returns {read, write}. Write is checked first. A Write property check already requires
        /// Read, so read is checked separately only when write is denied. For example write denied
        /// and read allowed gives {true, false}.
        /// </summary>
        public bool[] CanAccessObjectProperty(string contextName, string propertyNameToAccess, object obj, object permissionInfo)
        {
            if (IsBuiltInAdmin) return yesRes;

            bool[] res = new bool[] { true, true };
            
            res[1] = CanAccessObjectProperty(contextName, null, "Write", propertyNameToAccess, obj, permissionInfo).Can;
            if (!res[1])
                res[0] = CanAccessObjectProperty(contextName, null, "Read", propertyNameToAccess, obj, permissionInfo).Can;

            return res;
        }

        /// <summary>
        /// Login steps run as an iterator. Each yield return 1 pauses until ape.AssignResult is
        /// called from the data portal callback, and a yield break ends the sequence. After a
        /// successful login it stores the loaded collections, indexes them, sets the current user,
        /// session and admin flag, and marks the service initiated.
        /// </summary>
        IEnumerable<int> BeginLoginSequence(IUserCredentials credentials, AsyncProcessingExecutor ape)
        {
            LoginUserCommand luc;

            isServiceLogin = false;

            uprUzytkownik user = null;
            uprInterRolaUzytkowniks userRolas = null;
            StandardSession session = null;

            luc = new LoginUserCommand();
            luc.UserName = credentials.Name;
            // Other credential types send only the user name.
            if (credentials is IUserPasswordCredentials)
            {
                luc.UserPassword = (credentials as IUserPasswordCredentials).Password;
            }
            luc.DeviceName = Environment.MachineName;
            luc.CmdType = LoginUserCommand.CommandType.Login;

            // AssignResult is called on success and on failure alike, so the iterator always
            // resumes after the yield below.
            DataPortal.BeginExecute<LoginUserCommand>(luc, delegate(object o, DataPortalResult<LoginUserCommand> ev)
            {
                if (ev.Error == null)
                {
                    LoginResult = ev.Object.Result;
                    if (LoginResult == LoginUserCommand.LoginResult.Ok)
                    {
                        user = ev.Object.LoggedUser;
                        session = ev.Object.CreatedSession;
                        luc = ev.Object;
                        isServiceLogin = ev.Object.isService;
                    }
                }
                ape.AssignResult(ev);
            });
            yield return 1;

            // A portal error or any result other than Ok ends the sequence. BeginLogin's
            // OnFinished then reads the error or LoginResult.
            if (ape.GetFirstError() != null)
                yield break;

            if (LoginResult != LoginUserCommand.LoginResult.Ok)
                yield break;

            // These collections come with the login command and must be assigned before
            // ReadElements indexes them.
            contexts = luc.Konteksty;
            actions = luc.Akcje;
            properties = luc.Wlasciwosci;
            zestawyDanych = luc.ZestawyDanych;
            funkcjonalnosci = luc.Funkcjonalnosci;
            interContextActions = luc.Icas;

            ReadElements();

            currentUser = user;
            userRolas = user.InterRolaUzytkowniks;
            // A user with an empty role list gets an error result, which BeginLogin reads through
            // GetFirstError. The rest of the sequence still runs.
            if (userRolas != null && userRolas.Count == 0)
            {
                ape.AssignResult(new AsyncArgs { Error = new Exception("Użytkownik nie ma uprawnień do korzystania z systemu") });
            }
            else
            {
                foreach (uprInterRolaUzytkownik r in userRolas)
                {
                    // Any single role with id 1 is enough to make the user the built-in admin.
                    if (r.IdRoli == 1)
                    {
                        IsBuiltInAdmin = true;
                    }
                }
            }

            dostepyRol = luc.DostepyRolUzytkownika;
            funkcjonalnosciRol = luc.FunkcjonalnosciRolUzytkownika;

            // The session is initialized before it becomes Sessions.Current.
            Cops.Core.AppShown += new Action(Core_AppShown);
            session.InitClientSide();
            Sessions.Current = session;
            ((StandardUser)session.User).BeginSaveFunc = delegate(AsyncHandler finished)
            {
                ExecuteDataSetQuery cmd = new ExecuteDataSetQuery(
                                    String.Format("update uprUzytkownik set Nazwa = '{0}' where IdUzytkownika = {1}",
                                    (session.User.UserName ?? "").Replace("'", "''"), session.User.UserId));
                cmd.BeginExecute(delegate(object o, DataPortalResult<ExecuteDataSetQuery> e)
                {
                    finished(session.User, new AsyncArgs() { Error = e.Error });
                });
            };

            this.Initiated = true;
        }

        /// <summary>
        /// Registers this service as the IPermissionsProvider before anything else. With no
        /// credentials the handler is called later through Sync.SyncDelayed with CanEnter false.
        /// Otherwise the login sequence runs and OnFinished decides the outcome: an error gives
        /// CanEnter false with that error, a wrong name or password gives CanEnter false with its
        /// own message, and any other case continues in TriggerAA.
        /// </summary>
        public void BeginLogin(IUserCredentials credentials, EventHandler<LoginEventArgs> handler)
        {
            Ops.SetService<IPermissionsProvider>(this);

            if (credentials == null)
            {
                Sync.SyncDelayed = delegate()
                    {
                        LoginEventArgs lea = new LoginEventArgs { CanEnter = false };
                        handler(this, lea);
                    };
            }
            else
            {
                AsyncProcessingExecutor ape = new AsyncProcessingExecutor("PermissionsService.Login");
                ape.OnFinished += delegate(object o, EventArgs e)
                {
                    Exception ex = ape.GetFirstError();
                    if (ex == null)
                    {
                        if (LoginResult == LoginUserCommand.LoginResult.IncorrectUserOrPassword)
                        {
                            ex = new Exception("Nieprawidłowa nazwa użytkownika lub błędne hasło");

                            handler(this, new LoginEventArgs() { CanEnter = false, Error = ex});
                        }
                        else
                        {
                            TriggerAA(handler);
                        }

                    }
                    else
                    {
                        handler(this, new LoginEventArgs() { CanEnter = false, Error = ex });
                    }
                };
                ape.BeginExec(BeginLoginSequence(credentials, ape));
            }
        }

        /// <summary>
        /// Copied from the login command's isService flag and passed on as
        /// LoginEventArgs.ServiceLogin.
        /// </summary>
        bool isServiceLogin;

        /// <summary>
        /// Runs the cmdSvcToken query for the given login name. The first column of the first row
        /// is returned as a string, and an empty result gives an error instead.
        /// </summary>
        public void BeginGetServiceToken(string userName, AsyncHandler<string> finished)
        {
            string sql = String.Format(cmdSvcToken, (userName ?? "").Replace("'", "''"), QueryHelper.GetDecryptWherePart());
            ExecuteDataSetQuery cmd = new ExecuteDataSetQuery(sql);
            cmd.BeginExecute(delegate(object o, DataPortalResult<ExecuteDataSetQuery> e)
            {
                if (e.Error == null)
                {
                    if (e.Object.DataSet.Tables[0].Rows.Count == 0)
                        finished(this, new AsyncArgs<string>() { Error = new Exception("Nieprawidłowy użytkownik") });
                    else
                        finished(this, new AsyncArgs<string>() { Key = e.Object.DataSet.Tables[0].Rows[0][0].ToString() });
                }
                else
                {
                    finished(this, new AsyncArgs<string>() { Error = e.Error });
                }
            });
        }

        /// <summary>
        /// Checks the credentials without logging in or loading anything. CanEnter is true only for
        /// the four listed statuses, and a portal error reports the status as Invalid.
        /// </summary>
        public void BeginCheckUser(IUserCredentials userCredentials, EventHandler<LoginEventArgs> handler)
        {
            CheckUserCommand cmd = new CheckUserCommand();
            cmd.UserName = userCredentials.Name;
            if (userCredentials is IUserPasswordCredentials)
            {
                cmd.UserPassword = (userCredentials as IUserPasswordCredentials).Password;
            }

            DataPortal.BeginExecute<CheckUserCommand>(cmd, delegate(object o, DataPortalResult<CheckUserCommand> e)
                    {
                        bool canEnter = false;
                        if (e.Error == null)
                            if (e.Object.LoginStatus == LoginStatusEnum.UserExistsDb || e.Object.LoginStatus == LoginStatusEnum.UserExistsActiveDirectory
                                || e.Object.LoginStatus == LoginStatusEnum.UserOK || e.Object.LoginStatus == LoginStatusEnum.UserAdmin)
                                canEnter = true;

                        LoginStatusEnum loginStatus = LoginStatusEnum.Invalid;
                        if (e.Error == null)
                            loginStatus = e.Object.LoginStatus;
                        
                        handler(this, new LoginEventArgs() { CanEnter = canEnter, LoginStatus = loginStatus, Error= e.Error});
                    });
        }

        /// <summary>
        /// With no AfterAuthorization subscribers, success is reported at once with the user's role
        /// ids, where a null role id becomes 0. Otherwise the subscribers run one after another,
        /// and the first error makes the login fail with CanEnter false. An exception from the
        /// caller's handler is tagged through Ops.AddCatchInfo and rethrown.
        /// </summary>
        void TriggerAA(EventHandler<LoginEventArgs> handler)
        {
            if (AfterAuthorization == null)
            {
                int[] userRoles = currentUser.InterRolaUzytkowniks.Select(uru => uru.IdRoli ?? 0).ToArray();
                try
                {
                    handler(this, new LoginEventArgs() { CanEnter = true, UserRoles = userRoles, ServiceLogin = isServiceLogin });
                }
                catch
                {
                    Ops.AddCatchInfo("Permissions.AA.Handler");
                    throw;
                }
            }
            else
            {
                AsyncProcessingExecutor ape = new AsyncProcessingExecutor("PermissionsService.ExecAfterAuthorization");
                ape.OnFinished += delegate(object o, EventArgs e)
                {
                    EventArgs args = ape.GetFirstErrorArgsOrEmpty();
                    if (Sync.GetError(args) != null)
                    {
                        try
                        {
                            handler(this, new LoginEventArgs() { CanEnter = false, Error = Sync.GetError(args) });
                        }
                        catch
                        {
                            Ops.AddCatchInfo("PermissionsService.AA.Handler");
                            throw;
                        }
                    }
                    else
                    {
                        int[] userRoles = currentUser.InterRolaUzytkowniks.Select(uru => uru.IdRoli ?? 0).ToArray();
                        try
                        {
                            handler(this, new LoginEventArgs() { CanEnter = true, UserRoles = userRoles, ServiceLogin = isServiceLogin });
                        }
                        catch
                        {
                            Ops.AddCatchInfo("PermissionsService.AA.Handler");
                            throw;
                        }
                    }
                };
                ape.BeginExec(ExecAfterAuthorizationHandlers(ape));
            }
        }

        /// <summary>
        /// Runs the AfterAuthorization subscribers one at a time. Each gets its own
        /// AsyncProcessingArgs whose FinishedAction hands the result to the executor, and the yield
        /// waits for that result. The loop stops after the first subscriber that reports an error.
        /// </summary>
        IEnumerator<int> ExecAfterAuthorizationHandlers(AsyncProcessingExecutor ape)
        {
            Delegate[] delegates = AfterAuthorization.GetInvocationList();
            AsyncProcessingHandler handler;

            for (int i = 0; i < delegates.Length; i++)
            {
                handler = (AsyncProcessingHandler)delegates[i];
                AsyncProcessingArgs apa = new AsyncProcessingArgs();
                apa.FinishedAction = delegate(AsyncProcessingArgs apa2) { ape.AssignResult(apa2); };
                handler(this, apa);
                yield return 1;
                if (Sync.GetError(ape.LastResultArgs) != null)
                    break;
            }
        }

        bool initiated;

        /// <summary>
        /// The setter ignores the assigned value: under the lock it only changes false to true, so
        /// once set the flag stays true.
        /// </summary>
        public bool Initiated { 
            get { return initiated; } 
                set 
                {
                    lock (lockerInitiated)
                    {
                        if (!initiated)
                        {
                            initiated = true;
                        }
                    }
                    
                }
        }

        /// <summary>
        /// Null before login; afterwards the current user's id as text.
        /// </summary>
        public string CurrentUserId
        {
            get { return currentUser == null ? null : currentUser.IdUzytkownika.ToString(); }
        }

        public string CurrentUserLoginName
        {
            get { return currentUser == null ? null : currentUser.Nazwa; }
        }

        object lockerInitiated = new object();

        public event AsyncProcessingHandler AfterAuthorization;

        /// <summary>
        /// Looks for the lowest IdTypuZabronienia among the role rows of the named functionality
        /// and caches it. A name that is not loaded is allowed and not cached. With no row the
        /// sentinel 10000 remains and access is allowed. A value of 1 denies, 2 allows only Read
        /// access, and any other value denies. For example rows with values 3 and 2 give 2, so Read
        /// is allowed and any other access type is denied.
        /// </summary>
        public AccessResult CanAccessFunctionality(string functionality, FunctionalityAccessEnum accessType)
        {
            if (IsBuiltInAdmin) return AccessResult.AllowedAdmin;

            int access;
            if (!funcAccess.TryGetValue(functionality, out access))
            {
                access = 10000;
                depFunkcjonalnosc fun = funkcjonalnosciDict.GetByIndex1(functionality);
                if (fun == null) return AccessResult.Allowed;

                IEnumerable<uprFunkcjonalnoscRoli> roleFunctionalities = funkcjonalnosciRol.Where(fr => fr.IdFunkcjonalnosci == fun.IdFunkcjonalnosci);
                foreach (uprFunkcjonalnoscRoli fr in roleFunctionalities)
                {
                    // The comparison is lifted over the nullable value, so a row with a null value
                    // never compares as lower and is skipped.
                    if (fr.IdTypuZabronienia < access)
                    {
                        access = fr.IdTypuZabronienia.Value;
                        if (access == 1)
                            break;
                    }
                }
                funcAccess[functionality] = access;
            }

            if (access == 10000)
                return AccessResult.Allowed;
            else if (access == 1)
                return new AccessResult() { Functionality = functionality };
            else if (access == 2 && accessType == FunctionalityAccessEnum.Read)
                return AccessResult.Allowed;
            else
                return new AccessResult() { Functionality = functionality };
        }

        /// <summary>
        /// Uses the same cache as CanAccessFunctionality but maps it differently: no row (10000)
        /// gives Full, 1 gives None, 2 gives Read, and any other value gives Full. A name that is
        /// not loaded gives Full and is not cached.
        /// </summary>
        public FunctionalityAccessEnum GetFunctionalityAccess(string functionality)
        {
            int access;
            if (!funcAccess.TryGetValue(functionality, out access))
            {
                access = 10000;
                depFunkcjonalnosc fun = funkcjonalnosciDict.GetByIndex1(functionality);
                if (fun == null) return FunctionalityAccessEnum.Full;

                IEnumerable<uprFunkcjonalnoscRoli> roleFunctionalities = funkcjonalnosciRol.Where(fr => fr.IdFunkcjonalnosci == fun.IdFunkcjonalnosci);
                foreach (uprFunkcjonalnoscRoli fr in roleFunctionalities)
                {
                    if (fr.IdTypuZabronienia < access)
                    {
                        access = fr.IdTypuZabronienia.Value;
                        if (access == 1)
                            break;
                    }
                }
                funcAccess[functionality] = access;
            }

            if (access == 10000)
                return FunctionalityAccessEnum.Full;
            else if (access == 1)
                return FunctionalityAccessEnum.None;
            else if (access == 2)
                return FunctionalityAccessEnum.Read;
            else
                return FunctionalityAccessEnum.Full;
        }

        /// <summary>
        /// Raw collections assigned in BeginLoginSequence and indexed by ReadElements.
        /// interContextActions can later be replaced by the background loads in HasAction and
        /// Core_AppShown.
        /// </summary>
        Dictionary<int, uprZestawDanych> zestawyDict;
        uprInterKontekstAkcjas interContextActions;
        uprKonteksts contexts;
        uprAkcjas actions;
        uprWlasciwoscKontekstus properties;
        depFunkcjonalnoscs funkcjonalnosci;
        uprZestawDanychs zestawyDanych;

        /// <summary>
        /// The logged-in user; also replaced by BeginReloadUserPermissions.
        /// </summary>
        internal uprUzytkownik currentUser;

        uprAkcja _ReadAction;

        /// <summary>
        /// Looks up "Read" on first use. While no such action is loaded it stays null and is looked
        /// up again on the next call.
        /// </summary>
        uprAkcja ReadAction
        {
            get
            {
                if (_ReadAction == null) _ReadAction = actionsDictionary.GetByIndex1("Read");
                return _ReadAction;
            }
        }

        /// <summary>
        /// The World and Mobile variants get null, meaning no permission filter. All others go on
        /// to the overload below with no single uid.
        /// </summary>
        public IQueryItem GetPermissionsQueryItem(string typeName, string queryUidColumnName, string actionName, string permissionContextPropertyName,
            bool MakeInClause, bool IncludeZdColumns)
        {
            if (Ops.VersionInfo.ApplicationVariant == AppVariantEnum.World || Ops.VersionInfo.ApplicationVariant == AppVariantEnum.Mobile)
                return null;
            else
                return GetPermissionsQueryItem(typeName, queryUidColumnName, actionName, permissionContextPropertyName, null, MakeInClause, IncludeZdColumns);
        }
        

        bool? _HasAllAllow;

        /// <summary>
        /// Cached until reload. True for the built-in admin, otherwise true when the first role row
        /// with context id 1 and action id 1 has IdUprawnienia 1. Only that first row is looked at.
        /// </summary>
        bool HasAllAllow
        {
            get
            {
                if (IsBuiltInAdmin) return true;
                if (!_HasAllAllow.HasValue)
                {
                    uprDostepRoli inter = dostepyRol.Where(d => (d.IdKontekstu == 1 && d.IdAkcji == 1)).FirstOrDefault();
                    _HasAllAllow = inter != null ? inter.IdUprawnienia == 1 : false;
                }

                return _HasAllAllow.Value;
            }
        }

        /// <summary>
        /// Builds the WHERE fragment, and optionally _zd_N flag columns, that limit rows of one
        /// type to what the user may reach. Null means no filter: admin, or an unknown type,
        /// context, action or property. Conditions that must all hold go into sb; grants that are
        /// alternatives go into sb2 and are ORed. With MakeInClause, data sets become uid IN or NOT
        /// IN subqueries; without it, their filter is inlined.
        /// </summary>
        public IQueryItem GetPermissionsQueryItemForOneType(string typeName, string queryUidColumnName, string actionName, string permissionContextPropertyName, object uid,
            bool MakeInClause, bool IncludeZdColumns)
        {
            if (IsBuiltInAdmin) return null;

            if (queryUidColumnName == null)
            {
                // With no uid column given, it is built from the short type name and the factory's
                // uid column. For "My.App.BO.Invoice" with UidColumnName "Id" this gives
                // "[Invoice].Id".
                IFreeQueryProvider fqp = Ops.BusinessObjectFactories.GetByIndex2(typeName) as IFreeQueryProvider;
                if (fqp == null) return null;

                queryUidColumnName = "[" + typeName.Substring(typeName.LastIndexOf(".") + 1) + "]." + fqp.UidColumnName;
            }


            uprKontekst ctx = contextsDictionary.GetByIndex1(typeName);
            if (ctx == null) return null;

            uprAkcja action = null;

            // No action name means Read.
            if (actionName == null)
                action = ReadAction;
            else
                action = actionsDictionary.GetByIndex1(actionName);

            if (action == null) return null;

            // wyszukanie właściwości kontekstowej i niej uprawnień
            uprWlasciwoscKontekstu wlasciwosc = null;
            if (permissionContextPropertyName != null)
            {
                wlasciwosc = wlasciwosciKontekstowDict.Get(typeName, permissionContextPropertyName);
                if (wlasciwosc == null) return null;
            }

            IEnumerable<uprDostepRoli> drolas = null;

            try
            {
                // With a property, only rows for that property are taken, for any action; action
                // matching happens in the loop. Otherwise rows are sorted by IdUprawnienia
                // descending, so rows with 2 come before rows with 1 for the same data set.
                if (wlasciwosc != null)
                    drolas = dostepyRol.Where(i => (i.IdKontekstu == ctx.IdKontekstu || i.IdKontekstu == 1) && i.IdWlasciwosci == wlasciwosc.IdWlasciwosci);
                else
                    drolas = dostepyRol.Where(i => (i.IdKontekstu == ctx.IdKontekstu || i.IdKontekstu == 1)).OrderByDescending(d => d.IdUprawnienia);
            }
            catch (Exception ex)
            {
                throw;
            }

            SqlWhereBuilder sb = new SqlWhereBuilder();
            SqlWhereBuilder sb2 = new SqlWhereBuilder();
            Dictionary<int, string> columns = new Dictionary<int, string>();
 
            // A uid limits the result to one row. String uids are quoted with inner quotes
            // doubled; any other value is inserted through ToString.
            if (uid != null)
            {
                if (uid is string)
                    sb.AddWhere(queryUidColumnName + " = '" + uid.ToString().Replace("'", "''") + "'");
                else
                    sb.AddWhere(queryUidColumnName + " = " + uid.ToString());
            }

            uprDostepRoli isKontekst = null;

            Dictionary<int, bool> zestIds = new Dictionary<int, bool>();

            // Set when a row without data set or property grants this action. The final WHERE then
            // ignores every alternative in sb2.
            bool mozeTylkoJedenZRuzki = false;

            // With no role rows at all there are two outcomes. With MakeInClause only rows whose
            // uid is not in the type's own table pass; without it "0=1" matches nothing.
            if (drolas.Any() == false)
            {
                // Brak jakichkolwiek dostępów
                if (MakeInClause)
                {
                    // Wszystkie wiersze nie należące do IN są dostępne                    
                    IBusinessObjectFactory bof = Ops.BusinessObjectFactories.GetByIndex2(typeName);
                    IFreeQueryProvider fqp = bof as IFreeQueryProvider;
                    if (fqp == null)
                        sb.AddWhere("0=1");
                    else
                    {
                        string uidProp = fqp.UidColumnName;
                        sb.AddWhere(queryUidColumnName + " not in (select " + uidProp + " from " + bof.FactorizedType.Name + ")");
                    }
                }
                else    // Jakiś prawdopodobnie nieprawidłowy stan -> niczego nie można
                    sb.AddWhere("0=1");

            }
            else
            {
                foreach (uprDostepRoli inter in drolas)
                {
                    uprZestawDanych zd = null;

                    // Rows pointing to a data set that is not loaded, or to one with no values,
                    // are skipped.
                    if (inter.IdZestawuDanych != null)
                    {
                        if (!zestawyDict.TryGetValue((int)inter.IdZestawuDanych, out zd))
                            continue;
                        if (zd.uprWartoscZestawuDanychs.Count == 0)
                            continue;
                    }

                    if (inter.IdZestawuDanych == null)
                    {
                        // Dostęp do właściwości bez zestawu danych
                        if (inter.IdWlasciwosci == null && (inter.IdAkcji == 1 || inter.IdAkcji == action.IdAkcji))
                        {
                            if (inter.IdUprawnienia == 1)
                            {
                                mozeTylkoJedenZRuzki = true;
                            }
                            else
                            {
                                sb.AddWhere(queryUidColumnName + " is null");
                            }
                        }
                        isKontekst = inter;
                    }
                    else
                    {
                        // A data-set row is applied when a property is being filtered or when the
                        // row itself is not for a property, and only for a matching action.
                        if ((wlasciwosc != null || inter.IdWlasciwosci == null) && (inter.IdAkcji == 1 || inter.IdAkcji == action.IdAkcji))
                        {
                            // A data set already met with IdUprawnienia 2 makes later rows for it
                            // be skipped. Thanks to the descending sort in the non-property case,
                            // that denial also hides any grant row for the same set.
                            if (zestIds.ContainsKey((int)inter.IdZestawuDanych)) continue;
                            if (inter.IdUprawnienia == 2) zestIds[(int)inter.IdZestawuDanych] = true;

                            // For a "CheckedUids" data set, the first value's Wartosc is a uid
                            // list placed inside IN. A grant adds "uid is null or uid in (list)"
                            // to sb2; a denial adds "uid is null or uid not in (list)" to sb. For
                            // list 5,7 denied: "X is null or X not in ( 5,7)".
                            if (zd.uprWartoscZestawuDanychs[0].Nazwa == "CheckedUids")
                            {
                                string cond = null;
                                if (inter.IdUprawnienia == 1)
                                {
                                    cond = queryUidColumnName + " is null or " + queryUidColumnName + " in ( " + zd.uprWartoscZestawuDanychs[0].Wartosc + ")";
                                    sb2.AddWhere(cond);
                                }
                                else
                                {
                                    cond = queryUidColumnName + " is null or "+ queryUidColumnName + " not in ( " + zd.uprWartoscZestawuDanychs[0].Wartosc + ")";
                                    sb.AddWhere(cond);
                                    // For the flag column, cond is switched back to plain
                                    // membership, so _zd_N is 1 when the row is in the set, for
                                    // grants and denials alike.
                                    cond = queryUidColumnName + " in ( " + zd.uprWartoscZestawuDanychs[0].Wartosc + ")";
                                }

                                // Each data set adds one "case when (...) then 1 else 0 end as
                                // _zd_N" column. CzyMoznaUzyskacDostepDoObiektuWedlugDostepuRoli
                                // reads these columns from permission info to skip evaluating the
                                // set again.
                                if (IncludeZdColumns)
                                {
                                    int idZd = 0;
                                    idZd = zd.IdZestawuDanych;
                                    if (!columns.ContainsKey(idZd))
                                        columns.Add(zd.IdZestawuDanych, " case when (" + cond + ") then 1 else 0 end as _zd_" + zd.IdZestawuDanych);
                                }
                            }
                            else
                            {
                                // Other data sets are rebuilt as a browser filter. Only filter
                                // specs with PermissionsVisible "True", "1" or "Only" are used,
                                // and the data set's values fill the filters by name.
                                FreeQuerySpecification spec =
                                                    Cops.Business.Defaults.FreeQueryBrowserSpecifications.GetByIndex2(typeName);

                                QueryingController qc = new QueryingController()
                                {
                                    BrowserSpecs = spec,
                                    acceptFilter =
                                        delegate(FilterSpec fs)
                                        {
                                            return fs.PermissionsVisible == "True" || fs.PermissionsVisible == "1" || fs.PermissionsVisible == "Only";
                                        }
                                };

                                qc.ScopedType = Ops.BoTypes[typeName];

                                List<IParamElement> filters = qc.MakeFilters();

                                List<SerializedParamValue> sgpVals = new List<SerializedParamValue>();
                                foreach (uprWartoscZestawuDanych w in zd.uprWartoscZestawuDanychs)
                                {
                                    sgpVals.Add(new SerializedParamValue { Name = w.Nazwa, Value = w.Wartosc, Use = true });
                                }

                                qc.AssignValues(sgpVals);

                                qc.MakeDataContext();

                                qc.MakeFreeQueryFilter(filters);

                                // As IN clauses, a grant adds "uid is null or uid in (ids)" to sb2
                                // and a denial adds a NOT IN to sb. Inline, a grant adds the
                                // condition to sb2 and a denial adds its negation to sb. An empty
                                // filter adds nothing.
                                if (MakeInClause)
                                {
                                    string subWhere = qc.MakeIdsQuery();
                                    if (!subWhere.IsNullOrEmpty())
                                    {
                                        if (inter.IdUprawnienia == 1)
                                            sb2.AddWhere(queryUidColumnName + " is null or " + queryUidColumnName + " in ( " + subWhere + ")");
                                        else
                                            sb.AddWhere(queryUidColumnName + " is null or " + queryUidColumnName + " not in ( " + subWhere + ")");

                                    }
                                }
                                else
                                {
                                    string subWhere = SqlQueryMaker.MakeWheres(qc.DataContext);
                                    if (!subWhere.IsNullOrEmpty())
                                    {
                                        if (inter.IdUprawnienia == 1)
                                            sb2.AddWhere("(" + subWhere + ")");
                                        else
                                            sb.AddWhere("(not ( " + subWhere + "))");
                                    }
                                }

                                // This flag column uses the data set's stored Filtr, not the
                                // filter just rebuilt.
                                if (IncludeZdColumns)
                                {
                                    int idZd = 0;
                                    idZd = zd.IdZestawuDanych;
                                    if (!columns.ContainsKey(idZd))
                                        columns.Add(zd.IdZestawuDanych, " case when (" + zd.Filtr + ") then 1 else 0 end as _zd_" + zd.IdZestawuDanych);
                                }
                            }
                        }
                        else
                        {
                            // ZdUprawnienia przypisane do kontekstu a nie właściwosci

                            if (IncludeZdColumns)
                            {
                                if (zd.uprWartoscZestawuDanychs[0].Nazwa == "CheckedUids")
                                {
                                    string cond = null;
                                    cond = queryUidColumnName + " in ( " + zd.uprWartoscZestawuDanychs[0].Wartosc + ")";
                                    int idZd = 0;
                                    idZd = zd.IdZestawuDanych;
                                    if (!columns.ContainsKey(idZd))
                                        columns.Add(zd.IdZestawuDanych, " case when (" + cond + ") then 1 else 0 end as _zd_" + zd.IdZestawuDanych);
                                }
                                else
                                {
                                    int idZd = 0;
                                    idZd = zd.IdZestawuDanych;
                                    if (!columns.ContainsKey(idZd))
                                        columns.Add(zd.IdZestawuDanych, " case when (" + zd.Filtr + ") then 1 else 0 end as _zd_" + zd.IdZestawuDanych);
                                }
                            }

                        }
                        isKontekst = inter;
                    }
                }
            }

            SimpleQueryAndContextItem iq = new SimpleQueryAndContextItem();

            // All flag columns are joined into one column list for the query.
            if (columns.Count > 0)
            {
                SqlInBuilder sbInColumns = new SqlInBuilder();
                foreach (string col in columns.Values)
                {
                    sbInColumns.Add(col);
                }
                iq.Columns = sbInColumns.Make();
            }

            string where = null;

            // With an unconditional grant, only the sb conditions apply. Otherwise grants from sb2
            // are ORed, and ANDed with sb when sb has conditions. For example a denied set A with
            // granted sets B and C gives "(not A) and (B or C)".
            if (mozeTylkoJedenZRuzki)
            {
                where = sb.MakeAnds();
            }
            else
            {
                if (sb2.Wheres.Count > 0)
                {
                    if (sb.Wheres.Count == 0)
                        where = sb2.MakeOrs();
                    else
                    {
                        sb.AddWhere(sb2.MakeOrs());
                        where = sb.MakeAnds();
                    }
                }
                else
                {
                    where = sb.MakeAnds();
                }
            }

            iq.Where = where;

            return iq;
        }

        /// <summary>
        /// Accepts a comma-separated list of type names. A single name, untrimmed, goes straight to
        /// GetPermissionsQueryItemForOneType. For "A, B" each trimmed name gets its own fragment;
        /// null or empty fragments are dropped and the rest are ORed, so a row passes if any type's
        /// rules let it through. Flag columns are not carried into the combined result.
        /// </summary>
        public IQueryItem GetPermissionsQueryItem(string typeNames, string queryUidColumnName, string actionName, 
            string permissionContextPropertyName, object uid, bool MakeInClause, bool IncludeZdColumns)
        {
            if (IsBuiltInAdmin) return null;

            string[] typeNamesArray = typeNames.Split(',');
            if (typeNamesArray.Length == 1)
                return GetPermissionsQueryItemForOneType(typeNames, queryUidColumnName, actionName, permissionContextPropertyName, uid,
                        MakeInClause, IncludeZdColumns);

            List<IQueryItem> qitems = new List<IQueryItem>();
            foreach (string itype in typeNamesArray)
            {
                string type = itype.Trim();
                IQueryItem qii = GetPermissionsQueryItemForOneType(type, queryUidColumnName, actionName, permissionContextPropertyName, uid,
                        MakeInClause, IncludeZdColumns);
                if (qii != null && ! qii.Where.IsNullOrEmpty())
                    qitems.Add(qii);
            }

            SqlWhereBuilder swb = new SqlWhereBuilder();

            foreach (IQueryItem qitem in qitems)
            {
                IQueryItem ii = qitem;
                swb.AddWhere(ii.Where);
            }

            return new SimpleQueryAndContextItem()
            {
                Where = swb.MakeOrs()
            };

        }

#region Public Methods

        /// <summary>
        /// When editing of system elements is switched on, the context-action links are reloaded in
        /// the background once the application is shown. A failed load keeps the previous list.
        /// HasAction sees the new list, but interContextActionsDict and icas are not rebuilt from
        /// it.
        /// </summary>
        private void Core_AppShown()
        {
            EventHandler<DataPortalResult<uprInterKontekstAkcjas>> handler = delegate(object oz, DataPortalResult<uprInterKontekstAkcjas> ez)
                       {
                           if (ez.Error == null)
                           {
                               interContextActions = ez.Object;
                           }
                       };

            if (editSysElements.Value)
            {
                uprInterKontekstAkcjas.BeginGet(handler);
            }
        }

        /// <summary>
        /// Context and action level check. Admin, empty names, and unknown context or action all
        /// end as allowed with their own cause. A pair not registered in icas is allowed and
        /// cached. Otherwise the role rows for this context or context 1, this action or action 1,
        /// and no property decide: none denies; any denial without data set denies; a grant without
        /// data set allows; else a data set with a grant and no denial allows; anything else
        /// denies. For example grant and denial on set 5 plus a grant on set 6 allows through set
        /// 6.
        /// </summary>
        AccessResult CheckAccess(string contextName, string actionName)
        {
            AccessResult res;

            {
                if (IsBuiltInAdmin) return AccessResult.AllowedAdmin;
                if (actionName == null || actionName == "") return AccessResult.AllowedActionMissing;
                if (contextName == null || contextName == "") return AccessResult.AllowedContextMissing;

                if (cachedPermissions.TryGetValue(contextName, actionName, out res))
                    return res;

                {
                    uprKontekst ctx = contextsDictionary.GetByIndex1(contextName);
                    uprAkcja action = actionsDictionary.GetByIndex1(actionName);

                    if (ctx == null) return AccessResult.AllowedContextNotExists;
                    if (action == null) return AccessResult.AllowedActionNotExists;

                    int ctxId = ctx.IdKontekstu;

                    if (!HasContextAction(ctxId, action.IdAkcji))
                    {
                        cachedPermissions.Set(contextName, actionName, AccessResult.AllowedICANotExists);
                        return AccessResult.AllowedICANotExists;
                    }

                    IEnumerable<uprDostepRoli> drolas =
                            dostepyRol.Where(i => ((i.IdKontekstu == ctxId ||
                                i.IdKontekstu == 1) &&
                                (i.IdAkcji == 1 || i.IdAkcji == action.IdAkcji) &&
                                i.IdWlasciwosci == null));

                    if (drolas.Count() == 0)
                    {
                        res = new AccessResult()
                               {
                                   ContextName = contextName,
                                   ActionName = actionName
                               };
                        cachedPermissions.Set(contextName, actionName, res);
                        return res;
                    }

                    bool allowFlag = false;

                    res = new AccessResult()
                               {
                                   ContextName = contextName,
                                   ActionName = actionName
                               };

                    AccessResult toCache = null;

                    ExtendedDictionary<int, UprPair> zestawySInow = new ExtendedDictionary<int, UprPair>();  // Key - zestaw, a wartosc -> jest on albo jakis allow albo jakis deanly
                    int canAllow = 0;


                    foreach (uprDostepRoli inter in drolas)
                    {
                        // A denial without data set ends the loop, and res, the denial, is what
                        // gets cached.
                        if (inter.IdUprawnienia == 2 && inter.IdZestawuDanych == null)
                        {
                            toCache = res;
                            break;
                        }

                        if (inter.IdZestawuDanych != null)
                        {
                            UprPair pair = zestawySInow.GetOrNew(inter.IdZestawuDanych.Value);
                            pair.AssignUprawnienie(inter.IdUprawnienia.Value);
                        }

                        if (inter.IdZestawuDanych == null && inter.IdUprawnienia == 1)
                            canAllow = 1;
                    }

                    if (toCache == null)
                    {
                        // mogą wystąpić tylko allowy albo tylko dostępy ze zbiorami - wygral Allow
                        // uprawnienie bez zestawu 'allow' wyganiają wszystkie deny
                        if (canAllow == 1)
                            toCache = AccessResult.Allowed;
                        else
                        {
                            // A data-set grant here only means some objects may be reached;
                            // CanAccessObjectOrArray then tests the object itself.
                            foreach (UprPair pair in zestawySInow.Values)
                            {
                                if (pair.Allow && !pair.Deny)
                                {
                                    toCache = AccessResult.Allowed;
                                    break;
                                }
                            }
                        }
                    }

                    if (toCache == null) toCache = res;

                    cachedPermissions.Set(contextName, actionName, toCache);
                    return toCache;
                }
            }
        }

        /// <summary>
        /// A null list is allowed. Each attribute is checked only at context and action level, and
        /// the first denial is returned.
        /// </summary>
        public AccessResult CanAccess(IEnumerable<PermissionsAttribute> iEnumerable)
        {
            if (iEnumerable == null)
                return AccessResult.Allowed;

            AccessResult res;
            foreach (PermissionsAttribute pa in iEnumerable)
            {
                res = CanAccess(pa);
                if (!res.Can) return res;
            }
            return AccessResult.Allowed;
        }

        /// <summary>
        /// An attribute without its own context reaches CheckAccess with no context name and is
        /// allowed with AllowedContextMissing.
        /// </summary>
        public AccessResult CanAccess(PermissionsAttribute pa)
        {
            return CanAccessContext(pa.Context, pa.Action);
        }


        /// <summary>
        /// The PropVal array stands in for the object, so data sets are matched against these name
        /// and value pairs.
        /// </summary>
        public AccessResult CanAccessContextWhenPropValues(string contextName, string actionName,
            params PropVal[] values)
        {
            if (IsBuiltInAdmin) return AccessResult.Allowed;

            return CanAccessObjectOrArray(contextName, actionName, values, null, true);
        }

        public AccessResult CanAccessContextPropertyWhenPropValues(string contextName, string contextActionName, string propertyActionName,
            string contextPropertyName, params PropVal[] values)
        {
            if (IsBuiltInAdmin) return AccessResult.Allowed;
            return CanAccessObjectProperty(contextName, contextActionName, propertyActionName, contextPropertyName, values, null, true);
        }

        /// <summary>
        /// The container is a comma-separated list whose entries are either a value or
        /// "value:suffix"; only the part before the first colon is compared. For "3:Open,5:Closed",
        /// "5" matches and "Open" does not. Nothing is trimmed, so " 5" does not equal "5".
        /// </summary>
        bool PropContainerContainsValue(string propContainer, string propValue)
        {
            string[] vals = propContainer.Split(',');
            foreach (string v in vals)
            {
                int iii = v.IndexOf(':');

                if (iii == -1)
                {
                    if (v == propValue)
                        return true;
                }
                else
                {
                    string v1 = v.Remove(iii);
                    if (v1 == propValue)
                        return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Returns the first entry whose name matches exactly, or null when none does.
        /// </summary>
        PropVal GetByName(PropVal[] vals, string name)
        {
            foreach (PropVal v in vals)
            {
                if (v.Name == name) return v;
            }
            return null;
        }

        public AccessResult CanAccessObject(string contextName, string actionName, object obj, object permissionInfo)
        {
            return CanAccessObjectOrArray(contextName, actionName, obj, permissionInfo, false);
        }

        /// <summary>
        /// Object-level check. The context and action check runs first and returns any denial.
        /// Results with cause IsAll, IsAdmin or AllowedByActionMissing are returned as they are,
        /// and World and Mobile variants are always allowed. A context with no business type in
        /// Ops.BoTypes, or no matching role rows, is allowed. Else the role rows for the context or
        /// context 1, and for the action or action 1, are weighed against the object.
        /// </summary>
        AccessResult CanAccessObjectOrArray(string contextName, string actionName, object obj,
                            object permissionInfo, bool isObjPropsArray)
        {
            if (IsBuiltInAdmin) return AccessResult.AllowedAdmin;

            if (actionName.IsNullOrEmpty()) return AccessResult.AllowedActionMissing;
            if (contextName.IsNullOrEmpty()) return AccessResult.AllowedContextMissing;

            AccessResult res = CanAccessContext(contextName, actionName);
            if (!res.Can) return res;

            if (res.GrantedCause == AccessGrantedCause.IsAll || res.GrantedCause == AccessGrantedCause.IsAdmin
                 || res.GrantedCause == AccessGrantedCause.AllowedByActionMissing) return res;

            if (Ops.VersionInfo.ApplicationVariant == AppVariantEnum.World || Ops.VersionInfo.ApplicationVariant == AppVariantEnum.Mobile)
                return AccessResult.Allowed;

            uprKontekst ctx = contextsDictionary.GetByIndex1(contextName);
            uprAkcja action = actionsDictionary.GetByIndex1(actionName);
            if (ctx == null) return AccessResult.AllowedContextNotExists;
            if (action == null) return AccessResult.AllowedActionNotExists;
            int ctxId = ctx.IdKontekstu;

            Type t = Ops.BoTypes.GetOrDefault(contextName);
            if (t == null)
                return AccessResult.Allowed;

            IEnumerable<uprDostepRoli> drolas =
                    dostepyRol.Where(
                    i => (i.IdKontekstu == ctxId || i.IdKontekstu == 1) && (i.IdAkcji == 1 || i.IdAkcji == action.IdAkcji) && i.IdWlasciwosci == null);

            if (drolas.FirstOrDefault() == null)
            {
                return AccessResult.Allowed;
            }

            bool canAccessByPos = false;
            bool deny = false;
            bool zdPresented = false;

            AccessResult currentAccess;

            // A denial without data set returns at once, in list order. A grant without data set
            // sets zdPresented, which in the end allows the object whatever its data sets say.
            // Data-set rows are tested only when there is an object: a failed denial set returns
            // its result, and a grant set marks a pass or a fail.
            foreach (uprDostepRoli inter in drolas)
            {
                if (inter.IdZestawuDanych == null)
                {
                    if (inter.IdUprawnienia == 2)
                    {
                        return new AccessResult() 
                        {
                            ContextName = contextName,
                            ActionName = actionName
                        };
                    }
                    else
                    {
                        zdPresented = true;
                        continue;
                    }

                }

                if (obj != null)
                {
                    currentAccess = CzyMoznaUzyskacDostepDoObiektuWedlugDostepuRoli(ctx, inter, obj, permissionInfo, isObjPropsArray, false);
                    // A denial set blocks only through a result whose Can is false. A null result
                    // means the row did not decide, and Allowed means the object is outside the
                    // set.
                    if (inter.IdUprawnienia == 2)
                    {
                        if (currentAccess != null && !currentAccess.Can)
                        {
                            currentAccess.ContextName = contextName;
                            currentAccess.ActionName = actionName;

                            return currentAccess; // prawo ze zbiorami denied 'n' 
                        }
                    }
                    else
                    {
                        // CzyMoznaUzyskacDostepDoObiektuWedlugDostepuRoli returns null only for
                        // IdUprawnienia 2, so a grant row always yields a result here.
                        if (!currentAccess.Can)
                            deny = true;
                        else canAccessByPos = true;
                    }
                }
            }

            // Allowed when any grant set passed, or when none failed, or when a grant without data
            // set exists. For example an object failing the only grant set, with no plain grant,
            // is denied.
            if (canAccessByPos)
            {
                return AccessResult.Allowed;
            }

            if (!deny || zdPresented)
            {
                return AccessResult.Allowed;
            }

            return new AccessResult()
            {
                ContextName = contextName,
                ActionName = actionName
            };
        }

        /// <summary>
        /// Tests one role row's data set against an object or a PropVal array. A row without data
        /// set grants or denies by IdUprawnienia. Otherwise the precomputed _zd_N flag is used when
        /// present. If not, "CheckedUids" sets compare the object's uid, and other sets compare the
        /// named properties. For a denial row a match gives a denial, and for a grant row a
        /// mismatch does.
        /// </summary>
        AccessResult CzyMoznaUzyskacDostepDoObiektuWedlugDostepuRoli(uprKontekst ctx, uprDostepRoli inter, object obj, object permissionInfo, bool isObjPropsArray, bool isForPropertyAccess)
        {
            try
            {
                if (inter.IdZestawuDanych == null)
                    return inter.IdUprawnienia == 1 ? AccessResult.Allowed : new AccessResult();

                object textObj = null;

                // Permission info is read in place of the object, because it can carry the _zd_N
                // columns built by GetPermissionsQueryItemForOneType.
                if (permissionInfo != null) textObj = permissionInfo;
                else
                    textObj = obj;


                if (inter.IdZestawuDanych != null && textObj != null && isObjPropsArray == false)
                {
                    string sz = "_zd_" + inter.IdZestawuDanych.ToString();
                    // The flag is 1 when the row lies in the data set. The value must be a boxed
                    // int, since the cast unboxes it directly.
                    if (textObj.HasProperty(sz))
                    {
                        // optymalistycznie wykonany zestaw danych
                        int zd = (int)(textObj.GetPropertyValue(sz));
                        if (zd == 1) return inter.IdUprawnienia == 2 ? new AccessResult() : AccessResult.Allowed;
                        return inter.IdUprawnienia == 2 ? AccessResult.Allowed : new AccessResult();
                    }
                }

                uprZestawDanych zestaw = zestawyDict[(int)inter.IdZestawuDanych];
                // An empty data set, or a first value without a property name, always allows.
                if (zestaw.uprWartoscZestawuDanychs.Count == 0) return AccessResult.Allowed;
                uprWartoscZestawuDanych wartosc = zestaw.uprWartoscZestawuDanychs[0];
                if (wartosc.PermissionPropertyName == null)
                {
                    return AccessResult.Allowed;
                }

                // A PropVal array has no uid, so uid lists always allow. Otherwise FindObjectUid
                // supplies the uid. In the list, a denial row denies and a grant row allows. Not
                // in the list, a denial row allows, while a grant row denies; with no uid found it
                // allows with cause AllowedByNotFoundItem.
                if (wartosc.Nazwa == "CheckedUids")
                {
                    if (isObjPropsArray == true)
                    {
                        return AccessResult.Allowed;
                    }

                    object uid = FindObjectUid(obj);

                    if (uid != null && PropContainerContainsValue(wartosc.Wartosc, uid.ToString()))
                    {
                        return inter.IdUprawnienia == 2 ? new AccessResult(wartosc.Nazwa) : AccessResult.Allowed;
                    }
                    else
                    {
                        return inter.IdUprawnienia == 2 ? AccessResult.Allowed : 
                            (uid == null ? AccessResult.AllowedByNotFoundItem : new AccessResult(wartosc.Nazwa));
                    }
                }

                // With several values, one mismatch or one match no longer settles the outcome
                // alone, as traced below.
                bool moreThanOne = zestaw.uprWartoscZestawuDanychs.Count > 1;


                // Values without a property name are skipped. A property not defined for the
                // context ends the check as AllowedByNotFoundItem.
                foreach (uprWartoscZestawuDanych w in zestaw.uprWartoscZestawuDanychs)
                {
                    if (w.PermissionPropertyName.IsNullOrEmpty()) continue;

                    uprWlasciwoscKontekstu wl = wlasciwosciKontekstowDict.Get(ctx.Nazwa, w.PermissionPropertyName);
                    if (wl == null)
                        {
                            return AccessResult.AllowedByNotFoundItem;
                        }

                    // Names missing from the array are skipped. With one value, a match lets a
                    // grant row allow and a denial row deny, and a mismatch does the opposite.
                    // With several values, a grant row allows on the first match and denies on the
                    // first mismatch, while a denial row never returns here and goes to the next
                    // value.
                    if (isObjPropsArray)
                    {
                        PropVal val = GetByName((PropVal[])obj, w.PermissionPropertyName);
                        if (val != null)
                        {
                            string s = val.Value.ToString();
                            if (PropContainerContainsValue(w.Wartosc, s))
                            {
                                if (! moreThanOne)
                                    return inter.IdUprawnienia == 1 ? AccessResult.Allowed : new AccessResult(wartosc.Nazwa);
                                else if (inter.IdUprawnienia == 1)
                                    return AccessResult.Allowed;
                            }
                            else
                            {
                                if (!moreThanOne)
                                    return inter.IdUprawnienia == 2 ? AccessResult.Allowed : new AccessResult(wartosc.Nazwa);
                                else if (inter.IdUprawnienia == 1)
                                    return new AccessResult(wartosc.Nazwa);
                            }

                        }
                        else
                        {
                            continue;
                        }
                    }
                    else
                    {
                        // On an object every value must match. The first mismatch makes a denial
                        // row allow and a grant row deny. A null property value counts as a
                        // mismatch.
                        object propVal = obj.GetPropertyValue(w.PermissionPropertyName);
                        if (propVal != null && PropContainerContainsValue(w.Wartosc, propVal.ToString()))
                        {
                            continue;
                        }
                        else
                            return inter.IdUprawnienia == 2 ? AccessResult.Allowed : new AccessResult(wartosc.Nazwa);
                    }
                }

                // jakby coś nie dopisało
                return inter.IdUprawnienia == 2 ? null : AccessResult.Allowed;
            }
            catch (Exception ex)
            {
                throw;
            }

        }

        /// <summary>
        /// The uid comes from IUid when the object has one. Otherwise a DataRowView is unwrapped to
        /// its row, and a DataRow gives its first column unless that is DBNull. Anything else gives
        /// null.
        /// </summary>
        object FindObjectUid(object obj)
        {
            if (obj is IUid)
            {
                return (obj as IUid).Uid;
            }

            DataRowView drw = obj as DataRowView;

            if (drw != null)
                obj = drw.Row;

            if (obj is DataRow)
            {
                object val = (obj as DataRow)[0];
                if (val != null && val != DBNull.Value)
                {
                    return val;
                }
            }

            return null;
        }

        public AccessResult CanAccessObjectProperty(string contextName, string contextActionName, string propertyActionName, string propertyName, object obj, object permissionInfo)
        {
            return CanAccessObjectProperty(contextName, contextActionName, propertyActionName, propertyName, obj, permissionInfo, false);
        }

        /// <summary>
        /// Property-level check against one object or PropVal array. The context action is checked
        /// first unless it is empty or "Write". Writing a property first requires Read on it,
        /// through a recursive call. A null property action is derived from the context action, and
        /// only after the Write test, so a derived Write skips the Read test. An unknown context,
        /// action or property, or a context that is not a business type, is allowed.
        /// </summary>
        AccessResult CanAccessObjectProperty(string contextName, string contextActionName, string propertyActionName, string propertyName, object obj, object permissionInfo, bool isObjPropsArray)
        {
            if (IsBuiltInAdmin) return AccessResult.AllowedAdmin;

            if (contextName.IsNullOrEmpty()) return AccessResult.AllowedContextMissing;
            
            if (!contextActionName.IsNullOrEmpty() && contextActionName != "Write")
            {
                AccessResult res = CanAccessContext(contextName, contextActionName);
                if (! res.Can) return res;

                if (res.GrantedCause == AccessGrantedCause.IsAll || res.GrantedCause == AccessGrantedCause.IsAdmin
                            || res.GrantedCause == AccessGrantedCause.AllowedByActionMissing) return res;
            }

            if (propertyActionName == "Write")
            {
                AccessResult res = CanAccessObjectProperty(contextName, contextActionName, "Read", propertyName, obj, permissionInfo, isObjPropsArray);
                if (!res.Can) return res;
            }

            if (Ops.VersionInfo.ApplicationVariant == AppVariantEnum.World || Ops.VersionInfo.ApplicationVariant == AppVariantEnum.Mobile)
                return AccessResult.Allowed;

            if (propertyActionName == null)
                propertyActionName = MakePropertyActionName(contextActionName, propertyActionName);

            uprKontekst ctx = contextsDictionary.GetByIndex1(contextName);
            uprAkcja action = actionsDictionary.GetByIndex1(propertyActionName);

            if (ctx == null) return AccessResult.AllowedContextNotExists;
            if (action == null) return AccessResult.AllowedActionNotExists;

            int ctxId = ctx.IdKontekstu;
            uprWlasciwoscKontekstu prop = null;
            if (propertyName != null)
                prop = wlasciwosciKontekstowDict.Get(contextName, propertyName);

            if (prop == null)
            {
                // Brak zdefiniowanego kontekstu/akcji/właściwosci -> nie ma blokady dostępu
                return AccessResult.Allowed;
            }

            Type t = Ops.BoTypes.GetOrDefault(contextName);
            if (t == null)
                return AccessResult.Allowed;

            // Only rows for this exact context are used; context 1 rows are not. OrderBy puts rows
            // with a null data set id first, so a plain denial returns before any data set is
            // tested.
            IEnumerable<uprDostepRoli> drolas = dostepyRol.Where(i => i.IdKontekstu == ctx.IdKontekstu && 
                    (i.IdAkcji == 1 || i.IdAkcji == action.IdAkcji) && i.IdWlasciwosci == prop.IdWlasciwosci)
                    .OrderBy(i => i.IdZestawuDanych);

            if (drolas.FirstOrDefault() == null)
            {
                return AccessResult.Allowed;
            }

            bool canAccessByPos = false;
            bool deny = false;
            AccessResult currentAccess;

            // Unlike the object check, a plain grant row does not allow by itself. It is only
            // skipped, and the data-set rows still decide.
            foreach (uprDostepRoli inter in drolas)
            {
                if (inter.IdZestawuDanych == null)
                {
                    if (inter.IdUprawnienia == 2)
                    {
                        return new AccessResult()
                        {
                            ContextName = contextName,
                            ActionName = contextActionName,
                            PropertyName = propertyName,
                            PropertyActionName = propertyActionName
                        };
                    }
                    continue;
                }

                if (obj != null)
                {
                    currentAccess = CzyMoznaUzyskacDostepDoObiektuWedlugDostepuRoli(ctx, inter, obj, permissionInfo, isObjPropsArray, true);
                    if (inter.IdUprawnienia == 2)
                    {
                        if (currentAccess != null && !currentAccess.Can)
                        {
                            return currentAccess; // prawo ze zbiorami denied 'n' 
                        }
                    }
                    else
                    {
                        if (!currentAccess.Can)
                            deny = true;
                        else canAccessByPos = true;
                    }
                }
            }

            // Allowed when any grant set passed or none failed. Otherwise denied, naming the
            // context action, the property and its action.
            if (canAccessByPos)
            {
                return AccessResult.Allowed;
            }

            if (!deny)
            {
                return AccessResult.Allowed;
            }

            return new AccessResult()
            {
                ContextName = contextName,
                ActionName = contextActionName,
                PropertyName = propertyName,
                PropertyActionName = propertyActionName
            };
        }

        /// <summary>
        /// Property check without an object. An empty property action or context name is allowed.
        /// Only role rows for this exact context and property, without a data set, are read, and
        /// any denial among them denies.
        /// </summary>
        public AccessResult CanAccessContextProperty(string contextName, string contextActionName, string propertyActionName, string propertyName)
        {
            if (IsBuiltInAdmin) return AccessResult.AllowedAdmin;

            if (propertyActionName == null || propertyActionName == "") return AccessResult.Allowed;
            if (contextName == null || contextName == "") return AccessResult.Allowed;

            AccessResult res = CanAccessContext(contextName, contextActionName);
            if (!res.Can) return res;

            if (Ops.VersionInfo.ApplicationVariant == AppVariantEnum.World || Ops.VersionInfo.ApplicationVariant == AppVariantEnum.Mobile)
                return AccessResult.Allowed;

            if (propertyActionName == null)
                propertyActionName = MakePropertyActionName(contextActionName, propertyActionName);

            uprKontekst ctx = contextsDictionary.GetByIndex1(contextName);
            uprAkcja action = actionsDictionary.GetByIndex1(propertyActionName);

            if (ctx == null || action == null) return AccessResult.Allowed;

            int ctxId = ctx.IdKontekstu;
            uprWlasciwoscKontekstu prop = null;
            if (propertyName != null)
                prop = wlasciwosciKontekstowDict.Get(contextName, propertyName);

            if (prop == null)
            {
                return AccessResult.Allowed;
            }

            Type t = Ops.BoTypes.GetOrDefault(contextName);
            if (t == null)
                return AccessResult.Allowed;

            IEnumerable<uprDostepRoli> drolas = dostepyRol.Where(i => i.IdKontekstu == ctx.IdKontekstu && (i.IdAkcji == 1 || i.IdAkcji == action.IdAkcji) && 
                                        i.IdWlasciwosci == prop.IdWlasciwosci  && i.IdZestawuDanych == null);

            if (drolas.Any() == false)
            {
                return AccessResult.Allowed;
            }

            foreach (uprDostepRoli inter in drolas)
            {
                if (inter.IdUprawnienia == 2)
                {
                    return new AccessResult()
                    {
                        ContextName = contextName,
                        ActionName = contextActionName,
                        PropertyName = propertyName,
                        PropertyActionName = propertyActionName
                    };
                }
            }

            return AccessResult.Allowed;
        }

        /// <summary>
        /// True when the role row is neither for a property nor for a value, or, given a property,
        /// when the row is for that property and not for a value. A row for a property with no
        /// property given gives false.
        /// </summary>
        bool CzyDotyczyPodstawowego(uprDostepRoli inter, object obj, uprWlasciwoscKontekstu prop)
        {
            if (inter.IdWlasciwosci == null)
            {
                return (inter.IdWartosci == null) ? true : false;
            }

            if (prop == null)
            {
                return inter.IdWlasciwosci == null ? true : false;
            }

            return inter.IdWlasciwosci == prop.IdWlasciwosci && inter.IdWartosci == null ? true : false;
        }

        /// <summary>
        /// Yields the loaded context names in their loaded order.
        /// </summary>
        public IEnumerable<string> GetPermissionContexts()
        {
            foreach (uprKontekst k in contexts)
                yield return k.Nazwa;
        }

        /// <summary>
        /// Yields the property names of the context, leaving out those with InUi false when uiOnly
        /// is set. An unknown context gives an empty sequence.
        /// </summary>
        public IEnumerable<string> GetPermissionContextProperties(string ctxName, bool uiOnly)
        {
            if (ctxName == null) yield break;

            Dictionary<string, uprWlasciwoscKontekstu> dict = wlasciwosciKontekstowDict.GetLevel1(ctxName);
            if (dict != null)
            {
                foreach (KeyValuePair<string, uprWlasciwoscKontekstu> pair in dict)
                {
                    if (uiOnly && pair.Value.InUi == false) continue;
                    yield return pair.Value.Nazwa;
                }
            }
            yield break;
        }

        /// <summary>
        /// A null property action follows the context action: "Update" and "Create" give "Write",
        /// anything else, null included, gives "Read". A given property action is returned
        /// unchanged.
        /// </summary>
        string MakePropertyActionName(string contextActionName, string propertyActionName)
        {
            if (propertyActionName == null)
            {
                if (contextActionName == "Update" || contextActionName == "Create")
                    return "Write";
                else
                    return "Read";
            }
            else
                return propertyActionName;
        }

        /// <summary>
        /// Combined check for a context, an optional property value test, an optional property, and
        /// an optional object. The context and action come first. A value test applies to the
        /// property when one is named, else to the context; a property alone is checked without an
        /// object. Create ends after these checks, so the object is never consulted. Otherwise,
        /// with an object, the object or property check decides.
        /// </summary>
        public AccessResult CanAccessContextOrData(object dataObject, object permissionInfo,
            string permissionContextName, string permissionActionName, string propertyActionName,
            string propertyNameToTest, string propertyValueToTest, string propertyNameToAccess)
        {
            if (IsBuiltInAdmin) return AccessResult.AllowedAdmin;

            bool isCreate = permissionActionName == "Create";
            AccessResult res = AccessResult.Allowed;
            res = CanAccessContext(permissionContextName, permissionActionName);
            if (!res.Can) return res;

            if (propertyNameToTest != null)
            {
                if (propertyNameToAccess != null)
                {
                    res = CanAccessContextPropertyWhenPropValues(permissionContextName, permissionActionName, propertyActionName,
                        propertyNameToAccess, new PropVal(propertyNameToTest, propertyValueToTest));
                }
                else
                {
                    res = CanAccessContextWhenPropValues(permissionContextName, permissionActionName, new PropVal(propertyNameToTest, propertyValueToTest));
                }
            }
            else
            {
                if (propertyNameToAccess != null)
                    res = CanAccessContextProperty(permissionContextName, permissionActionName, propertyActionName, propertyNameToAccess);
            }
            if (isCreate) return res;
            if (! res.Can) return res;

            if (dataObject == null)
                return res;
            if (propertyNameToAccess == null)
            {
                return CanAccessObjectOrArray(permissionContextName, permissionActionName, dataObject, permissionInfo, false);
            }

            return CanAccessObjectProperty(permissionContextName, permissionActionName,
                propertyActionName, propertyNameToAccess, dataObject, permissionInfo, false);
        }

        /// <summary>
        /// Builds the index on first use and returns the stored list itself, so callers see the
        /// shared instance. An unknown or null context gives null.
        /// </summary>
        public IEnumerable<string> GetPermissionContextActions(string ctxName)
        {
            List<string> val;

            if (ctxName == null) return null;

            MakeInterContextActionsDict();

            if (interContextActionsDict.TryGetValue(ctxName, out val))
                return val;

            return null;
        }

        /// <summary>
        /// For context 3 and action 5 the key is (3 &lt;&lt; 16) + 5 = 196613. Action ids at or
        /// above 65536 would overlap the context bits.
        /// </summary>
        private bool HasContextAction(int idKontekstu, int idAkcji)
        {
            return icas.ContainsKey((idKontekstu << 16) + idAkcji);
        }

        /// <summary>
        /// Builds the index once, while it is empty. Rows are taken in context id order, and rows
        /// whose context or action is not loaded are skipped. A context still gets an empty list
        /// when only its action is unknown, because GetOrNew runs before the action lookup.
        /// </summary>
        private void MakeInterContextActionsDict()
        {
            uprKontekst kontekst;
            List<string> ll;
            if (interContextActionsDict.Count != 0) return;
            foreach (uprInterKontekstAkcja ca in interContextActions.OrderBy(a => a.IdKontekstu))
            {
                kontekst = contextsDictionary.GetByIndex2(ca.IdKontekstu.Value);
                if (kontekst == null) continue;

                ll = interContextActionsDict.GetOrNew(kontekst.Nazwa);
                uprAkcja akcja = actionsDictionary.GetByIndex2(ca.IdAkcji.Value);

                if (akcja == null) continue;
                ll.Add(akcja.Nazwa);
                icas.Add((kontekst.IdKontekstu << 16) + akcja.IdAkcji, true);
            }

        }

        #endregion

        /// <summary>
        /// The context is named after the runtime type of the first object, and each object is read
        /// as IUid for its uid. A context-level denial denies all objects, and a context without
        /// data-set rules allows them all. Only the remaining cases go to
        /// PermissionsProvider.StaticCheckPermissionsForObjects.
        /// </summary>
        public MultiAccessResult CheckPermissionsForObjects(IEnumerable<object> objs, string actionName)
        {
            Type tp = objs.First().GetType();
            AccessResult res = CanAccessContext(tp.FullName, actionName);
            if (!res.Can)
            {
                return new MultiAccessResult { AllDenied = true, DeniedUids = objs.Select(o => (o as IUid).Uid) };
            }

            if (!HasConditionalContextAccess(tp.FullName))
            {
                return new MultiAccessResult { AllAllowed = true, AllowedUids = objs.Select(o => (o as IUid).Uid) };
            }

            return PermissionsProvider.StaticCheckPermissionsForObjects(objs.First().GetType(), objs.Select(o => (o as IUid).Uid), actionName);
        }

        /// <summary>
        /// Same shortcuts as the overload above, with the type and uids given directly.
        /// </summary>
        public MultiAccessResult CheckPermissionsForObjects(Type objectType, IEnumerable<object> uids, string actionName)
        {
            AccessResult res = CanAccessContext(objectType.FullName, actionName);
            if (!res.Can)
            {
                return new MultiAccessResult { AllDenied = true, DeniedUids = uids };
            }

            if (!HasConditionalContextAccess(objectType.FullName))
            {
                return new MultiAccessResult { AllAllowed = true, AllowedUids = uids };
            }

            return PermissionsProvider.StaticCheckPermissionsForObjects(objectType, uids, actionName);
        }

        /// <summary>
        /// Computes the result through PermissionsProvider at once and calls finished before
        /// returning, without the context-level shortcuts.
        /// </summary>
        public void BeginCheckPermissionsForObjects(Type objectType, IEnumerable<object> uids, string actionName, AsyncHandler<MultiAccessResult> finished)
        {
            MultiAccessResult res = PermissionsProvider.StaticCheckPermissionsForObjects(objectType, uids, actionName);
            finished(this, new AsyncArgs<MultiAccessResult> { Key = res });
        }

        public void BeginCheckPermissionsForObjects(IEnumerable<object> objs, string actionName,
            bool throwIfNoPermissions, AsyncHandler<MultiAccessResult> finished)
        {
            MultiAccessResult res = PermissionsProvider.StaticCheckPermissionsForObjects(objs.First().GetType(), objs.Select(o => (o as IUid).Uid), actionName);
            finished(this, new AsyncArgs<MultiAccessResult> { Key = res });
        }

        /// <summary>
        /// Loads the _zd_N flag rows for the given uids, for later use as permission info. The
        /// query item for action "All" is built without IN clauses and with flag columns. If it is
        /// null, or the type has no browser spec, full access is reported. Each result row becomes
        /// a SimplePropertyObject holding every column, with the first column as its uid.
        /// </summary>
        public void BeginGetPermissionInfoObjects(Type objectType, IEnumerable<object> uid, AsyncHandler<PermissionObjectsResult> finished)
        {
            IQueryItem qitem = GetPermissionsQueryItem(objectType.FullName, null, "All", null, false, true);

            if (qitem == null)
            {
                finished(this, new AsyncArgs<PermissionObjectsResult> { Key = new PermissionObjectsResult { FullAllow = true } });
                return;
            }

            FreeQuerySpecification spec = 
                Cops.Business.Defaults.FreeQueryBrowserSpecifications.GetByIndex1(objectType);

            if (spec == null)
            {
                finished(this, new AsyncArgs<PermissionObjectsResult> { Key = new PermissionObjectsResult { FullAllow = true } });
                return;
            }

            ClientQueryingController qc = new ClientQueryingController()
            {
                ScopedType = objectType,
                BrowserSpecs = spec
            };

            IFreeQueryProvider fqp = Ops.BusinessObjectFactories.GetByIndex1(objectType) as IFreeQueryProvider;

            string propertyUid = null;

            if (fqp != null)
            {
                // For type Invoice with uid column "Id" the uid property is "Invoice.Id".
                propertyUid = objectType.Name + "." + fqp.UidColumnName;
            }

            qc.MakeDataContext();
            qc.DataContext["Permissions"] = qitem;

            SqlInBuilder sb = new SqlInBuilder();
            foreach (object id in uid)
                sb.Add(id);

            string queryCondition = propertyUid + " in (" + sb.Make() + ")";

            // The callback adds the permission item's flag columns to the select list.
            string query = SqlQueryMaker.MakeQuery(objectType, qc.DataContext, queryCondition, true, false, 0, true, 
                delegate(string itemName, object obj)
                {
                    if (itemName == "Permissions")
                    {
                        return (obj as IQueryItem).Columns;
                    }
                    else
                        return null;
                });

            ExecuteDataSetQuery cmd = new ExecuteDataSetQuery(query);

            cmd.BeginExecute(delegate(object o, DataPortalResult<ExecuteDataSetQuery> e)
            {
                if (e.Error != null)
                    finished(this, new AsyncArgs<PermissionObjectsResult> { Error = e.Error });
                else
                {
                    PermissionObjectsResult pors = new PermissionObjectsResult();

                    pors.Items = new List<PermissionObjectItem>();

                    DataTable dt = e.Object.DataSet.Tables[0];
                    SimplePropertyObject spo;
                    foreach (DataRow dr in dt.Rows)
                    {
                        spo = new SimplePropertyObject();
                        foreach (DataColumn dc in dt.Columns)
                        {
                            spo.SetValue(dc.ColumnName, dr[dc.ColumnName]);
                        }
                        pors.Items.Add(new PermissionObjectItem { PermissionObject = spo, Uid = dr[0] });
                    }
               

                    finished(this, new AsyncArgs<PermissionObjectsResult> { Key =  pors });
                }
            });
        }

        /// <summary>
        /// Cached answers of the two parameterless checks below; null means not computed yet, and
        /// reload resets both to null.
        /// </summary>
        bool? hasConditionalContextAccess;
        bool? hasConditionalPropertyAccess;

        /// <summary>
        /// True when any role row has a data set and no property, meaning some context grants
        /// depend on the object. Cached until reload; always false for the admin.
        /// </summary>
        public bool HasConditionalContextAccess()
        {
            if (IsBuiltInAdmin) return false;

            if (!hasConditionalContextAccess.HasValue)
            {
                foreach (uprDostepRoli d in dostepyRol)
                {
                    if (d.IdZestawuDanych != null && d.IdWlasciwosci == null)
                    {
                        hasConditionalContextAccess = true;
                        return true;
                    }
                }
                hasConditionalContextAccess = false;
                return false;
            }
            else
                return hasConditionalContextAccess.Value;
        }

        Dictionary<string, bool> conditionalContextAccess = new Dictionary<string, bool>();

        /// <summary>
        /// Per-context form, cached per name. World and Mobile variants, or no data-set rows at
        /// all, give false. A null name falls back to the overall answer, and an unknown context
        /// gives false without caching. Only rows for this exact context count, not context 1 rows.
        /// </summary>
        public bool HasConditionalContextAccess(string ctxName)
        {
            if (Ops.VersionInfo.ApplicationVariant == AppVariantEnum.World || Ops.VersionInfo.ApplicationVariant == AppVariantEnum.Mobile)
                return false;

            if (!HasConditionalContextAccess()) return false;

            if (ctxName == null) return HasConditionalContextAccess();

            bool res;

            if (conditionalContextAccess.TryGetValue(ctxName, out res)) return res;

            uprKontekst ctx = contextsDictionary.GetByIndex1(ctxName);

            if (ctx == null) return false;

            int ctxId = ctx.IdKontekstu;

            foreach (uprDostepRoli d in dostepyRol)
            {
                if (d.IdZestawuDanych != null && d.IdKontekstu == ctxId && d.IdWlasciwosci == null)
                {
                    conditionalContextAccess[ctxName] = true;
                    return true;
                }
            }
            conditionalContextAccess[ctxName] = false;
            return false;
        }

        /// <summary>
        /// True when any role row is for a property, with or without a data set. Cached until
        /// reload; false for the admin and for World and Mobile variants.
        /// </summary>
        public bool HasConditionalPropertyAccess()
        {
            if (IsBuiltInAdmin) return false;

            if (Ops.VersionInfo.ApplicationVariant == AppVariantEnum.World || Ops.VersionInfo.ApplicationVariant == AppVariantEnum.Mobile)
                return false;

            if (!hasConditionalPropertyAccess.HasValue)
            {
                foreach (uprDostepRoli d in dostepyRol)
                {
                    if (d.IdWlasciwosci != null)
                    {
                        hasConditionalPropertyAccess = true;
                        return true;
                    }
                }
                hasConditionalPropertyAccess = false;
                return false;
            }
            else
                return hasConditionalPropertyAccess.Value;
        }

        Dictionary<string, bool> conditionalPropertyAccess = new Dictionary<string, bool>();

        /// <summary>
        /// Per-context form, cached per name. Only rows for this exact context that have both a
        /// data set and a property count. A null name falls back to the overall answer, and an
        /// unknown context gives false without caching.
        /// </summary>
        public bool HasConditionalPropertyAccess(string ctxName)
        {
            if (IsBuiltInAdmin) return false;

            if (!HasConditionalPropertyAccess()) return false;

            if (ctxName == null) return HasConditionalPropertyAccess();

            bool res;

            if (conditionalPropertyAccess.TryGetValue(ctxName, out res)) return res;

            uprKontekst ctx = contextsDictionary.GetByIndex1(ctxName);

            if (ctx == null) return false;

            int ctxId = ctx.IdKontekstu;

            foreach (uprDostepRoli d in dostepyRol)
            {
                if (d.IdZestawuDanych != null && d.IdKontekstu == ctxId && d.IdWlasciwosci != null)
                {
                    conditionalPropertyAccess[ctxName] = true;
                    return true;
                }
            }
            conditionalPropertyAccess[ctxName] = false;
            return false;
        }
    }
}
