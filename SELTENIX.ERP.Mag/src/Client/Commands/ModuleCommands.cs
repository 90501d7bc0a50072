/*
 * Registers the module's client menu commands, each of which opens a browser, form or editor for
 * one business type. Most commands call StartBrowse, which builds a BrowserScope under a parent
 * scope and tags it with the type, an optional distinct name for a view variant, and the calling
 * command's name. It then runs the scope and hands completion to the command context's handler. A
 * few commands attach handlers before running. One handler presets the "Stan" parameter to a
 * not-equal filter before the first fetch. Another, when configuration marks the database offline,
 * reads the last synchronization time and shows it as a message. Scope must hold the host's scope
 * before any view-opening command runs, because those commands parent their new scopes on it.
 */
using System;
using System.Collections.Generic;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Client.Business.Scopes;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Mag.BO;
using SELTENIX.Core.Client.UiTargets;
using SELTENIX.ERP.Mag.Client.Commands;
using SELTENIX.Core.Client;
using System.Windows.Forms;
using System.ComponentModel;
using Csla;
using SELTENIX.ERP.Mag.BO.Procedures;
using DevExpress.XtraPivotGrid;
using SELTENIX.ERP.PDC.Interfaces;
using System.Windows;
using SELTENIX.Core.Controls;

using System.Collections;

using SELTENIX.ERP.Mag.BO.Custom;
using SELTENIX.ERP.Mag.BO.Simple;
using System.Globalization;
using SELTENIX.Synchro.Interfaces;

namespace SELTENIX.ERP.Mag.Client.Commands
{
    /// <summary>
    /// Command provider whose attributed public methods are the module's commands. On each method,
    /// the attributes carry its menu root key, the business type and action checked for read
    /// permission, and optional app-variable settings lines. Every command takes a
    /// CommandExecutionContext and has to end it. It does so either by calling Finished or
    /// Completed itself, or by passing one of the context's async handlers to the scope it starts.
    /// </summary>
    class ModuleCommands : IRegisteredCommandsProvider
    {
        /// <summary>
        /// Serves as the localization root for the patterns below and as the RootKey of most
        /// commands. A few commands use "Developer" or "Słowniki" instead.
        /// </summary>
        private const string rootKey = "SELTENIX.ERP.Mag";

        #region IRegisteredCommandsProvider Members
        /// <summary>
        /// Message pattern whose {0} slot receives the last synchronization time.
        /// cmdBrowsemagStanMagazynus fills it using the format yyyy-MM-dd HH:mm:ss.
        /// </summary>
        public static LocalizationPattern lkOstatniCzasSynchronizacjiStanuMagazynowegoJest = new LocalizationPattern(rootKey) { Pattern = "OstatniCzasSynchronizacjiStanuMagazynowegoJest{0}", PL = "Stan magazynowy może być nieaktualny, ostatni czas synchronizacji bazy Offline: {0}", PurposeEnum = LocalizationPurposeEnum.Message };
        /// <summary>
        /// Same kind of pattern as above, but used by the hanRozrachunek browser started from
        /// cmdBrowsehanRozrachuneks.
        /// </summary>
        public static LocalizationPattern lkOstatniCzasSynchronizacjiStanuRozrachunkowJest = new LocalizationPattern(rootKey) { Pattern = "OstatniCzasSynchronizacjiStanuRozrachunkowJest{0}", PL = "Stan rozrachunków może być nieaktualny, ostatni czas synchronizacji bazy Offline: {0}", PurposeEnum = LocalizationPurposeEnum.Message };
        public static LocalizationKey lkWTejWersjiFunkcjaEksportuDoSystemuFKJestNiedostepna = new LocalizationKey(rootKey) { PurposeEnum = LocalizationPurposeEnum.Message, Key = "WTejWersjiFunkcjaEksportuDoSystemuFKJestNiedostepna", PL = "W tej wersji programu funkcja jest niedostępna." };
        #endregion


        #region Browsing
        /// <summary>
        /// Instance shortcut that passes this provider's current Scope as the parent, so simple
        /// commands only supply the view variant and the context.
        /// </summary>
        void StartBrowse<T>(string distinctName, CommandExecutionContext cec)
        {
            StartBrowse<T>(Scope, distinctName, cec);
        }

        /// <summary>
        /// Builds and starts a browser for type T under the given scope. A null distinctName leaves
        /// the scope without a variant name, while a name such as "Cennik" selects a named variant
        /// of the same type. BeginRun receives cec.FinishedAsyncHandler, so the command is finished
        /// through the scope's asynchronous completion rather than inside this method. Because this
        /// method is static, code that holds a different parent scope can call it directly.
        /// </summary>
        public static void StartBrowse<T>(Scope scope, string distinctName, CommandExecutionContext cec)
        {
            BrowserScope browserScope = new BrowserScope(scope);
            browserScope.ScopedType = typeof(T);
            // The parent is also assigned explicitly here, in addition to being passed to the
            // constructor above.
            browserScope.ParentScope = scope;
            browserScope.DistinctName = distinctName;
            browserScope.DefaultUiTarget = EqualsTarget.Main;
            // Records which command opened the browser by storing the command's name on the scope.
            browserScope.ParentStartupCommandName = cec.Command.Name;
            // Returns without waiting for the browser; completion arrives later through the
            // handler.
            browserScope.BeginRun(cec.FinishedAsyncHandler);
        }
        #endregion

        /// <summary>
        /// Read permission is checked against offDefinicja, and IsDeveloper is false for this
        /// command.
        /// </summary>
        [SELTENIX.Core.Interfaces.PermissionsBusinessAttribute(ActionEnum = SELTENIX.Core.Interfaces.PermissionBusinessActionEnum.Read, BoType = typeof(offDefinicja))]
        [SELTENIX.Core.Interfaces.GinaCommand(RootKey = rootKey, IsDeveloper = false)]
        public void cmdBrowseoffDefinicja(CommandExecutionContext cec)
        {
            // A null distinct name opens the browser with no variant name set.
            StartBrowse<offDefinicja>(null, cec);
        }

        /// <summary>
        /// Marked IsDeveloper = true, unlike the previous command.
        /// </summary>
        [SELTENIX.Core.Interfaces.PermissionsBusinessAttribute(ActionEnum = SELTENIX.Core.Interfaces.PermissionBusinessActionEnum.Read, BoType = typeof(finTypKasy))]
        [SELTENIX.Core.Interfaces.GinaCommand(RootKey = rootKey, IsDeveloper = true)]
        public void cmdBrowsefinTypKasy(CommandExecutionContext cec)
        {
            StartBrowse<finTypKasy>(null, cec);
        }

        /// <summary>
        /// Flagged IsOffline = true, as are several other browse commands in this class.
        /// </summary>
        [SELTENIX.Core.Interfaces.PermissionsBusinessAttribute(ActionEnum = SELTENIX.Core.Interfaces.PermissionBusinessActionEnum.Read, BoType = typeof(konKontrahent))]
        [SELTENIX.Core.Interfaces.GinaCommand(RootKey = rootKey, IsOffline = true)]
        public void cmdBrowsekonKontrahents(CommandExecutionContext cec)
        {
            StartBrowse<konKontrahent>(null, cec);
        }

