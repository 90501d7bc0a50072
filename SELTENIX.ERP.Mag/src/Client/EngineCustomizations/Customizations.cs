/*
 * Configures the client side of the ERP module: it registers business controllers, locks down some
 * lookup, editor and browser defaults, and hooks into the lifecycle events of scopes. BeginMake is
 * the entry point and sets everything up in one pass. It applies the defaults, subscribes handlers
 * to ScopeInitiated, ScopeBeginsRunning, AfterScopeRegisterCommands and BeforeCloseApplication,
 * installs two external hooks, starts the local cache load, registers controllers and then signals
 * finished. At run time the handlers pass each new scope to helpers keyed on its ScopedType and
 * DistinctName. Insert scopes get a contractor filled in asynchronously, and product or batch
 * pickers get their filter parameters preset before the first fetch from values in the scope's
 * Elements. The only state shared between calls is the static key strings and LocalizationKey
 * instances.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Text;
using SELTENIX.Core.Client;
using SELTENIX.Core.Client.Business.Interfaces;
using SELTENIX.Core.Client.Business.Scopes;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Controls.AutoComplete;
using SELTENIX.Core.Interfaces;
using SELTENIX.Core.Interfaces.FreeQuery;
using SELTENIX.ERP.Mag.BO;
using SELTENIX.ERP.Mag.BO.Procedures;
using SELTENIX.ERP.Mag.Client;
using SELTENIX.ERP.Mag.Client.EngineCustomizations.BusinessControllers;
using SELTENIX.ERP.Mag.Client.Lookups;
using SELTENIX.ERP.Mag.Client.Editors.Common;
using System.IO;
namespace SELTENIX.ERP.Mag.Client.EngineCustomizations
{
    /// <summary>
    /// Holds only static members, so every handler BeginMake attaches shares the same key fields
    /// below; nothing here is per scope.
    /// </summary>
    static class Customizations
    {
        static string scopeHeaderKey = "ScopeHeader";
        static string businessTypeName1Key = "BusinessTypeName1";
        static string businessTypeNameNKey = "BusinessTypeNameN";
        /// <summary>
        /// Key under which a document type's enum member name is localized when a single-document
        /// scope is named from its current row.
        /// </summary>
        static string dokumentTypeNameKey = "DokumentTypeName1";
        /// <summary>
        /// Used together with kasaTypeGroupName: the first is the localization key and the second
        /// its group when a cash register scope is named after its register type.
        /// </summary>
        static string kasaTypeNameKey = "DataValue";
        static string kasaTypeGroupName = "KasaTypeName1";

        /// <summary>
        /// Noun form, returned by the header function that LocalizableHandlerMethod installs on the
        /// mobile list scope named "ZamowieniaOdOdbiorcow".
        /// </summary>
        public static LocalizationKey lkZamowieniaProFormaN = new LocalizationKey("SELTENIX.ERP.Mag")
        {
            PurposeEnum=LocalizationPurposeEnum.Noun,
            Key="ZamowieniaProForma",
            PL="Zamówienia (PRO Forma)"

        };


        /// <summary>
        /// Insert-purpose form, used as the object name of the mobile single-order scope named
        /// "ZamowienieOdOdbiorcy", replacing the generic document type name.
        /// </summary>
        public static LocalizationKey lkZamowienieProForma1 = new LocalizationKey("SELTENIX.ERP.Mag")
        {
            PurposeEnum = LocalizationPurposeEnum.Insert,
            Key = "ZamowienieProForma",
            PL = "Zamówienie (PRO Forma)"

        };
        /// <summary>
        /// Only its Key is read: it serves as the cause name when the Delete command of
        /// hanRozrachunek lists is enabled or disabled, so that state is tracked apart from other
        /// causes acting on the same command.
        /// </summary>
        public static LocalizationKey lkRozrachunekAutomatyczny = new LocalizationKey("SELTENIX.ERP.Mag")
        {
            PurposeEnum = LocalizationPurposeEnum.Preposition
            ,Key = "RozrachunekAutomatyczny"
            ,PL = "Rozrachunek automatyczny"
        };


        /// <summary>
        /// Registers the contractor controller and widens the contractor lookup so that it shows
        /// the short name, full name and NIP columns.
        /// </summary>
        private static void CustomizeKontrahent()
        {
            Cops.Business.RegController(
                typeof(konKontrahent),
                typeof(BusinessControllers.KontrahentController));

            // The spec comes from the shared lookup defaults and is extended in place. Property
            // names are read from the BO's property descriptors rather than written as literals,
            // so they follow the BO's declared names.
            LookupSpecification lkupspec = Cops.Business
                .Defaults.LookupDefaults.GetOrNew(typeof(konKontrahent));
            lkupspec.PropertyNames.AddRange(new string[]{
                konKontrahent.NazwaKrotkaProperty.Name,
                konKontrahent.NazwaProperty.Name,
                konKontrahent.NIPProperty.Name
            });
        }

        private static void CustomizeDokumentHandlowy()
        {
            Cops.Business.RegController(typeof(hanDokumentHandlowy),
                typeof(DokumentHandlowyController));
        }
        
        /// <summary>
        /// Returns a scope parameter as long, or null when the parameter is missing, not in use or
        /// not numeric. Example: a boxed int 42 becomes "42" and then 42L, while "abc" fails
        /// TryParse and gives null.
        /// </summary>
        private static long? GetLongParValueIfPossible(Scope scope, string parName)
        {
            object obj = GetParValueIfPossible(scope, parName);
            if (obj == null)
                return null;
            else
            {
                long i;
                // Going through ToString accepts a boxed value of any numeric type or a numeric
                // string; a direct unboxing cast would need the exact boxed type.
                if (long.TryParse(obj.ToString(), out i))
                    return i;
                else
                    return null;
            }
        }

        /// <summary>
        /// Int counterpart of GetLongParValueIfPossible. A value outside the int range, such as
        /// 3000000000, fails TryParse and yields null rather than overflowing.
        /// </summary>
        private static int? GetIntParValueIfPossible(Scope scope, string parName)
        {
            object obj = GetParValueIfPossible(scope, parName);
            if (obj == null)
                return null;
            else
            {
                int i;
                if (int.TryParse(obj.ToString(), out i))
                    return i;
                else
                    return null;
            }
        }

        /// <summary>
        /// Reads a parameter through a chain of checks: the scope must be a view scope, its
        /// presenter must implement IParamsUser, and the operator must exist with UseValue set. If
        /// any link fails it returns null, so a parameter the user has switched off counts as
        /// absent even when it holds a value.
        /// </summary>
        private static object GetParValueIfPossible(Scope scope, string parName)
        {
            ViewScope view = scope.AsViewScope();
            if (view != null)
            {
                IParamsUser par = view.Presenter as IParamsUser;
                if (par != null)
                {
                    IParamOperator po = par.GetParamOperator(parName);
                    if (po != null && po.UseValue)
                    {
                        return po.Value;
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Returns the "ParentContext" entry of a list scope's DataContext. It returns null when
        /// the scope is not a MultipleBusinessViewScope, the key is absent, or the entry is of
        /// another type, because the as-cast gives null.
        /// </summary>
        private static SimpleQueryAndContextItem GetParentContextIfPossible(Scope scope)
        {
            MultipleBusinessViewScope mbvs = scope as MultipleBusinessViewScope;
            if (mbvs == null)
                return null;

            if (mbvs.DataContext.ContainsKey("ParentContext"))
            {
                SimpleQueryAndContextItem ctxItem = mbvs.DataContext["ParentContext"] as SimpleQueryAndContextItem;
                return ctxItem;
            }
            return null;
        }

        /// <summary>
        /// Called from the ScopeBeginsRunning handler for every insert scope. It acts only when the
        /// parent is a BrowserScope listing the same type as the insert. For sloOpisDokumentu it
        /// copies the browser's "Typ" filter into the new object; for the four document types it
        /// fills in konKontrahent asynchronously.
        /// </summary>
        private static void CustomizeInsertsInContext(InsertScope insertScope)
        {

            BrowserScope parScope = insertScope.ParentScope as BrowserScope;
            if (parScope != null)
            {
                Type scopedType = parScope.ScopedType;
                // Stays null unless the parent browser is a list scope that carries a
                // ParentContext, for example a document list opened in the context of one
                // contractor.
                SimpleQueryAndContextItem ctx = GetParentContextIfPossible(parScope);

                //Opis dokumentu
                if (insertScope.ScopedType == typeof(sloOpisDokumentu))
                {
                    // Only an insert started from a browser of descriptions carries that browser's
                    // "Typ" filter over; inserts from other parents keep their defaults.
                    if (parScope.ScopedType == insertScope.ScopedType)
                    {
                        // Example: with "Typ" = 5 in use, IdTypuDokumentu becomes 5 and
                        // wspTypDokumentu is taken from LocalCache.TypyDokumentu[5]. That cache is
                        // the one whose load BeginMake starts.
                        int? typ = GetIntParValueIfPossible(parScope, "Typ");
                        if (typ != null)
                        {
                            (insertScope.ObjectToEdit as sloOpisDokumentu).IdTypuDokumentu = typ.Value;
                            (insertScope.ObjectToEdit as sloOpisDokumentu).wspTypDokumentu = Cops.LocalCache.TypyDokumentu[typ.Value];
                        }
                    }
                }

                //Dokument handlowy
                if (insertScope.ScopedType == typeof(hanDokumentHandlowy))
                {
                    // The same parent-type rule applies; a document insert from an unrelated
                    // browser gets no contractor.
                    if (parScope.ScopedType == insertScope.ScopedType)
                    {
                        if (ctx != null)
                        {
                            // When the browser is shown in a contractor's context, that contractor
                            // becomes the default on the new document.
                            if (ctx.ContextObjectBoType == typeof(konKontrahent))
                            {
                                // The id is boxed and then unboxed to long. Unboxing succeeds only
                                // if ContextObjectId holds a long; a boxed int throws
                                // InvalidCastException.
                                long ctxId = (long)(object)(ctx.ContextObjectId);
                                // BeginGet completes later, after the insert scope is already
                                // running. On error the message is shown and konKontrahent stays
                                // as it was.
                                konKontrahent.BeginGet(ctxId,
                                    (o, e) =>
                                    {
                                        if (e.Error != null)
                                            Cops.Ui.MsgException(e.Error);
                                        else
                                        {
                                            (insertScope.ObjectToEdit as hanDokumentHandlowy).konKontrahent = e.Object;
                                        }
                                    });
                            }
                        }

                        // This check is independent of the context check. If both a context
                        // contractor and a "Kontrahent" parameter exist, two fetches run and the
                        // callback that finishes last decides the contractor.
                        long? parIdKontrahenta = GetLongParValueIfPossible(parScope, "Kontrahent");
                        if (parIdKontrahenta != null)
                        {
                            long idKontrahent = parIdKontrahenta.Value;
                            konKontrahent.BeginGet(idKontrahent, (o, e) =>
                            {
                                if (e.Error != null)
                                    Cops.Ui.MsgException(e.Error);
                                else
                                {
                                    (insertScope.ObjectToEdit as hanDokumentHandlowy).konKontrahent = e.Object;
                                }
                            });
                        }
                    }
                }

                //Zamowienie
                if (insertScope.ScopedType == typeof(hanZamowienie))
                {
                    // Same two-source contractor prefill as above, applied to orders.
                    if (parScope.ScopedType == insertScope.ScopedType)
                    {
                        if (ctx != null)
                        {
                            if (ctx.ContextObjectBoType == typeof(konKontrahent))
                            {
                                long ctxId = (long)(object)(ctx.ContextObjectId);
                                konKontrahent.BeginGet(ctxId,
                                    (o, e) =>
                                    {
                                        if (e.Error != null)
                                            Cops.Ui.MsgException(e.Error);
                                        else
                                        {
                                            (insertScope.ObjectToEdit as hanZamowienie).konKontrahent = e.Object;
                                        }
                                    });
                            }
                        }

                        long? parIdKontrahenta = GetLongParValueIfPossible(parScope, "Kontrahent");
                        if (parIdKontrahenta != null)
                        {
                            long idKontrahent = parIdKontrahenta.Value;
                            konKontrahent.BeginGet(idKontrahent, (o, e) =>
                            {
                                if (e.Error != null)
                                    Cops.Ui.MsgException(e.Error);
                                else
                                {
                                    (insertScope.ObjectToEdit as hanZamowienie).konKontrahent = e.Object;
                                }
                            });
                        }
                    }
                }
                //Dokument magazynowy
                if (insertScope.ScopedType == typeof(magDokumentMagazynowy))
                {
                    // Same prefill for warehouse documents, again only when the parent browser
                    // lists magDokumentMagazynowy itself.
                    if (parScope.ScopedType == insertScope.ScopedType)
                    {
                        if (ctx != null)
                        {
                            if (ctx.ContextObjectBoType == typeof(konKontrahent))
                            {
                                long ctxId = (long)(object)(ctx.ContextObjectId);
                                konKontrahent.BeginGet(ctxId,
                                    (o, e) =>
                                    {
                                        if (e.Error != null)
                                            Cops.Ui.MsgException(e.Error);
                                        else
                                            (insertScope.ObjectToEdit as magDokumentMagazynowy).konKontrahent = e.Object;
                                    });
                            }
                        }

                        long? parIdKontrahenta = GetLongParValueIfPossible(parScope, "Kontrahent");
                        if (parIdKontrahenta != null)
                        {
                            long idKontrahent = parIdKontrahenta.Value;
                            konKontrahent.BeginGet(idKontrahent, (o, e) =>
                            {
                                if (e.Error != null)
                                    Cops.Ui.MsgException(e.Error);
                                else
                                {
                                    (insertScope.ObjectToEdit as magDokumentMagazynowy).konKontrahent = e.Object;
                                }
                            });
                        }
                    }
                }

                //Dokument.Windykacyjny
                if (insertScope.ScopedType == typeof(finDokumentWindykacyjny))
                {
                    // Same prefill for debt collection documents.
                    if (parScope.ScopedType == insertScope.ScopedType)
                    {
                        if (ctx != null)
                        {
                            if (ctx.ContextObjectBoType == typeof(konKontrahent))
                            {
                                long ctxId = (long)(object)ctx.ContextObjectId;
                                konKontrahent.BeginGet(ctxId,
                                    (o, e) =>
                                    {
                                        if (e.Error != null)
                                            Cops.Ui.MsgException(e.Error);
                                        else
                                            (insertScope.ObjectToEdit as finDokumentWindykacyjny).konKontrahent = e.Object;
                                    });
                            }
                        }

                        long? parIdKontrahenta = GetLongParValueIfPossible(parScope, "Kontrahent");
                        if (parIdKontrahenta != null)
                        {
                            long parKontr = parIdKontrahenta.Value;
                            konKontrahent.BeginGet(parKontr, (o, e) =>
                            {
                                if (e.Error != null)
                                    Cops.Ui.MsgException(e.Error);
                                else
                                {
                                    (insertScope.ObjectToEdit as finDokumentWindykacyjny).konKontrahent = e.Object;
                                }
                            });
                        }
                    }
                }

            }
        }
        


        /// <summary>
        /// Picks the tab icon size. The default is 24; scopes shown inside their parent below get
        /// 16 and a different configuration key. A non-null configuration value replaces the
        /// default. Example: an inside-below scope with no configured value returns 16.
        /// </summary>
        private static int GetTabIconSize(Scope scope)
        {
            string glc = null;
            int iconSize = 24;
            if (scope.AsViewScope().UiTarget == SELTENIX.Core.Client.UiTargets.EqualsTarget.InsideParentBelow)
            {
                glc = "InsiderTab.IconSize";
                iconSize = 16;
            }
            else
                glc = "Tab.IconSize";
            // The (int) cast unboxes, so the configured value has to be stored as a boxed int.
            object iconValue = Cops.Configurations["Gina.Ui" + glc];
            if (iconValue != null)
                iconSize = (int)iconValue;
            return iconSize;
        }


        /// <summary>
        /// ScopeInitiated handler with two independent parts. On mobile it sets a custom header for
        /// one named order list. For single-object view scopes it names the scope after the type of
        /// its current row, either now or once a current row appears.
        /// </summary>
        private static void LocalizableHandlerMethod(object o, EventArgs e)
        {

            var s = o as ViewScope;
            SingleBusinessViewScope sbs = o as SingleBusinessViewScope;
            MultipleBusinessViewScope mbs = o as MultipleBusinessViewScope;
            // Both casts have to succeed; a single-object scope does not satisfy this branch.
            if(s!=null && mbs!=null)
            {
                if (SELTENIX.Core.Interfaces.Ops.VersionInfo.Application == SELTENIX.Core.Interfaces.ApplicationEnum.Mobile)
                {
                    if (mbs.ScopedType == typeof(hanZamowienie) && mbs.DistinctName != null && mbs.DistinctName == "ZamowieniaOdOdbiorcow")
                    {
                        // The header is a function, so the localized text is produced each time
                        // the header is asked for instead of being fixed when the scope starts.
                        mbs.CustomUiInfo = new CustomScopeInfo(mbs) { HeaderTextFunc = () => { return lkZamowieniaProFormaN.Localize(); } };
                    }
                }
            }

                if (s != null && sbs != null)
            {
                Type scopedType = sbs.ScopedType;

                // If no row is current yet, the name is set from CurrentChanged instead. That
                // handler stays attached, so the name is recomputed on every later change of the
                // current row.
                if (s.DataSet.Current != null)
                {
                    SetScopeUiInfoByDataSetCurrent(s);
                }
                else
                {
                    s.DataSet.CurrentChanged += (o2, e2) =>
                                                    {
                                                        SetScopeUiInfoByDataSetCurrent(s);
                                                    };
                }
            }
        }

        /// <summary>
        /// Derives the display name from the current row. Document rows use the localized name of
        /// their TypDokumentuEnum member, and cash registers the localized name of their
        /// TypKasyEnum member. Other rows, or no row, leave the name unchanged.
        /// </summary>
        private static void SetScopeUiInfoByDataSetCurrent(ViewScope s)
        {
            if (s.DataSet.Current is IDokument)
            {
                // The .Value calls below need the document to have a type id; a null
                // IdTypuDokumentu makes .Value throw InvalidOperationException. Enum.GetName
                // returns null for a value with no enum member.
                int? idTypuDokumentu = (s.DataSet.Current as IDokument).IdTypuDokumentu;
                SingleBusinessViewScope sbs = s as SingleBusinessViewScope;
                if (sbs != null)
                {
                    sbs.ObjectNameStringToShowInUi = Cops.Localization.LocalizeString(dokumentTypeNameKey, Enum.GetName(typeof(SELTENIX.ERP.Mag.BO.TypDokumentuEnum), (SELTENIX.ERP.Mag.BO.TypDokumentuEnum)idTypuDokumentu.Value));
                
                    // Runs after the generic name is set, so on mobile this one named order scope
                    // ends up with the pro forma wording.
                    if (SELTENIX.Core.Interfaces.Ops.VersionInfo.Application == SELTENIX.Core.Interfaces.ApplicationEnum.Mobile)
                    {
                        if (sbs.ScopedType == typeof(hanZamowienie) && sbs.DistinctName != null && sbs.DistinctName == "ZamowienieOdOdbiorcy")
                        {
                        
                            sbs.ObjectNameStringToShowInUi = lkZamowienieProForma1.Localize();
                        }
                    }
                }
                
                // Tells the UI to re-read the scope's display information so the new name appears.
                s.TriggerUiInfoChanged();
            }
            else if (s.DataSet.Current != null && s.DataSet.Current is finKasa)
            {
                // As with documents, a null IdTypuKasy makes the .Value below throw.
                int? idTypuKasy = (s.DataSet.Current as finKasa).IdTypuKasy;
                SingleBusinessViewScope sbs = s as SingleBusinessViewScope;
                if (sbs != null)
                    sbs.ObjectNameStringToShowInUi = Cops.Localization.LocalizeString(kasaTypeNameKey, kasaTypeGroupName ,Enum.GetName(typeof(SELTENIX.ERP.Mag.BO.TypKasyEnum), (SELTENIX.ERP.Mag.BO.TypKasyEnum)idTypuKasy.Value));
            }
        }

        /// <summary>
        /// Each call adds one more subscription, and duplicate subscriptions would run the handler
        /// twice per scope; BeginMake calls it once.
        /// </summary>
        public static void MakeLocalizableScopeHeader()
        {
            Cops.Core.ScopeInitiated += LocalizableHandlerMethod;
        }


        /// <summary>
        /// Registers the product controller and lists the product editor fields as literal property
        /// names, so these strings have to match the towTowar property names.
        /// </summary>
        private static void CustomizeTowar()
        {
            Cops.Business.RegController(
                typeof(towTowar),
                typeof(BusinessControllers.TowarController));

            EditorSpecification edtspc = Cops.Business
                .Defaults.EditorDefaults.GetOrNew(typeof(towTowar));
            edtspc.PropertyNames.AddRange(new string[]{
                "Nazwa",
                "towJednostkaMiaryZakupu",
                "towJednostkaMiarySprzedazy",
                "sloStawkaVatZakupu",
                "sloStawkaVatSprzedazy",
                "Indeks", 
                "IndeksProducenta",
                "Opis",
                "PKWiU",
                "SWW",
                "Rodzaj"
            });
        }

        private static void CustomizeJednostkaMiary()
        {

            LookupSpecification lookupSpec = Cops.Business.Defaults.LookupDefaults.GetOrNew(typeof(towJednostkaMiary));
        }

        /// <summary>
        /// Entry point of the customization. In order, it makes reference browsers read-only,
        /// subscribes the scope and application event handlers, installs the VAT lookup and check
        /// hooks, starts the cache load and registers controllers. It then calls finished
        /// synchronously with a null sender, without waiting for the cache load it started.
        /// </summary>
        internal static void BeginMake(AsyncHandler finished)
        {
            

            // Each dictionary browser below loses Add, Edit and Delete. The ones that also set
            // AllowShow = false cannot open a detail view either.
            BrowserSpecification spec = Cops.Business.Defaults.
                BrowserDefaults.GetOrNew(typeof(towMetodaWydawaniaTowaru));
            spec.AllowAdd = false;
            spec.AllowEdit = false;
            spec.AllowDelete = false;

            spec = Cops.Business.Defaults.
                BrowserDefaults.GetOrNew(typeof(sloStawkaVat));
            spec.AllowAdd = false;
            spec.AllowEdit = false;
            spec.AllowDelete = false;

            spec = Cops.Business.Defaults.
                BrowserDefaults.GetOrNew(typeof(wspTypUrzedu));
            spec.AllowAdd = false;
            spec.AllowEdit = false;
            spec.AllowDelete = false;
            spec.AllowShow = false;

            spec = Cops.Business.Defaults.
                BrowserDefaults.GetOrNew(typeof(towRodzajTowaru));
            spec.AllowAdd = false;
            spec.AllowEdit = false;
            spec.AllowDelete = false;

            spec = Cops.Business.Defaults.
                BrowserDefaults.GetOrNew(typeof(towTypTowaru));
            spec.AllowAdd = false;
            spec.AllowEdit = false;
            spec.AllowDelete = false;
            spec.AllowShow = false;

            spec = Cops.Business.Defaults.
                BrowserDefaults.GetOrNew(typeof(prdZleceniePozycja));
            spec.AllowAdd = false;
            spec.AllowEdit = false;
            spec.AllowDelete = false;

            spec = Cops.Business.Defaults.
                BrowserDefaults.GetOrNew(typeof(towDefinicjaKalkulatoraCen));
            spec.AllowAdd = false;
            spec.AllowEdit = false;
            spec.AllowDelete = false;
            spec.AllowShow = false;

            // In the desktop START variant, warehouse locations can still be edited but not added
            // or deleted. The ScopeInitiated handler additionally disables the matching commands.
            if (SELTENIX.Core.Interfaces.Ops.VersionInfo.Application == SELTENIX.Core.Interfaces.ApplicationEnum.Desktop
                && SELTENIX.Core.Interfaces.Ops.VersionInfo.ApplicationVariant == SELTENIX.Core.Interfaces.AppVariantEnum.Start)
            {
                spec = Cops.Business.Defaults.
                    BrowserDefaults.GetOrNew(typeof(magLokalizacja));
                spec.AllowAdd = false;
                spec.AllowDelete = false;

            }

            // Subscribes the scope naming handler before the general handler below, so both run
            // for every new scope in that order.
            MakeLocalizableScopeHeader();

            // Runs for every scope created after BeginMake. Non-main view scopes get a different
            // image for the "SeltenixCommander" command, and browsers get their commands adjusted
            // by listed type.
            Cops.Core.ScopeInitiated += (o, e) =>
            {
                Scope scope = (Scope)o;
                if (!scope.IsMainScope)
                {
                    if (scope is ViewScope) scope.Commands["SeltenixCommander"].ImageName = "perla_seltenix_lokalna";
                }

                BrowserScope bs = o as BrowserScope;
                if (bs != null)
                {
                    Scope scope1;
                    // Document and register browsers hide Add and AddCopy, so new documents of
                    // these types are not started from these two commands in the browser.
                    if (bs.ScopedType == typeof(hanDokumentHandlowy)
                      || bs.ScopedType == typeof(hanDokumentFinansowy)
                      || bs.ScopedType == typeof(hanZamowienie)
                      || bs.ScopedType == typeof(magDokumentMagazynowy)
                      || bs.ScopedType == typeof(magRemanent)
                      || bs.ScopedType == typeof(finKasa)
                      || bs.ScopedType == typeof(finDokumentWindykacyjny)
                      || bs.ScopedType == typeof(prdZlecenie)
                      || bs.ScopedType == typeof(magRozliczenieOpakowan)
                     )
                    {
                        // scope1 is the same object as bs; the Scope cast only changes the static
                        // type.
                        scope1 = (Scope)o;
                        scope1.Commands["Add"].ShowInUi = false;
                        scope1.Commands["AddCopy"].ShowInUi = false;
                    }

                    // Document type browsers hide Add, AddCopy and Delete; Update stays visible.
                    if (bs.ScopedType == typeof(wspTypDokumentu))
                    {
                        scope1 = bs;
                        scope1.Commands["Add"].ShowInUi = false;
                        scope1.Commands["AddCopy"].ShowInUi = false;
                        scope1.Commands["Delete"].ShowInUi = false;
                    }

                    // Exchange rate browsers hide Add, AddCopy and Update; Delete stays visible.
                    if (bs.ScopedType == typeof(finKursWalut))
                    {
                        scope1 = bs;
                        scope1.Commands["Add"].ShowInUi = false;
                        scope1.Commands["AddCopy"].ShowInUi = false;
                        scope1.Commands["Update"].ShowInUi = false;
                    }

                    // The price list for a barcode depends on the parent row. From the first fetch
                    // on, every fetch rebuilds the FROM clause with the parent's current IdTowaru
                    // and IdKodu, and each BeforeFirstFetch raise adds one such fetch handler.
                    if (bs.ScopedType == typeof(towCenaKoduKreskowego))
                    {
                        bs.AddHandler("BeforeFirstFetch", new EventHandler((of, ef) =>
                        {
                            bs.DataOperator.BeforeFetchAll
                               += (ob, eb) =>
                                  {
                                      // With no usable parent row the handler returns early and
                                      // the FROM clause set by the previous fetch, if any, stays
                                      // in place.
                                      if (bs.ParentScope == null
                                         || bs.ParentScope.IsDisposing
                                         || bs.ParentScope.DataSet.Current == null)
                                          return;
                                      // The direct cast throws if the "Main" entry is missing or
                                      // is not a SimpleMainQueryAndContextItem.
                                      var sqli0 = (SimpleMainQueryAndContextItem)
                                          (bs.DataContext["Main"]);

                                      var row1 = bs.ParentScope.DataSet.Current.GetPropertyValueAccessor();

                                      // Both values are unboxed, so the parent row has to expose
                                      // them as long.
                                      long idTowaru = (long)(row1["IdTowaru"]);
                                      long idKodu = (long)(row1["IdKodu"]);

                                      // Builds a derived table CenaKodu. The first branch lists
                                      // the barcode's own prices and falls back to the product
                                      // price whenever the barcode price is not above zero. For
                                      // example, a barcode net price of 0 with a product net price
                                      // of 10 gives CenaNetto 10. The second branch lists all
                                      // product prices, but only when the barcode has no price
                                      // rows of its own. {0} is idKodu and {1} is idTowaru, and
                                      // UNION drops duplicate rows.
                                      string pr = string.Format(@"
(select 
                   towTypCeny.Nazwa as NazwaCeny
                 , towCenaTowaru.CenaNetto CenaNettoPrzedZmiana
                 , towCenaTowaru.CenaBrutto CenaBruttoPrzedZmiana
                 , case when towCenaKoduKreskowego.CenaNetto > 0 then towCenaKoduKreskowego.CenaNetto else towCenaTowaru.CenaNetto end as CenaNetto
                 , case when towCenaKoduKreskowego.CenaBrutto > 0 then towCenaKoduKreskowego.CenaBrutto else towCenaTowaru.CenaBrutto end as CenaBrutto
                 , towTypCeny.IdWaluty
                 , kod.IdKodu
                       from dbo.towCenaKoduKreskowego with (nolock)
                       left join dbo.towKodKreskowy as kod with (nolock) on kod.IdKodu=towCenaKoduKreskowego.IdKodu
                       left join dbo.towTypCeny with (nolock) on towTypCeny.IdTypuCeny=towCenaKoduKreskowego.IdTypuCeny
                       left join dbo.towCenaTowaru with (nolock) on towCenaTowaru.IdTowaru=kod.IdTowaru and towCenaTowaru.IdTypuCeny=towCenaKoduKreskowego.IdTypuCeny
                       where kod.IdKodu={0}
                    union
                    select 
                    towTypCeny.Nazwa as NazwaCeny
                    , towCenaTowaru.CenaNetto CenaNettoPrzedZmiana
                    , towCenaTowaru.CenaBrutto CenaBruttoPrzedZmiana
                    , towCenaTowaru.CenaNetto as CenaNetto
                    , towCenaTowaru.CenaBrutto as CenaBrutto
                    , towTypCeny.IdWaluty
                    , {0} IdKodu
                    from dbo.towCenaTowaru with (nolock)
                    left join dbo.towTypCeny with (nolock) on towTypCeny.IdTypuCeny=towCenaTowaru.IdTypuCeny
                    where towCenaTowaru.IdTowaru={1} and not exists(select * from towCenaKoduKreskowego where IdKodu={0})

) as CenaKodu
                                        ", idKodu, idTowaru);

                                      // Replacing From makes the browser's query read from the
                                      // derived table instead of its default source.
                                      sqli0.From = pr;
                                  };
                        }));
                    }

                    // START variant limits: command states are set under the cause
                    // "NieDostepneWWariancieSTART", so they combine with other causes on the same
                    // commands.
                    if (SELTENIX.Core.Interfaces.Ops.VersionInfo.Application == SELTENIX.Core.Interfaces.ApplicationEnum.Desktop
                        && SELTENIX.Core.Interfaces.Ops.VersionInfo.ApplicationVariant == SELTENIX.Core.Interfaces.AppVariantEnum.Start)
                    {
                        if (bs.ScopedType == typeof(finKasa) && bs.DistinctName == "KasyGotowkowe")
                        {
                            bs.Commands["DodajKaseGotowkowa"].SetStatus("NieDostepneWWariancieSTART", GinaCommandStatus.Disabled);
                            bs.Commands["Delete"].SetStatus("NieDostepneWWariancieSTART", GinaCommandStatus.Disabled);
                        }
                        if (bs.ScopedType == typeof(magLokalizacja))
                        {
                            bs.Commands["Add"].SetStatus("NieDostepneWWariancieSTART", GinaCommandStatus.Disabled);
                            bs.Commands["Delete"].SetStatus("NieDostepneWWariancieSTART", GinaCommandStatus.Disabled);
                        }
                    }
                }

            };

            //kontekst dokumentu
            Cops.Core.ScopeBeginsRunning += (o, e) =>
            {
                // Runs when a scope starts. Single-object scopes get save hooks and, when they are
                // inserts, the context prefill; list scopes get filters chosen by type and
                // DistinctName.
                SingleBusinessViewScope sbs = o as SingleBusinessViewScope;
                InsertScope insertScope;
                if (sbs != null)
                {
                    insertScope = sbs as InsertScope;
                    if (sbs.ScopedType == typeof(hanDokumentHandlowy)
                        || sbs.ScopedType == typeof(hanZamowienie)
                        || sbs.ScopedType == typeof(magDokumentMagazynowy))
                    {
                        // After child objects of a trade document, order or warehouse document are
                        // saved, the warehouse status check runs on that scope.
                        sbs.AddHandler(SELTENIX.Core.Client.Interfaces.ScopeEvent.AfterSaveChildObjects,
                            (o1, e1) =>
                            {
                                SELTENIX.ERP.Mag.Client.Editors.Common.SprawdzanieStatusyMagazyny.SprawdzStatusyMagazyny(sbs);
                            });
                    }
                    
                    // Only new documents whose type implements IUwagiDokumentuProperty get default
                    // notes. The check uses the scoped type, so it is the same for every row of
                    // the scope.
                    if (insertScope != null && typeof(IUwagiDokumentuProperty).IsAssignableFrom(sbs.ScopedType))
                    {
                        sbs.AddHandler(SELTENIX.Core.Client.Interfaces.ScopeEvent.AfterSaveChildObjects,
                            new EventHandler((o1, e1) =>
                            {
                                // The document type id is unboxed as int, so the BO has to expose
                                // IdTypuDokumentu as int.
                                PropertyAccessor c = (insertScope.DataSet.Current as SELTENIX.Core.Interfaces.IBusinessObject).  GetPropertyValueAccessor();
                                var command = new SELTENIX.ERP.Mag.BO.DomyslneUwagiDlaDokumentuCommand((int)(object)c["IdTypuDokumentu"]);
                                // The command runs asynchronously through the CSLA data portal.
                                // When defaults exist for the document type, Uwagi is overwritten
                                // after the save has finished; otherwise the notes are left as
                                // they are.
                                Csla.DataPortal.BeginExecute<SELTENIX.ERP.Mag.BO.DomyslneUwagiDlaDokumentuCommand>(
                                    command,
                                    (oc, ec) =>
                                    {
                                        if (ec.Error != null)
                                            Cops.Ui.MsgException(ec.Error);
                                        else if (ec.Object.CzyIstniejaDomyslne)
                                        {
                                            (insertScope.DataSet.Current as IUwagiDokumentuProperty).Uwagi = ec.Object.Uwagi;
                                        }
                                    }
                                );
                            }));
                    }
                    // Runs after the save handlers are attached, so contractor prefill starts
                    // while the scope begins running.
                    if (insertScope != null)
                        CustomizeInsertsInContext(insertScope);
                }

                MultipleBusinessViewScope ms = o as MultipleBusinessViewScope;

                if (ms != null)
                {
                    // For settlement lists, Delete is re-evaluated after each save of child
                    // objects. Example: IdTypuDokumentu 30 or 29 enables it under the
                    // lkRozrachunekAutomatyczny cause, and 12 disables it.
                    if (ms.ScopedType == typeof(hanRozrachunek))
                    {
                        ms.AddHandler(SELTENIX.Core.Client.Interfaces.ScopeEvent.AfterSaveChildObjects, new EventHandler((o1, e1) =>
                            {
                                // With no current row the handler returns early and the previous
                                // enabled state stays.
                                if (ms.DataSet.Current == null)
                                    return;
                                // The null test comes first because unboxing a null to int throws
                                // NullReferenceException.
                                if(ms.DataSet.Current.GetPropertyValue("IdTypuDokumentu")!=null
                                    && ( (int)(object)ms.DataSet.Current.GetPropertyValue("IdTypuDokumentu") == 30 ||
                                         (int)(object)ms.DataSet.Current.GetPropertyValue("IdTypuDokumentu") == 29
                                        ))
                                {
                                    ms.Commands["Delete"].SetEnabled(lkRozrachunekAutomatyczny.Key,true);
                                }
                                else
                                {
                                    ms.Commands["Delete"].SetEnabled(lkRozrachunekAutomatyczny.Key, false);
                                }
                            }));
                    }
                    else if (ms.ScopedType == typeof(towTowar) && ms.DistinctName == "StanTowarowWMagazynach")
                    {
                        UstawStanTowarowWMagazynach(ms);
                    }
                    else if (ms.ScopedType == typeof(magStanMagazynu) && ms.DistinctName == "StanPartiiTowaruDoWydania")
                    {
                        UstawStanPartiiWMagazynach(ms);
                    }
                    else if (ms.ScopedType == typeof(towTowar))
                    {
                        MakeExcludeTowar(ms);
                    }
                }
            };

            // For stock count documents, PrintDocument is kept usable while the object is dirty.
            // When the "ObjectIsDirty" cause reports Hidden and a magRemanent is current, the same
            // cause is switched back to enabled.
            Cops.Core.AfterScopeRegisterCommands += (o, e) =>
            {
                SingleBusinessViewScope sbs = o as SingleBusinessViewScope;
                if (sbs != null)
                {
                    if (sbs.ScopedType == typeof(SELTENIX.ERP.Mag.BO.magRemanent))
                    {

                        sbs.Commands["PrintDocument"].StatusCauseChanged += (o2, e2) =>
                        {
                            if (e2.Key == "ObjectIsDirty")
                            {
                                if (sbs.Commands["PrintDocument"].GetStatusByCause("ObjectIsDirty") == GinaCommandStatus.Hidden)
                                {
                                    SELTENIX.ERP.Mag.BO.magRemanent d = sbs.DataSet.Current as SELTENIX.ERP.Mag.BO.magRemanent;
                                    if (d != null)
                                        sbs.Commands["PrintDocument"].SetEnabled("ObjectIsDirty", true);
                                }
                            }
                        };
                    }
                }
            };


            // On single-user servers, files in the temporary documents folder that were created
            // more than three days ago are deleted. Any exception, such as a missing folder or a
            // locked file, ends the loop silently. e.Finished is called in every case, so closing
            // goes on.
            Cops.Core.BeforeCloseApplication += (o, e) =>
            {
                if (SELTENIX.Core.Interfaces.Ops.ServerType == SELTENIX.Core.Interfaces.ServerTypeEnum.SingleUser)
                {
                    //czyszczenie starych dokumentow
                    try
                    {
                        string tmpDir = SELTENIX.Core.Interfaces.Ops.GetTempPath() + "\\DokumentyTymczasowe";
                        DirectoryInfo di = new DirectoryInfo(tmpDir);
                        foreach (FileInfo fileInfo in di.GetFiles())
                        {
                            DateTime dateTime = fileInfo.CreationTime;
                            // Example: a file created 72 hours and one minute before closing is
                            // deleted, while one created 71 hours before is kept.
                            if (dateTime < DateTime.Now - new TimeSpan(3, 0, 0, 0))
                            {
                                fileInfo.Delete();
                            }
                        }
                    }
                    catch
                    {
                    }
                }

                e.Finished();
            };


            // Points the fiscal module's VAT rate lookup setup at this module's standard
            // configuration.
            SELTENIX.ERP.Fiskalny.UiCustomizations.ConfigureStawkiVatLookup = (ri) =>
            {
                SELTENIX.ERP.Mag.Client.Lookups.StawkaVatLookupConfiguration.MakeStandardConfiguration(ri);
            };

            // Stores the checked ids on the server under a new session. The ids are split into
            // chunks and each chunk becomes one insert into wspZaznaczony with the session GUID
            // and the date as yyyyMMdd; the session id is reported back. The whole batch runs as
            // one query.
            SELTENIX.Core.Client.Interfaces.CheckPlug.CheckPlugFunc = (scope1, finished1) =>
            {
                var sessionId = Guid.NewGuid();
                var date = DateTime.Now;
                var idsList = new List<object>();
                foreach (var id in (scope1.DataSet as ICheckProvider).CheckedUids)
                {
                    idsList.Add(id);
                }
                var lst = SELTENIX.Core.Interfaces.IdsSplitter.Split(idsList);
                var sb = new StringBuilder();
                foreach(var item in lst)
                {
                    // Single quotes in a chunk are doubled so the chunk stays inside its SQL
                    // literal. utlFnStringSplit breaks the chunk on commas and its Data column
                    // becomes IdObiektu. A null chunk is formatted as empty text by string.Format.
                    sb.AppendFormat(@"insert into wspZaznaczony (IdObiektu,IdSesji,Data) select Data,'{0}','{1}' from dbo.utlFnStringSplit('{2}',',')
"    , sessionId, date.ToString("yyyyMMdd"), item == null ? item : item.Replace("'", "''"));
                }
                // No data comes back from the query; the callback reports either the error or a
                // CheckingResult holding the session id as a string.
                StoredProcedures.BeginExecuteSqlQuery(sb.ToString(), (o2, e2) =>
                    {
                        if(e2.Error!=null)
                            finished1(scope1, new AsyncArgs<CheckingResult>() { Error=e2.Error} );
                        else
                        {
                            finished1(scope1, new AsyncArgs<CheckingResult>() { Key = new CheckingResult() { SessionId = sessionId.ToString() } });
                        }
                    });
            };

            // The cache loads in the background; errors are shown to the user and nothing here
            // waits for completion.
            Cops.LocalCache.BeginLoad(
                new EventHandler((o, e) =>
                {
                    Cops.Ui.ShowErrorIfErrorArgs(e);
                })
                );


            CustomizationsConditionalEditors.DoCustomizations();

            CustomizeTowar();
            CustomizeDokumentHandlowy();
            CustomizeJednostkaMiary();
            CustomizeKontrahent();
            // Controller registrations for the remaining business types; the helpers above already
            // registered product, trade document and contractor controllers.
            Cops.Business.RegController(typeof(magDokumentMagazynowy), typeof(DokumentMagazynowyController));
            Cops.Business.RegController(typeof(hanZamowienie), typeof(ZamowienieController));
            Cops.Business.RegController(typeof(hanDokumentFinansowy), typeof(DokumentFinansowyController));
            Cops.Business.RegController(typeof(hanRozrachunek), typeof(RozrachunekController));
            Cops.Business.RegController(typeof(finKasa), typeof(finKasaController)); 
            Cops.Business.RegController(typeof(Numeracja), typeof(NumeracjaController));
            Cops.Business.RegController(typeof(hanPozycjaDokumentuHandlowego), typeof(PozycjaDokumentuHandlowegoController));
            Cops.Business.RegController(typeof(hanPozycjaZamowienia), typeof(PozycjaZamowieniaController)); 
            Cops.Business.RegController(typeof(magPozycjaDokumentuMagazynowego), typeof(PozycjaDokumentuMagazynowegoController));
            Cops.Business.RegController(typeof(wspTypDokumentu), typeof(TypDokumentuController));
            Cops.Business.RegController(typeof(finDokumentWindykacyjny), typeof(DokumentWindykacyjnyController));
            Cops.Business.RegController(typeof(sloBank), typeof(sloBankController));
            Cops.Business.RegController(typeof(towTypCeny), typeof(towTypCenyController));
            Cops.Business.RegController(typeof(hanLokalizacja), typeof(hanLokalizacjaController));
            Cops.Business.RegController(typeof(finRaportKasowy), typeof(RaportKasowyController));
            Cops.Business.RegController(typeof(magRozliczenieOpakowan), typeof(RozliczenieOpakowanController));
                                   
           // Completion is reported as soon as the synchronous setup is done.
           finished(null, new AsyncArgs());
        }

        /// <summary>
        /// Adds a filter entry that drops product id -2 from general product lists. Assigning by
        /// key replaces any earlier entry with the same key.
        /// </summary>
        private static void MakeExcludeTowar(MultipleBusinessViewScope ms)
        {
            ms.DataContext["ExcludeUslugaIncydentalna"] = new SimpleQueryAndContextItem() { Where = " towTowar.IdTowaru <> -2 " };
        }

        /// <summary>
        /// Batch picker setup. The location id and warehouse symbol are read from Elements once,
        /// when the scope starts, and captured by the handler. Before the first fetch, CzyAktywny
        /// is forced to true and locked, and WidocznyWMagazynach is set to the location when one is
        /// given.
        /// </summary>
        private static void UstawStanPartiiWMagazynach(MultipleBusinessViewScope wybierzPartie)
        {
            long? idLokalizacji=null;
            if (wybierzPartie.Elements.ContainsKey("IdLokalizacji") && wybierzPartie.Elements["IdLokalizacji"]!=null)
                idLokalizacji = (long)(wybierzPartie.Elements["IdLokalizacji"]);

            string symbolMagazynu = "";
            if (wybierzPartie.Elements.ContainsKey("SymbolMagazynu"))
                symbolMagazynu = (string)wybierzPartie.Elements["SymbolMagazynu"];

            wybierzPartie.AddHandler("BeforeFirstFetch", new EventHandler((object o, EventArgs e) =>
            {
                IParamsUser p = (wybierzPartie.Presenter as IParamsUser);
                IParamOperator po = p.GetParamOperator("CzyAktywny");
                if (po != null)
                {
                    po.Value = true;
                    po.DisableUserModify = true;
                    po.UseValue = true;
                }
                IParamOperator po1 = p.GetParamOperator("WidocznyWMagazynach");
                if (po1 != null)
                {
                    
                    // Lifted comparison: a null location gives false, as does 0, so the parameter
                    // is left for the user in both cases.
                    if (idLokalizacji > 0)
                    {
                        po1.Value = idLokalizacji.Value;
                        po1.ValueString = symbolMagazynu;
                        po1.UseValue = true;
                        po1.DisableUserModify = true;
                    }
                    
                }
                // Refreshes the parameter view so the preset values and locks show before the
                // first fetch.
                p.RefreshParamsView();
            }));
        }



        /// <summary>
        /// Product picker setup for a document. It builds a fixed price type and status filter into
        /// the "EqualsParam" DataContext entry. Before the first fetch it presets warehouse,
        /// activity, stock control, stock and VAT margin parameters from the document type and
        /// location passed in Elements.
        /// </summary>
        private static void UstawStanTowarowWMagazynach(MultipleBusinessViewScope wybierzTowary)
        {
            // Price type 1 is used unless Elements supplies "IdTypuCeny", which has to be a boxed
            // int.
            int? idTypuCeny = 1;
            if(wybierzTowary.Elements.ContainsKey("IdTypuCeny"))
                idTypuCeny  = (int)(wybierzTowary.Elements["IdTypuCeny"]);
            // Example: with IdTypuCeny 3 the text is "(cena.IdTypuCeny is null or
            // cena.IdTypuCeny=3)", which keeps products that have no price row.
            string whereFor1= string.Format("(cena.IdTypuCeny is null or cena.IdTypuCeny={0})", idTypuCeny);
            
            long? idLokalizacji = null;
            if (wybierzTowary.Elements.ContainsKey("IdLokalizacji") && wybierzTowary.Elements["IdLokalizacji"] != null)
                idLokalizacji = (long)(wybierzTowary.Elements["IdLokalizacji"]);

            string symbolMagazynu = "";
            if (wybierzTowary.Elements.ContainsKey("SymbolMagazynu"))
                symbolMagazynu = (string)wybierzTowary.Elements["SymbolMagazynu"];

            int? idTypuDokumentu = null;
            if (wybierzTowary.Elements.ContainsKey("IdTypuDokumentu"))
                idTypuDokumentu = (int)(wybierzTowary.Elements["IdTypuDokumentu"]);

            // Only type 19 skips the status condition. A null type compares as not equal, so it
            // gets the condition too.
            if(idTypuDokumentu != 19)
            {
                whereFor1 += " and stan.IdStatusu is null";
            }

            wybierzTowary.AddHandler("BeforeFirstFetch", new EventHandler((object o, EventArgs e) =>
            {

                IParamsUser p = (wybierzTowary.Presenter as IParamsUser);

                IParamOperator po = p.GetParamOperator("Magazyn");
                if (po != null)
                {
                    
                    // The warehouse is preset only for a positive location. Warehouse and stock
                    // count document types lock it; type 61 locks it but switches it off; other
                    // types leave it changeable.
                    if(idLokalizacji > 0)
                    {
                        po.Value = idLokalizacji.Value;
                        po.ValueString = symbolMagazynu;
                        po.UseValue = true;
                        if (Cops.TypDokumentu(idTypuDokumentu) == typeof(magDokumentMagazynowy)
                                || Cops.TypDokumentu(idTypuDokumentu) == typeof(magRemanent)
                                )
                        {
                            po.DisableUserModify = true;
                        }
                        else if(idTypuDokumentu == 61)
                        {
                            po.UseValue = false;
                            po.DisableUserModify = true;
                        }
                    }
                    
                }

                IParamOperator po1 = p.GetParamOperator("CzyAktywny");
                if (po1 != null)
                {
                    po1.Value = true;
                    po1.DisableUserModify = true;
                    po1.UseValue = true;
                }
                IParamOperator po2 = p.GetParamOperator("WidocznyWMagazynach");
                if (po2 != null)
                {
                    if (idLokalizacji > 0)
                    {
                        po2.Value = idLokalizacji.Value;
                        po2.ValueString = symbolMagazynu;
                        po2.UseValue = true;
                        po2.DisableUserModify = true;
                    }
                }                

                IParamOperator po3 = p.GetParamOperator("KontrolaStanow");
                if (po3 != null)
                {
                    // Stock control is forced on for warehouse and stock count document types and
                    // type 59, and forced off for type 61. The two checks are independent, so if
                    // both match, the later one wins.
                    if (idTypuDokumentu != null && (Cops.TypDokumentu(idTypuDokumentu) == typeof(magDokumentMagazynowy)
                        || Cops.TypDokumentu(idTypuDokumentu) == typeof(magRemanent)
                        || idTypuDokumentu == 59)
                        )
                    {
                        po3.Value = true;
                        po3.DisableUserModify = true;
                        po3.UseValue = true;
                    }
                    if (idTypuDokumentu == 61)
                    {
                        po3.Value = false;
                        po3.DisableUserModify = true;
                        po3.UseValue = true;
                    }

                }

                IParamOperator po5 = p.GetParamOperator("Stan");
                if(po5 != null)
                {
                    // Applies only to an even type id that is not an order and not 48, with the
                    // configuration flag set. A null id gives null % 2, which is not 0, so it is
                    // skipped. Example: 8 qualifies and 7 does not. The configuration value is
                    // unboxed to bool and has to be present.
                    if(idTypuDokumentu % 2 == 0 && Cops.TypDokumentu(idTypuDokumentu) != typeof(SELTENIX.ERP.Mag.BO.hanZamowienie) 
                        && (bool)(SELTENIX.Core.Interfaces.Ops.Configurations["Handel.Dokumenty.FakturaSprzedazy.LookupTowarow.TylkoTowaryZeStanem"])
                        && (idTypuDokumentu != 48)
                        )
                    {
                        // Only online and with negative stock disallowed does the picker default
                        // to non-zero stock. The mere presence of "Pokazzerowystan" in Elements
                        // leaves that filter switched off.
                        if (!Konfig.Offline && ! Konfig.CzyStanUjemnyDozwolony)
                        {
                            po5.Value = 1;
                            po5.ValueString = Cops.Localization.LocalizeString("DataValueDisplayName", "Niezerowy");
                            if(wybierzTowary.Elements.ContainsKey("Pokazzerowystan"))
                                po5.UseValue = false;
                            else
                                po5.UseValue = true;
                        }
                    }
                    
                }
                IParamOperator po6 = p.GetParamOperator("CzyVATMarza");
                if (po6 != null)
                {
                    // Type 52 forces VAT margin products and type 9 excludes them; both locks stop
                    // the user from changing the choice, and other types leave the parameter
                    // alone.
                    if (idTypuDokumentu == 52)
                    {
                        po6.Value = true;
                        po6.DisableUserModify = true;
                        po6.UseValue = true;
                    }
                    else if(idTypuDokumentu == 9)
                    {
                        po6.Value = false;
                        po6.DisableUserModify = true;
                        po6.UseValue = true;
                    }
                }
                p.RefreshParamsView();

            }));

            // Set when the scope starts rather than inside the fetch handler, so the price and
            // status filter is in place from the first fetch.
            wybierzTowary.DataContext["EqualsParam"] = new SimpleQueryAndContextItem()
            {
                Where = whereFor1
            };

        }

    }
}