        /// <summary>
        /// Developer command that sends a DateTimeTestCommand through the CSLA data portal. Before
        /// sending, it prepares the object with InitOnClient. After the object returns, it calls
        /// PostprocessOnClient and then shows the object's request, response and postresponse
        /// texts.
        /// </summary>
        [SELTENIX.Core.Interfaces.GinaCommand(RootKey = rootKey, IsDeveloper = true)]
        public void cmdTestDat(CommandExecutionContext cec)
        {
            DateTimeTestCommand c = new DateTimeTestCommand();
            c.InitOnClient();

            // BeginExecute runs the command asynchronously; the delegate receives the returned
            // object, or an error in e.Error.
            DataPortal.BeginExecute<DateTimeTestCommand>(c, delegate(object o, DataPortalResult<DateTimeTestCommand> e)
            {
                // When the call failed, nothing is shown and PostprocessOnClient is skipped.
                if (e.Error == null)
                {
                    e.Object.PostprocessOnClient();
                    // Joins the three texts under separate headings with blank lines between them,
                    // so they can be read as one block.
                    string resp = "===== REQUEST ==========\r\n"
                        + e.Object.request + "\r\n\r\n"
                        + "===== RESPONSE ==========\r\n"
                        + e.Object.response + "\r\n\r\n"
                        + "===== POSTRESPONSE ==========\r\n"
                        + e.Object.postresponse;
                    // ShowIt is an extension on string that displays the assembled text.
                    resp.ShowIt();
                }
                // Runs on both the success and the error path, so the command is ended in either
                // case.
                cec.Finished();

             }
            );
        }

        /// <summary>
        /// Builds the scope by hand instead of calling StartBrowse, because it needs an extra
        /// element and an event handler set before the run starts. Read permission is checked on
        /// magStanMagazynu.
        /// </summary>
        [SELTENIX.Core.Interfaces.PermissionsBusinessAttribute(ActionEnum = SELTENIX.Core.Interfaces.PermissionBusinessActionEnum.Read, BoType = typeof(magStanMagazynu))]
        [SELTENIX.Core.Interfaces.GinaCommand(RootKey = rootKey)]
        public void cmdBrowsemagStanPartiiTowarow(CommandExecutionContext cec)
        {
            BrowserScope browserScope = new BrowserScope(Scope);
            browserScope.ScopedType = typeof(magStanMagazynu);
            browserScope.ParentScope = Scope;
            // Variant name that selects the batch-level view of magStanMagazynu.
            browserScope.DistinctName = "StanWartoscPartiiTowaru";
            browserScope.DefaultUiTarget = EqualsTarget.Main;
            browserScope.ParentStartupCommandName = cec.Command.Name;
            // Passes the class id of magPartia to the browser under the element key "IdTabeli".
            browserScope.Elements["IdTabeli"] = Element.GetIdByClass(typeof(magPartia));
            // BeforeFirstFetch runs before any rows are loaded. A filter preset here therefore
            // applies to the very first query, not to a later refresh.
            browserScope.AddHandler("BeforeFirstFetch", delegate(object o, EventArgs e)
            {
                // ustawienie wartości parametrów na deshboardzie
                IParamsUser paramsUser = ((ViewScope)browserScope).Presenter as IParamsUser;
                // GetParamOperator returns null when the view has no "Stan" parameter. In that
                // case no preset is made and only the view refresh below runs.
                IParamOperator paramOperator = paramsUser.GetParamOperator("Stan");
                if (paramOperator != null)
                {
                    // Sets the operator to NotEqual and its display text to the localized
                    // "Niezerowy", and enables it. The first fetch then excludes rows where the
                    // stock value equals the parameter's compared value.
                    paramOperator.Value = GenericParamOperatorEnum.NotEqual;
                    paramOperator.ValueString = Cops.Localization.LocalizeString("DataValueDisplayName", "Niezerowy");
                    // Without UseValue = true, the operator values set above would be assigned but
                    // not switched on.
                    paramOperator.UseValue = true;
                }
                // Redraws the parameter panel so the user sees the preset filter that the first
                // fetch uses.
                paramsUser.RefreshParamsView();
            });
            // Both handlers are added before BeginRun, so they are in place when the scope raises
            // those events.
            browserScope.BeginRun(cec.FinishedAsyncHandler);


        }

        /// <summary>
        /// Browses magStanRezerwacjiTowaru with the same non-zero "Stan" preset as the batch view.
        /// In an offline database, it also shows the time of the last synchronization.
        /// </summary>
        [SELTENIX.Core.Interfaces.GinaCommand(RootKey = rootKey, IsOffline = true)]
        [SELTENIX.Core.Interfaces.PermissionsBusinessAttribute(ActionEnum = SELTENIX.Core.Interfaces.PermissionBusinessActionEnum.Read, BoType = typeof(magStanRezerwacjiTowaru))]
        public void cmdBrowsemagStanMagazynus(CommandExecutionContext cec)
        {
            BrowserScope browserScope = new BrowserScope(Scope);

            browserScope.ScopedType = typeof(magStanRezerwacjiTowaru);
            browserScope.ParentScope = Scope;
            // Null distinct name: this browser uses no variant name.
            browserScope.DistinctName = null;
            browserScope.DefaultUiTarget = EqualsTarget.Main;
            browserScope.ParentStartupCommandName = cec.Command.Name;

            // GetValue returns an object, and it is null when the key has no value. The null check
            // below makes a missing setting take the online path.
            object CzyBazaOffline = Cops.Configurations.GetValue(KonfiguracjeBazyOffline.klCzyBazaOffline);

            // The offline message handler is attached only when the setting is present and true.
            if (CzyBazaOffline != null && (bool)CzyBazaOffline)
            {
                // The query runs when the scope enters its uninterruptible section. The message it
                // adds is therefore produced while the browser is being set up, not when the
                // command is invoked.
                browserScope.AddHandler(ScopeEvent.EnterUninteruptibleSection, delegate(object o, EventArgs e)
                {
                    // Reads the stored last-synchronization value for the key
                    // KluczDataOstatniejSynchronizacji from the configuration table, limited to
                    // the row with IdUzytkownika equal to 0.
                    string queryStr = string.Format("select Wartosc from konfWartoscKonfiguracji where Klucz = '{0}' and IdUzytkownika=0",
                        KonfiguracjeBazyOffline.KluczDataOstatniejSynchronizacji);

                    // Asynchronous query; the callback receives the result set, or an error in
                    // ec.Error.
                    StoredProcedures.BeginExecuteDataSetQuery(queryStr, delegate(object oc, EventArgs<ExecuteDataSetQuery> ec)
                    {
                        // On a query error the callback just returns, so the browser opens without
                        // the synchronization message.
                        if (ec.Error != null)
                        {
                            return;
                        }

                        // Requires at least one row and a non-null first column. An empty result
                        // or a DBNull value also leaves the browser without the message.
                        if (ec.Key.DataSet.Tables[0].Rows.Count > 0 && ec.Key.DataSet.Tables[0].Rows[0][0] != DBNull.Value)
                        {
                            // The stored text is parsed with en-US culture. It is read in that
                            // fixed format regardless of the user's regional settings.
                            CultureInfo c = new CultureInfo("en-US");
                            // The cast to string means the column is expected to hold text, which
                            // is parsed into a DateTime.
                            DateTime ostatniaSynchronizacja = DateTime.Parse((string)ec.Key.DataSet.Tables[0].Rows[0][0], c);


                            // The message is removed by name before being added. If this handler
                            // runs again, the scope still holds only one entry named
                            // "DataOstatniejSynchronizacji", carrying the newest time.
                            browserScope.Messages.Remove("DataOstatniejSynchronizacji");
                            // Formats the time as yyyy-MM-dd HH:mm:ss inside the stock-state
                            // pattern. For example, 5 minutes and 9 seconds past 2 p.m. appears as
                            // 14:05:09 in 24-hour form.
                            browserScope.Messages.Add(new SELTENIX.Core.Interfaces.GinaMessage()
                            {
                                Name = "DataOstatniejSynchronizacji",
                                Message = lkOstatniCzasSynchronizacjiStanuMagazynowegoJest.Localize(ostatniaSynchronizacja.ToString("yyyy-MM-dd HH:mm:ss"))
                            });
                        }
                    });
                });
            }

            // Same non-zero "Stan" preset as in the batch browser. It is registered for both the
            // offline and online cases.
            browserScope.AddHandler("BeforeFirstFetch", delegate(object o, EventArgs e)
            {
                // ustawienie wartości parametrów na deshboardzie
                IParamsUser paramsUser = ((ViewScope)browserScope).Presenter as IParamsUser;
                IParamOperator paramOperator = paramsUser.GetParamOperator("Stan");
                if (paramOperator != null)
                {
                    paramOperator.Value = GenericParamOperatorEnum.NotEqual;
                    paramOperator.ValueString = Cops.Localization.LocalizeString("DataValueDisplayName", "Niezerowy");
                    paramOperator.UseValue = true;
                }
                paramsUser.RefreshParamsView();
            });
            // The run starts only after both handlers are registered, so the offline handler, when
            // present, is also in place.
            browserScope.BeginRun(cec.FinishedAsyncHandler);
        }

        /// <summary>
        /// Plain browser of towTowar with no variant name.
        /// </summary>
        [SELTENIX.Core.Interfaces.PermissionsBusinessAttribute(ActionEnum = SELTENIX.Core.Interfaces.PermissionBusinessActionEnum.Read, BoType = typeof(towTowar))]
        [SELTENIX.Core.Interfaces.GinaCommand(RootKey = rootKey, IsOffline = true)]
        public void cmdBrowsetowTowars(CommandExecutionContext cec)
        {
            StartBrowse<towTowar>(null, cec);
        }

        /// <summary>
        /// Same type and permission as the previous command, but the "Cennik" variant opens a
        /// separate named view of towTowar.
        /// </summary>
        [SELTENIX.Core.Interfaces.PermissionsBusinessAttribute(ActionEnum = SELTENIX.Core.Interfaces.PermissionBusinessActionEnum.Read, BoType = typeof(towTowar))]
        [SELTENIX.Core.Interfaces.GinaCommand(RootKey = rootKey, IsOffline = true)]
        public void cmdBrowseCennikTowarow(CommandExecutionContext cec)
        {
            StartBrowse<towTowar>("Cennik", cec);
        }

        /// <summary>
        /// In an offline database, this command builds the settlements browser by hand so it can
        /// add the synchronization message. Otherwise it falls back to a plain StartBrowse. Unlike
        /// the stock browser, it does not preset the "Stan" parameter.
        /// </summary>
        [SELTENIX.Core.Interfaces.PermissionsBusinessAttribute(ActionEnum = SELTENIX.Core.Interfaces.PermissionBusinessActionEnum.Read, BoType = typeof(hanRozrachunek))]
        [SELTENIX.Core.Interfaces.GinaCommand(RootKey = rootKey, IsOffline = true)]
        public void cmdBrowsehanRozrachuneks(CommandExecutionContext cec)
        {
            // Same offline check as in cmdBrowsemagStanMagazynus; a null value means the online
            // branch is taken.
            object CzyBazaOffline = Cops.Configurations.GetValue(KonfiguracjeBazyOffline.klCzyBazaOffline);
            if (CzyBazaOffline != null && (bool)CzyBazaOffline)
            {
                BrowserScope browserScope = new BrowserScope(Scope);
                browserScope.ScopedType = typeof(hanRozrachunek);
                browserScope.ParentScope = Scope;
                browserScope.DistinctName = null;
                browserScope.DefaultUiTarget = EqualsTarget.Main;
                browserScope.ParentStartupCommandName = cec.Command.Name;
                // Same query and handling as the stock browser, but the message is built from the
                // settlements pattern lkOstatniCzasSynchronizacjiStanuRozrachunkowJest.
                browserScope.AddHandler(ScopeEvent.EnterUninteruptibleSection, delegate(object o, EventArgs e)
                {
                    string queryStr = string.Format("select Wartosc from konfWartoscKonfiguracji where Klucz = '{0}' and IdUzytkownika=0",
                        KonfiguracjeBazyOffline.KluczDataOstatniejSynchronizacji);

                    StoredProcedures.BeginExecuteDataSetQuery(queryStr, delegate(object oc, EventArgs<ExecuteDataSetQuery> ec)
                    {
                        // A failed query leaves the browser without the message and raises no
                        // error for the command.
                        if (ec.Error != null)
                        {
                            return;
                        }

                        // No row, or a DBNull first column, means no message is added.
                        if (ec.Key.DataSet.Tables[0].Rows.Count > 0 && ec.Key.DataSet.Tables[0].Rows[0][0] != DBNull.Value)
                        {
                            CultureInfo c = new CultureInfo("en-US");
                            DateTime ostatniaSynchronizacja = DateTime.Parse((string)ec.Key.DataSet.Tables[0].Rows[0][0], c);


                            // Removing by name before adding keeps a single synchronization
                            // message on the scope.
                            browserScope.Messages.Remove("DataOstatniejSynchronizacji");
                            browserScope.Messages.Add(new SELTENIX.Core.Interfaces.GinaMessage()
                            {
                                Name = "DataOstatniejSynchronizacji",
                                Message = lkOstatniCzasSynchronizacjiStanuRozrachunkowJest.Localize(ostatniaSynchronizacja.ToString("yyyy-MM-dd HH:mm:ss"))
                            });
                        }
                    });
                });
                // In the offline branch, completion goes through this BeginRun; in the online
                // branch it goes through StartBrowse below.
                browserScope.BeginRun(cec.FinishedAsyncHandler);
            }
            else
            {
                // Online path: a default browser with no message handler.
                StartBrowse<hanRozrachunek>(null, cec);
            }
        }

        /// <summary>
        /// Read permission is checked on hanDokumentHandlowy, while the browser shows
        /// hanPozycjaDokumentuHandlowego.
        /// </summary>
        [SELTENIX.Core.Interfaces.PermissionsBusinessAttribute(ActionEnum = SELTENIX.Core.Interfaces.PermissionBusinessActionEnum.Read, BoType = typeof(hanDokumentHandlowy))]
        [SELTENIX.Core.Interfaces.GinaCommand(RootKey = rootKey, IsDeveloper = true)]
        public void cmdBrowsehanPozycjaDokumentuHandlowegos(CommandExecutionContext cec)
        {
            StartBrowse<hanPozycjaDokumentuHandlowego>(null, cec);
        }

        /// <summary>
        /// This command has no permission attribute and sits under the "Developer" root.
        /// </summary>
        [SELTENIX.Core.Interfaces.GinaCommand(RootKey = "Developer", IsDeveloper = true)]
        public void cmdBrowsehanTransakcjas(CommandExecutionContext cec)
        {
            StartBrowse<hanTransakcja>(null, cec);
        }

        /// <summary>
        /// Default hanDokumentFinansowy browser, conditioned by the AppVars settings line given
        /// above it.
        /// </summary>
        [SELTENIX.Core.Interfaces.PermissionsBusinessAttribute(ActionEnum = SELTENIX.Core.Interfaces.PermissionBusinessActionEnum.Read, BoType = typeof(hanDokumentFinansowy))]
        [SELTENIX.Core.Interfaces.GinaCommand(RootKey = rootKey)]
        [SELTENIX.Core.Interfaces.AppVars(SettingsLine="!app:SELTENIX.Biznes,vars:START")]
        public void cmdBrowsehanDokumentFinansowys(CommandExecutionContext cec)
        {
            StartBrowse<hanDokumentFinansowy>(null, cec);
        }



        /// <summary>
        /// The three commands that follow share hanDokumentFinansowy and its read permission. Each
        /// opens a different named variant of that browser.
        /// </summary>
        [SELTENIX.Core.Interfaces.PermissionsBusinessAttribute(ActionEnum = SELTENIX.Core.Interfaces.PermissionBusinessActionEnum.Read, BoType = typeof(hanDokumentFinansowy))]
        [SELTENIX.Core.Interfaces.GinaCommand(RootKey = rootKey)]
        public void cmdBrowseDokumentyKasowe(CommandExecutionContext cec)
        {
            StartBrowse<hanDokumentFinansowy>("DokumentyKasowe", cec);
        }

        [SELTENIX.Core.Interfaces.PermissionsBusinessAttribute(ActionEnum = SELTENIX.Core.Interfaces.PermissionBusinessActionEnum.Read, BoType = typeof(hanDokumentFinansowy))]
        [SELTENIX.Core.Interfaces.GinaCommand(RootKey = rootKey)]
        public void cmdBrowseDokumentyBankowe(CommandExecutionContext cec)
        {
            StartBrowse<hanDokumentFinansowy>("DokumentyBankowe", cec);
        }

        /// <summary>
        /// The variant name "PlatnosciKarta" is spelled differently from the method name; the
        /// string is what selects the view.
        /// </summary>
        [SELTENIX.Core.Interfaces.PermissionsBusinessAttribute(ActionEnum = SELTENIX.Core.Interfaces.PermissionBusinessActionEnum.Read, BoType = typeof(hanDokumentFinansowy))]
        [SELTENIX.Core.Interfaces.GinaCommand(RootKey = rootKey)]
        public void cmdBrowsePlatnosiKarta(CommandExecutionContext cec)
        {
            StartBrowse<hanDokumentFinansowy>("PlatnosciKarta", cec);
        }





        /// <summary>
        /// Loads the magLokalizacja record with id 1 and opens it in an editing scope. The command
        /// is ended by the load error or by the editor's completion.
        /// </summary>
        [SELTENIX.Core.Interfaces.PermissionsBusinessAttribute(ActionEnum = SELTENIX.Core.Interfaces.PermissionBusinessActionEnum.Read, BoType = typeof(magLokalizacja))]
        [SELTENIX.Core.Interfaces.GinaCommand(RootKey = rootKey)]
        [AppVars(SettingsLine = "app:SELTENIX.Biznes,vars:START")]
        public void cmdPoprawDaneMagazynuGlownego(CommandExecutionContext cec)
        {
            // 1L to Id magazynu glownego

            magLokalizacja.BeginGet(1L, delegate(object sender, DataPortalResult<magLokalizacja> e)
            {
                // If the load fails, the error is reported on the command and no editor is opened.
                if (e.Error != null)
                {
                    // Finished(e.Error) ends the command with the failure. The return that follows
                    // stops an UpdateScope from being built with no object.
                    cec.Finished(e.Error);
                    return;
                }

                (new SELTENIX.Core.Client.Business.Scopes.UpdateScope(Scope)
                {
                    ScopedType = typeof(magLokalizacja),
                    ObjectToEdit = e.Object,
                    ParentScope = Scope,
                    DefaultUiTarget = EqualsTarget.Main
                }).BeginRun(cec.CompletedAsyncHandler);

            });


        }

        /// <summary>
        /// Same flow as the previous command, applied to the finKasa record with id 1. The
        /// permission attribute names magLokalizacja, not finKasa.
        /// </summary>
        [SELTENIX.Core.Interfaces.PermissionsBusinessAttribute(ActionEnum = SELTENIX.Core.Interfaces.PermissionBusinessActionEnum.Read, BoType = typeof(magLokalizacja))]
        [SELTENIX.Core.Interfaces.GinaCommand(RootKey = rootKey)]
        [AppVars(SettingsLine = "app:SELTENIX.Biznes,vars:START")]
        public void cmdPoprawDaneKasyGlownej(CommandExecutionContext cec)
        {
            // 1L to Id kasy glownej

            finKasa.BeginGet(1L, delegate(object sender, DataPortalResult<finKasa> e)
            {
                // A load error ends the command and skips the editor.
                if (e.Error != null)
                {
                    cec.Finished(e.Error);
                    return;
                }

                // Opens the loaded finKasa for editing as the main target. The command ends when
                // the editor reports completion.
                new SELTENIX.Core.Client.Business.Scopes.UpdateScope(Scope)
                {
                    ScopedType = typeof(finKasa),
                    ObjectToEdit = e.Object,
                    ParentScope = Scope,
                    DefaultUiTarget = EqualsTarget.Main
                }.BeginRun(cec.CompletedAsyncHandler);

            });


        }

        /// <summary>
        /// The AppVars settings line is passed positionally here, whereas the other commands use
        /// SettingsLine.
        /// </summary>
        [SELTENIX.Core.Interfaces.GinaCommand(RootKey = rootKey)]
        [SELTENIX.Core.Interfaces.PermissionsBusinessAttribute(ActionEnum = SELTENIX.Core.Interfaces.PermissionBusinessActionEnum.Read, BoType = typeof(towReceptura))]
        [AppVars("app:SELTENIX.Biznes,vars:PREMIUM,ULTIMA")]
        public void cmdBrowsetowRecepturas(CommandExecutionContext cec)
        {
            StartBrowse<towReceptura>(null, cec);
        }

        /// <summary>
        /// Developer-only browser of towMetodaWydawaniaTowaru with its default view.
        /// </summary>
        [SELTENIX.Core.Interfaces.PermissionsBusinessAttribute(ActionEnum = SELTENIX.Core.Interfaces.PermissionBusinessActionEnum.Read, BoType = typeof(towMetodaWydawaniaTowaru))]
        [SELTENIX.Core.Interfaces.GinaCommand(RootKey = rootKey, IsDeveloper = true)]
        public void cmdBrowsetowMetodaWydawaniaTowarus(CommandExecutionContext cec)
        {
            StartBrowse<towMetodaWydawaniaTowaru>(null, cec);
        }

        /// <summary>
        /// Developer command under the "Developer" root, with no permission attribute.
        /// </summary>
        [SELTENIX.Core.Interfaces.GinaCommand(RootKey = "Developer", IsDeveloper = true)]
        public void cmdBrowsemagTransakcjas(CommandExecutionContext cec)
        {
            StartBrowse<magTransakcja>(null, cec);
        }

        /// <summary>
        /// Developer-only browser of finance document positions. The read permission is on the
        /// position type itself.
        /// </summary>
        [SELTENIX.Core.Interfaces.PermissionsBusinessAttribute(ActionEnum = SELTENIX.Core.Interfaces.PermissionBusinessActionEnum.Read, BoType = typeof(hanPozycjaDokumentuFinansowego))]
        [SELTENIX.Core.Interfaces.GinaCommand(RootKey = rootKey, IsDeveloper = true)]
        public void cmdBrowsehanPozycjaDokumentuFinansowegos(CommandExecutionContext cec)
        {
            StartBrowse<hanPozycjaDokumentuFinansowego>(null, cec);
        }

        /// <summary>
        /// Developer-only browser of document types.
        /// </summary>
        [SELTENIX.Core.Interfaces.PermissionsBusinessAttribute(ActionEnum = SELTENIX.Core.Interfaces.PermissionBusinessActionEnum.Read, BoType = typeof(wspTypDokumentu))]
        [SELTENIX.Core.Interfaces.GinaCommand(RootKey = rootKey, IsDeveloper = true)]
        public void cmdBrowsewspTypDokumentus(CommandExecutionContext cec)
        {
            StartBrowse<wspTypDokumentu>(null, cec);
        }

        /// <summary>
        /// Developer-only browser of recipe types.
        /// </summary>
        [SELTENIX.Core.Interfaces.PermissionsBusinessAttribute(ActionEnum = SELTENIX.Core.Interfaces.PermissionBusinessActionEnum.Read, BoType = typeof(towTypReceptury))]
        [SELTENIX.Core.Interfaces.GinaCommand(RootKey = rootKey, IsDeveloper = true)]
        public void cmdBrowsetowTypRecepturys(CommandExecutionContext cec)
        {
            StartBrowse<towTypReceptury>(null, cec);
        }

        /// <summary>
        /// Recipe positions browser under "Developer", with no permission attribute.
        /// </summary>
        [SELTENIX.Core.Interfaces.GinaCommand(RootKey = "Developer", IsDeveloper = true)]
        public void cmdBrowsetowRecepturaPozycjas(CommandExecutionContext cec)
        {
            StartBrowse<towRecepturaPozycja>(null, cec);
        }

        /// <summary>
        /// Address browser under the "Developer" root, with a read permission check on wspAdres.
        /// </summary>
        [SELTENIX.Core.Interfaces.PermissionsBusinessAttribute(ActionEnum = SELTENIX.Core.Interfaces.PermissionBusinessActionEnum.Read, BoType = typeof(wspAdres))]
        [SELTENIX.Core.Interfaces.GinaCommand(RootKey = "Developer", IsDeveloper = true)]
        public void cmdBrowsewspAdress(CommandExecutionContext cec)
        {
            StartBrowse<wspAdres>(null, cec);
        }


        /// <summary>
        /// Read permission is checked on konKontrahent, while the browser shows
        /// konKontrahentRachunekBankowy.
        /// </summary>
        [SELTENIX.Core.Interfaces.PermissionsBusinessAttribute(ActionEnum = SELTENIX.Core.Interfaces.PermissionBusinessActionEnum.Read, BoType = typeof(konKontrahent))]
        [SELTENIX.Core.Interfaces.GinaCommand(RootKey = "Developer", IsDeveloper = true)]
        public void cmdBrowsekonKontrahentRachunekBankowys(CommandExecutionContext cec)
        {
            StartBrowse<konKontrahentRachunekBankowy>(null, cec);
        }






        /// <summary>
        /// Default hanLokalizacja browser, with no developer or offline flag.
        /// </summary>
        [SELTENIX.Core.Interfaces.PermissionsBusinessAttribute(ActionEnum = SELTENIX.Core.Interfaces.PermissionBusinessActionEnum.Read, BoType = typeof(hanLokalizacja))]
        [SELTENIX.Core.Interfaces.GinaCommand(RootKey = rootKey)]
        public void cmdBrowsehanLokalizacjas(CommandExecutionContext cec)
        {
            StartBrowse<hanLokalizacja>(null, cec);
        }

        /// <summary>
        /// Developer-only. Read permission is checked on konKontakt, while the browser shows
        /// wspElementKontaktu.
        /// </summary>
        [SELTENIX.Core.Interfaces.PermissionsBusinessAttribute(ActionEnum = SELTENIX.Core.Interfaces.PermissionBusinessActionEnum.Read, BoType = typeof(konKontakt))]
        [SELTENIX.Core.Interfaces.GinaCommand(RootKey = rootKey, IsDeveloper = true)]
        public void cmdBrowseKontakty(CommandExecutionContext cec)
        {
            StartBrowse<wspElementKontaktu>(null, cec);
        }
        /// <summary>
        /// Same permission as the previous command. It opens konKontakt in the "OsobyKontaktowe"
        /// variant and is not developer-only.
        /// </summary>
        [SELTENIX.Core.Interfaces.PermissionsBusinessAttribute(ActionEnum = SELTENIX.Core.Interfaces.PermissionBusinessActionEnum.Read, BoType = typeof(konKontakt))]
        [SELTENIX.Core.Interfaces.GinaCommand(RootKey = rootKey)]
        public void cmdBrowseOsobyKontaktowe(CommandExecutionContext cec)
        {
            StartBrowse<konKontakt>("OsobyKontaktowe", cec);
        }

        /// <summary>
        /// Developer-only browser of magPartia, the class whose id the batch stock browser passes
        /// as "IdTabeli".
        /// </summary>
        [SELTENIX.Core.Interfaces.PermissionsBusinessAttribute(ActionEnum = SELTENIX.Core.Interfaces.PermissionBusinessActionEnum.Read, BoType = typeof(magPartia))]
        [SELTENIX.Core.Interfaces.GinaCommand(RootKey = rootKey, IsDeveloper = true)]
        public void cmdBrowsemagPartias(CommandExecutionContext cec)
        {
            StartBrowse<magPartia>(null, cec);
        }

        /// <summary>
        /// Developer-only file browser.
        /// </summary>
        [SELTENIX.Core.Interfaces.PermissionsBusinessAttribute(ActionEnum = SELTENIX.Core.Interfaces.PermissionBusinessActionEnum.Read, BoType = typeof(wspPlik))]
        [SELTENIX.Core.Interfaces.GinaCommand(RootKey = rootKey, IsDeveloper = true)]
        public void cmdBrowsewspPlik(CommandExecutionContext cec)
        {
            StartBrowse<wspPlik>(null, cec);
        }


        /// <summary>
        /// Default hanDokumentHandlowy browser, conditioned by the same AppVars line as the finance
        /// document browser.
        /// </summary>
        [SELTENIX.Core.Interfaces.PermissionsBusinessAttribute(ActionEnum = SELTENIX.Core.Interfaces.PermissionBusinessActionEnum.Read, BoType = typeof(hanDokumentHandlowy))]
        [SELTENIX.Core.Interfaces.GinaCommand(RootKey = rootKey)]
        [SELTENIX.Core.Interfaces.AppVars(SettingsLine="!app:SELTENIX.Biznes,vars:START")]
        public void cmdBrowsehanDokumentHandlowys(CommandExecutionContext cec)
        {
            StartBrowse<hanDokumentHandlowy>(null, cec);
        }


        /// <summary>
        /// The commands from here through KorektyZakupu all browse hanDokumentHandlowy with one
        /// read permission. Each distinct name selects a document variant. Only this one and
        /// cmdBrowseParagony carry IsOffline.
        /// </summary>
        [SELTENIX.Core.Interfaces.PermissionsBusinessAttribute(ActionEnum = SELTENIX.Core.Interfaces.PermissionBusinessActionEnum.Read, BoType = typeof(hanDokumentHandlowy))]
        [SELTENIX.Core.Interfaces.GinaCommand(RootKey = rootKey, IsOffline=true)]
        public void cmdBrowseFakturySprzedazy(CommandExecutionContext cec)
        {
            StartBrowse<hanDokumentHandlowy>(@"FakturySprzedazy", cec);
        }

        [SELTENIX.Core.Interfaces.PermissionsBusinessAttribute(ActionEnum = SELTENIX.Core.Interfaces.PermissionBusinessActionEnum.Read, BoType = typeof(hanDokumentHandlowy))]
        [SELTENIX.Core.Interfaces.GinaCommand(RootKey = rootKey)]
        public void cmdBrowseFakturyZakupu(CommandExecutionContext cec)
        {
            StartBrowse<hanDokumentHandlowy>(@"FakturyZakupu", cec);
        }

        [SELTENIX.Core.Interfaces.PermissionsBusinessAttribute(ActionEnum = SELTENIX.Core.Interfaces.PermissionBusinessActionEnum.Read, BoType = typeof(hanDokumentHandlowy))]
        [SELTENIX.Core.Interfaces.GinaCommand(RootKey = rootKey, IsOffline=true)]
        public void cmdBrowseParagony(CommandExecutionContext cec)
        {
            // The variant name "SprzedazDetaliczna" differs from the method name; the string
            // decides which view opens.
            StartBrowse<hanDokumentHandlowy>(@"SprzedazDetaliczna", cec);
        }

        [SELTENIX.Core.Interfaces.PermissionsBusinessAttribute(ActionEnum = SELTENIX.Core.Interfaces.PermissionBusinessActionEnum.Read, BoType = typeof(hanDokumentHandlowy))]
        [SELTENIX.Core.Interfaces.GinaCommand(RootKey = rootKey)]
        public void cmdBrowseKorektySprzedazy(CommandExecutionContext cec)
        {
            StartBrowse<hanDokumentHandlowy>(@"KorektySprzedazy", cec);
        }

        [SELTENIX.Core.Interfaces.PermissionsBusinessAttribute(ActionEnum = SELTENIX.Core.Interfaces.PermissionBusinessActionEnum.Read, BoType = typeof(hanDokumentHandlowy))]
        [SELTENIX.Core.Interfaces.GinaCommand(RootKey = rootKey)]
        public void cmdBrowseKorektyZakupu(CommandExecutionContext cec)
        {
            StartBrowse<hanDokumentHandlowy>(@"KorektyZakupu", cec);
        }

        /// <summary>
        /// Default magDokumentMagazynowy browser. The two commands that follow open its named issue
        /// and receipt variants.
        /// </summary>
        [SELTENIX.Core.Interfaces.PermissionsBusinessAttribute(ActionEnum = SELTENIX.Core.Interfaces.PermissionBusinessActionEnum.Read, BoType = typeof(magDokumentMagazynowy))]
        [SELTENIX.Core.Interfaces.GinaCommand(RootKey = rootKey)]
        public void cmdBrowsemagDokumentMagazynowys(CommandExecutionContext cec)
        {
            StartBrowse<magDokumentMagazynowy>(null, cec);
        }

        [SELTENIX.Core.Interfaces.PermissionsBusinessAttribute(ActionEnum = SELTENIX.Core.Interfaces.PermissionBusinessActionEnum.Read, BoType = typeof(magDokumentMagazynowy))]
        [SELTENIX.Core.Interfaces.GinaCommand(RootKey = rootKey)]
        public void cmdBrowseWydaniaMagazynowe(CommandExecutionContext cec)
        {
            StartBrowse<magDokumentMagazynowy>(@"WydaniaMagazynowe", cec);
        }

        [SELTENIX.Core.Interfaces.PermissionsBusinessAttribute(ActionEnum = SELTENIX.Core.Interfaces.PermissionBusinessActionEnum.Read, BoType = typeof(magDokumentMagazynowy))]
        [SELTENIX.Core.Interfaces.GinaCommand(RootKey = rootKey)]
        public void cmdBrowsePrzyjeciaMagazynowe(CommandExecutionContext cec)
        {
            StartBrowse<magDokumentMagazynowy>(@"PrzyjeciaMagazynowe", cec);
        }

        /// <summary>
        /// This AppVars line contains spaces after the comma and colon, unlike the other settings
        /// lines in this class.
        /// </summary>
        [SELTENIX.Core.Interfaces.PermissionsBusinessAttribute(ActionEnum = SELTENIX.Core.Interfaces.PermissionBusinessActionEnum.Read, BoType = typeof(praPracownik))]
        [SELTENIX.Core.Interfaces.GinaCommand(RootKey = rootKey, IsOffline=true)]
        [AppVars(SettingsLine = "!app:SELTENIX.Biznes, vars: START")]
        public void cmdBrowsepraPracowniks(CommandExecutionContext cec)
        {
            StartBrowse<praPracownik>(null, cec);
        }

        /// <summary>
        /// Default browser of sloUrzad.
        /// </summary>
        [SELTENIX.Core.Interfaces.PermissionsBusinessAttribute(ActionEnum = SELTENIX.Core.Interfaces.PermissionBusinessActionEnum.Read, BoType = typeof(sloUrzad))]
        [SELTENIX.Core.Interfaces.GinaCommand(RootKey = rootKey)]
        public void cmdBrowsesloUrzads(CommandExecutionContext cec)
        {
            StartBrowse<sloUrzad>(null, cec);
        }
        /// <summary>
        /// Browses magRemanent with its default view.
        /// </summary>
        [SELTENIX.Core.Interfaces.PermissionsBusinessAttribute(ActionEnum = SELTENIX.Core.Interfaces.PermissionBusinessActionEnum.Read, BoType = typeof(magRemanent))]
        [SELTENIX.Core.Interfaces.GinaCommand(RootKey = rootKey)]
        public void cmdBrowseRemanenty(CommandExecutionContext cec)
        {
            StartBrowse<magRemanent>(null, cec);
        }


        /// <summary>
        /// Besides the AppVars line, the GinaCommand sets DifferInAppVars to a name/app pair, and
        /// the command is flagged IsOffline.
        /// </summary>
        [SELTENIX.Core.Interfaces.AppVars(SettingsLine = "!app:SELTENIX.Biznes,vars:START")]
        [SELTENIX.Core.Interfaces.PermissionsBusinessAttribute(ActionEnum = SELTENIX.Core.Interfaces.PermissionBusinessActionEnum.Read, BoType = typeof(hanZamowienie))]
        [SELTENIX.Core.Interfaces.GinaCommand(RootKey = rootKey, DifferInAppVars="name:Faktura,app:SELTENIX.Faktura", IsOffline = true)]
        public void cmdBrowseZamowienia(CommandExecutionContext cec)
        {
            StartBrowse<hanZamowienie>(null, cec);
        }

        /// <summary>
        /// Shares its type, permission and DifferInAppVars value with cmdBrowseZamowienia but opens
        /// the "ZamowieniaOdOdbiorcow" variant. It has no AppVars line.
        /// </summary>
        [SELTENIX.Core.Interfaces.PermissionsBusinessAttribute(ActionEnum = SELTENIX.Core.Interfaces.PermissionBusinessActionEnum.Read, BoType = typeof(hanZamowienie))]
        [SELTENIX.Core.Interfaces.GinaCommand(RootKey = rootKey, DifferInAppVars = "name:Faktura,app:SELTENIX.Faktura", IsOffline = true)]
        public void cmdBrowseZamowieniaOdOdbiorcy(CommandExecutionContext cec)
        {
            StartBrowse<hanZamowienie>("ZamowieniaOdOdbiorcow", cec);
        }

        /// <summary>
        /// Third hanZamowienie variant, "ZamowieniaDoDostawcow". It carries an AppVars line but no
        /// DifferInAppVars.
        /// </summary>
        [SELTENIX.Core.Interfaces.PermissionsBusinessAttribute(ActionEnum = SELTENIX.Core.Interfaces.PermissionBusinessActionEnum.Read, BoType = typeof(hanZamowienie))]
        [SELTENIX.Core.Interfaces.GinaCommand(RootKey = rootKey, IsOffline = true)]
        [SELTENIX.Core.Interfaces.AppVars(SettingsLine = "!app:SELTENIX.Biznes,vars:START")]
        public void cmdBrowseZamowieniaDoDostawcy(CommandExecutionContext cec)
        {
            StartBrowse<hanZamowienie>("ZamowieniaDoDostawcow", cec);
        }

        /// <summary>
        /// Named transfer variant of the warehouse document browser.
        /// </summary>
        [SELTENIX.Core.Interfaces.PermissionsBusinessAttribute(ActionEnum = SELTENIX.Core.Interfaces.PermissionBusinessActionEnum.Read, BoType = typeof(magDokumentMagazynowy))]
        [SELTENIX.Core.Interfaces.GinaCommand(RootKey = rootKey)]
        [SELTENIX.Core.Interfaces.AppVars(SettingsLine = "!app:SELTENIX.Biznes,vars:START")]
        public void cmdBrowsePrzesunieciaMagazynowe(CommandExecutionContext cec)
        {
            StartBrowse<magDokumentMagazynowy>(@"PrzesunieciaMagazynowe", cec);
        }

        /// <summary>
        /// Production orders browser in the "ZleceniaProdukcyjne" variant, conditioned by an
        /// app-and-vars settings line.
        /// </summary>
        [SELTENIX.Core.Interfaces.AppVars(SettingsLine="app:SELTENIX.Biznes,vars:PREMIUM,ULTIMA")]
        [SELTENIX.Core.Interfaces.GinaCommand(RootKey = rootKey)]
        [SELTENIX.Core.Interfaces.PermissionsBusinessAttribute(ActionEnum = SELTENIX.Core.Interfaces.PermissionBusinessActionEnum.Read, BoType = typeof(prdZlecenie))]
        public void cmdBrowseZleceniaProdukcyjne(CommandExecutionContext cec)
        {
            StartBrowse<prdZlecenie>("ZleceniaProdukcyjne", cec);
        }

        /// <summary>
        /// Flagged IsService under "Developer", with no permission attribute. It opens the
        /// "StanTowarowWMagazynach" variant of towTowar.
        /// </summary>
        [SELTENIX.Core.Interfaces.GinaCommand(RootKey = "Developer", IsService = true)]
        public void cmdBrowseStanyMagazynowePlusUslugi(CommandExecutionContext cec)
        {
            StartBrowse<towTowar>(@"StanTowarowWMagazynach", cec);
        }

        /// <summary>
        /// The two commands that follow share finDokumentWindykacyjny, its read permission and one
        /// AppVars line. They differ only in the variant name.
        /// </summary>
        [SELTENIX.Core.Interfaces.PermissionsBusinessAttribute(ActionEnum = SELTENIX.Core.Interfaces.PermissionBusinessActionEnum.Read, BoType = typeof(finDokumentWindykacyjny))]
        [SELTENIX.Core.Interfaces.GinaCommand(RootKey =  rootKey)]
        [AppVars(SettingsLine="!app:SELTENIX.Biznes,vars:START")]
        public void cmdBrowseWezwaniaDoZaplaty(CommandExecutionContext cec)
        {
			StartBrowse<finDokumentWindykacyjny>(@"WezwaniaDoZaplaty", cec);
		}
		
        [SELTENIX.Core.Interfaces.PermissionsBusinessAttribute(ActionEnum = SELTENIX.Core.Interfaces.PermissionBusinessActionEnum.Read, BoType = typeof(finDokumentWindykacyjny))]
        [SELTENIX.Core.Interfaces.GinaCommand(RootKey = rootKey)]
        [AppVars(SettingsLine="!app:SELTENIX.Biznes,vars:START")]
        public void cmdBrowseNotyOdsetkowe(CommandExecutionContext cec)
        {
			StartBrowse<finDokumentWindykacyjny>(@"NotyOdsetkowe", cec);
		}
		
		/// <summary>
		/// The two unregistered-invoice commands use hanDokumentHandlowy. The variant names are
		/// singular ("FakturaNierejestrowana...") while the method names are plural.
		/// </summary>
		[SELTENIX.Core.Interfaces.PermissionsBusinessAttribute(ActionEnum = SELTENIX.Core.Interfaces.PermissionBusinessActionEnum.Read, BoType = typeof(hanDokumentHandlowy))]
        [SELTENIX.Core.Interfaces.GinaCommand(RootKey =  rootKey)]
        [AppVars(SettingsLine="!app:SELTENIX.Biznes,vars:START")]
        public void cmdBrowseFakturyNierejestrowaneZakupu(CommandExecutionContext cec)
        {
			StartBrowse<hanDokumentHandlowy>(@"FakturaNierejestrowanaZakupu", cec);
		}
		
		[SELTENIX.Core.Interfaces.PermissionsBusinessAttribute(ActionEnum = SELTENIX.Core.Interfaces.PermissionBusinessActionEnum.Read, BoType = typeof(hanDokumentHandlowy))]
        [SELTENIX.Core.Interfaces.GinaCommand(RootKey = rootKey)]
        [AppVars(SettingsLine="!app:SELTENIX.Biznes,vars:START")]
        public void cmdBrowseFakturyNierejestrowaneSprzedazy(CommandExecutionContext cec)
        {
			StartBrowse<hanDokumentHandlowy>(@"FakturaNierejestrowanaSprzedazy", cec);
		}


        /// <summary>
        /// Opens the sloBank browser through Extensions.BeginShowBrowse instead of a BrowserScope.
        /// The callback passes the async result to cec.Completed, so the command ends with whatever
        /// outcome the browse reports.
        /// </summary>
        [SELTENIX.Core.Interfaces.GinaCommand(RootKey = "Słowniki")]
        [SELTENIX.Core.Interfaces.PermissionsBusinessAttribute(ActionEnum = SELTENIX.Core.Interfaces.PermissionBusinessActionEnum.Read, BoType = typeof(sloBank))]
        public void cmdBrowseSloBanki(CommandExecutionContext cec)
        {
            SELTENIX.Core.Client.Extensions.BeginShowBrowse(typeof(sloBank), Scope, delegate(object o, AsyncArgs e)
            {
                cec.Completed(e);
            });
        }

        /// <summary>
        /// The permission is checked on finKursWalut, while the browser shows finTabelaKursow. The
        /// AppVars line lists only vars, with no app part.
        /// </summary>
        [SELTENIX.Core.Interfaces.PermissionsBusinessAttribute(ActionEnum = SELTENIX.Core.Interfaces.PermissionBusinessActionEnum.Read, BoType = typeof(finKursWalut))]
        [SELTENIX.Core.Interfaces.GinaCommand(RootKey = rootKey)]
        [AppVars(SettingsLine = "vars:PREMIUM,ULTIMA")]
        public void cmdBrowseKursyWalut(CommandExecutionContext cec)
        {
            StartBrowse<finTabelaKursow>(null, cec);
        }

        /// <summary>
        /// Developer-only cash state browser, conditioned by an app-and-vars settings line.
        /// </summary>
        [SELTENIX.Core.Interfaces.PermissionsBusinessAttribute(ActionEnum = SELTENIX.Core.Interfaces.PermissionBusinessActionEnum.Read, BoType = typeof(finStanKasy))]
        [SELTENIX.Core.Interfaces.GinaCommand(RootKey = rootKey, IsDeveloper = true)]
        [AppVars(SettingsLine = "app:SELTENIX.Biznes,vars:PREMIUM,ULTIMA")]
        public void cmdBrowseStanKasy(CommandExecutionContext cec)
        {
            StartBrowse<finStanKasy>(null, cec);
        }

        /// <summary>
        /// Browser of additional costs, conditioned by the same settings line as the cash state
        /// command.
        /// </summary>
        [SELTENIX.Core.Interfaces.PermissionsBusinessAttribute(ActionEnum = SELTENIX.Core.Interfaces.PermissionBusinessActionEnum.Read, BoType = typeof(hanDodatkowyKoszt))]
        [SELTENIX.Core.Interfaces.GinaCommand(RootKey = rootKey)]
        [AppVars(SettingsLine = "app:SELTENIX.Biznes,vars:PREMIUM,ULTIMA")]
        public void cmdBrowseDodatkowyKoszt(CommandExecutionContext cec)
        {
            StartBrowse<hanDodatkowyKoszt>(null, cec);
        }


        /// <summary>
        /// Opens the "SlownikiControlView" form as a modal on the main target, and finishes the
        /// command when the form's run ends. The CommandLocalization attribute supplies its Polish
        /// display name.
        /// </summary>
        [SELTENIX.Core.Interfaces.GinaCommand(RootKey = rootKey)]
        [CommandLocalization(DisplayName = "Słowniki", LanguageSymbol = "Pl")]
        public void cmdUruchomSlownikiForm(CommandExecutionContext cec)
        {
            new FormScope(Scope, "SlownikiControlView") { UiTarget = ModalTarget.Main }.BeginRun(cec.FinishedAsyncHandler);
        }


        /// <summary>
        /// Cash report browser with the default view.
        /// </summary>
        [SELTENIX.Core.Interfaces.PermissionsBusinessAttribute(ActionEnum = SELTENIX.Core.Interfaces.PermissionBusinessActionEnum.Read, BoType = typeof(finRaportKasowy))]
        [SELTENIX.Core.Interfaces.GinaCommand(RootKey = rootKey)]
        [AppVars(SettingsLine = "!app:SELTENIX.Biznes,vars:START")]
        public void cmdBrowsefinRaportKasowys(CommandExecutionContext cec)
        {
            StartBrowse<finRaportKasowy>(null, cec);
        }


        /// <summary>
        /// Browses magRozliczenieOpakowan with the default view.
        /// </summary>
        [SELTENIX.Core.Interfaces.PermissionsBusinessAttribute(ActionEnum = SELTENIX.Core.Interfaces.PermissionBusinessActionEnum.Read, BoType = typeof(magRozliczenieOpakowan))]
        [SELTENIX.Core.Interfaces.GinaCommand(RootKey = rootKey)]
        [AppVars(SettingsLine = "!app:SELTENIX.Biznes,vars:START")]
        public void cmdBrowsemagRozliczenieOpakowan(CommandExecutionContext cec)
        {
            StartBrowse<magRozliczenieOpakowan>(null, cec);
        }


        #region IRegisteredCommandsProvider Members

        /// <summary>
        /// Returns null, so no command names are supplied through this member.
        /// </summary>
        public ICollection<string> CommandNamesToRegister()
        {
            return null;
        }

        /// <summary>
        /// Returns null, so no command delegates are supplied through this member.
        /// </summary>
        public ICollection<Action<CommandExecutionContext>> CommandMethodsToRegister()
        {
            return null;
        }

        /// <summary>
        /// The provider fits a scope only when that scope is the main scope; for any other scope it
        /// returns false.
        /// </summary>
        public bool FitsScope(Scope scope)
        {
            return scope.IsMainScope;
        }

        /// <summary>
        /// Backing field for Scope. It is the parent used by StartBrowse, by the hand-built scopes
        /// and by the editor and form commands.
        /// </summary>
        Scope buk;
        public Scope Scope
        {
            get { return buk; }
            set { buk = value; }
        }

        public void AfterCommandsRegistered()
        {
        }

        public void Evaluate(CommandObject command)
        {
        }

        #endregion
    }
}
