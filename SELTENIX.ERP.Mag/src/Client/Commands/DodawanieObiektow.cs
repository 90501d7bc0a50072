/*
 * Exposes a set of UI commands that each create one new, unsaved business object and open it for
 * editing. Every public cmd method carries GinaCommand, CommandLocalization and
 * PermissionsBusiness attributes. Its body only forwards a TypDokumentuEnum value, or nothing, to
 * a private helper for its object class. Each helper starts an asynchronous CSLA BeginNew; in the
 * callback it either passes the data-portal error to the command context or wraps the new object
 * in an InsertScope run on the main UI target. The Scope property, assigned through the provider
 * interface, becomes the parent of every InsertScope, and completion always flows back through the
 * CommandExecutionContext given to the command.
 */
using System;
using System.Collections.Generic;
using SELTENIX.Core.Interfaces;
using System.Windows.Forms;
using SELTENIX.ERP.Mag.BO;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Client.Business.Scopes;
using SELTENIX.Core.Client.UiTargets;
using Csla;
namespace SELTENIX.ERP.Mag.Client.Commands
{
    /// <summary>
    /// The only state is the Scope assigned to this provider; the commands are the attributed
    /// public methods, all under one RootKey and one CategoryKey.
    /// </summary>
    public class DodawanieObiektow:SELTENIX.Core.Client.Interfaces.IRegisteredCommandsProvider
    {
        /// <summary>
        /// RootKey shared by every GinaCommand attribute in this class; changing it changes the
        /// RootKey of all commands at once.
        /// </summary>
        const string ginaMagKey = "SELTENIX.ERP.Mag";
        /// <summary>
        /// CategoryKey value shared by every command in this class.
        /// </summary>
        const string addKey = "Dodaj";

        #region IRegisteredCommandsProvider Members

        /// <summary>
        /// Backing field for Scope. The locals named cfg inside the helper callbacks are
        /// InsertScope instances that hide this field within those callbacks; they are not this
        /// value.
        /// </summary>
        SELTENIX.Core.Client.Interfaces.Scope cfg;
        /// <summary>
        /// Returns null instead of a collection, so callers get no names from here; the command set
        /// is described by the attributes on the cmd methods.
        /// </summary>
        public System.Collections.Generic.ICollection<string> CommandNamesToRegister()
        {
            return null;
           
        }

        /// <summary>
        /// Also returns null; no delegates are handed out through this method.
        /// </summary>
        public System.Collections.Generic.ICollection<Action<SELTENIX.Core.Client.Interfaces.CommandExecutionContext>> CommandMethodsToRegister()
        {
            return null;
        }
        #endregion

        #region ICommandsProvider Members

        /// <summary>
        /// Fits only when the offered scope reports IsMainScope, false otherwise; the argument is
        /// dereferenced directly, so it must not be null.
        /// </summary>
        public bool FitsScope(SELTENIX.Core.Client.Interfaces.Scope scope)
        {
            return scope.IsMainScope;
        }

        /// <summary>
        /// Plain get and set over cfg with no checks. The helpers read it inside their data-portal
        /// callbacks, so each new InsertScope gets the value current when the new object arrives,
        /// not when the command was invoked.
        /// </summary>
        public Core.Client.Interfaces.Scope Scope
        {
            get
            {
                return cfg;
            }
            set
            {
                cfg = value;
            }
        }

        public void AfterCommandsRegistered()
        {
           
        }

        public void Evaluate(Core.Client.Interfaces.CommandObject command)
        {
            
        }

        #endregion

        #region Fakturowanie
        /// <summary>
        /// Dodanie faktury sprzedaży
        /// </summary>
        [GinaCommand(RootKey = ginaMagKey, CategoryKey = addKey, IsOffline = true)]
        [CommandLocalization(DisplayName = "Wystaw fakturę sprzedaży", Synonyms = "Dodaj,Wystaw,Dopisz,Zarejestruj,FV")]
        [PermissionsBusiness(ActionEnum = PermissionBusinessActionEnum.New, BoType = typeof(hanDokumentHandlowy), PropertyName = "IdTypuDokumentu", PropertyValue = (long)TypDokumentuEnum.FakturaSprzedaży)]
        public void cmdDodajFaktureSprzedazy(CommandExecutionContext cec)
        {
            // The same TypDokumentuEnum member appears in the PermissionsBusiness PropertyValue
            // above; keep the two equal so the permission rule and the created object refer to the
            // same type value.
            DodajFakture(TypDokumentuEnum.FakturaSprzedaży, cec);
        }

        /// <summary>
        /// Dodanie faktury zakupu
        /// </summary>
        [GinaCommand(RootKey = ginaMagKey, CategoryKey = addKey)]
        [CommandLocalization(DisplayName = "Zarejestruj fakturę zakupu", Synonyms = "Dodaj,Wystaw,Dopisz,Zarejestruj,FZ")]
        [PermissionsBusiness(ActionEnum = PermissionBusinessActionEnum.New, BoType = typeof(hanDokumentHandlowy), PropertyName = "IdTypuDokumentu", PropertyValue = (long)TypDokumentuEnum.FakturaZakupu)]
        public void cmdDodajFaktureZakupu(CommandExecutionContext cec)
        {
            // Unlike the command above, this GinaCommand sets no IsOffline flag; the creation path
            // is otherwise identical.
            DodajFakture(TypDokumentuEnum.FakturaZakupu, cec);
        }

        /// <summary>
        /// Dodaje paragon
        /// </summary>
        [GinaCommand(RootKey = ginaMagKey, CategoryKey = addKey, IsOffline = true)]
        [CommandLocalization(DisplayName = "Wystaw paragon", Synonyms = "Dodaj,Wystaw,Dopisz,Zarejestruj")]
        [PermissionsBusiness(ActionEnum = PermissionBusinessActionEnum.New, BoType = typeof(hanDokumentHandlowy), PropertyName = "IdTypuDokumentu", PropertyValue = (long)TypDokumentuEnum.ParagonFiskalny)]
        public void cmdDodajNowyParagon(CommandExecutionContext cec)
        {
            // Reuses DodajFakture with ParagonFiskalny, so it creates the same hanDokumentHandlowy
            // class as the two commands above, differing only in the type value carried by the
            // criteria.
            DodajFakture(TypDokumentuEnum.ParagonFiskalny, cec);
        }

        /// <summary>
        /// Shared by the three hanDokumentHandlowy commands. It returns as soon as BeginNew is
        /// started and all further work happens in the callback, so the command is not finished
        /// when this method returns.
        /// </summary>
        private void DodajFakture(TypDokumentuEnum idTypuDokumentu,CommandExecutionContext cec)
        {
            // Example: for cmdDodajFaktureZakupu, idTypuDokumentu is FakturaZakupu, and that value
            // reaches BeginNew inside TypDokumentuCriteria; the anonymous delegate is the only
            // place the result is handled.
            hanDokumentHandlowy.BeginNew(new hanDokumentHandlowy.TypDokumentuCriteria(idTypuDokumentu, ""), delegate(object o, DataPortalResult<hanDokumentHandlowy> e)
            {
                // On a failed create the whole DataPortalResult goes to Completed and no
                // InsertScope is built, so no editor opens and Completed is the only completion
                // signal on this path.
                if (e.Error != null)
                {
                    cec.Completed(e);
                }
                else
                {

                    // Wraps the new object in an InsertScope whose parent is the current Scope;
                    // ScopedType names the object's class and EqualsTarget.Main selects the main
                    // UI target.
                    var cfg = new InsertScope(Scope)
                    {
                        ScopedType = typeof(hanDokumentHandlowy),
                        UiTarget = EqualsTarget.Main,
                        ObjectToEdit = e.Object
                    };
                    // Completion is handed on: the context's CompletedAsyncHandler goes to the
                    // scope run, so the command ends when that run reports back, not when this
                    // callback returns.
                    cfg.BeginRun(cec.CompletedAsyncHandler);
                }
            });
        }
        #endregion
        
        #region Magazyn

        /// <summary>
        /// The five magDokumentMagazynowy commands share DodajDokumentMagazynowy and differ only in
        /// the enum member, the localized texts and, for one of them, an AppVars attribute.
        /// </summary>
        [GinaCommand(RootKey = ginaMagKey, CategoryKey = addKey)]
        [CommandLocalization(DisplayName = "Dodaj wydanie zewnętrzne", Synonyms = "Dodaj,Wystaw,Dopisz,Zarejestruj,WZ")]
        [PermissionsBusiness(ActionEnum = PermissionBusinessActionEnum.New, BoType = typeof(magDokumentMagazynowy), PropertyName = "IdTypuDokumentu", PropertyValue = (long)TypDokumentuEnum.WydanieZewnętrzne)]
        public void cmdDodajDokumentMagazynowyWZ(CommandExecutionContext cec)
        {
            DodajDokumentMagazynowy(TypDokumentuEnum.WydanieZewnętrzne, cec);
        }

        [GinaCommand(RootKey = ginaMagKey, CategoryKey = addKey)]
        [CommandLocalization(DisplayName = "Wystaw przyjęcie zewnętzne", Synonyms = "Dodaj,Wystaw,Dopisz,Zarejestruj,PZ")]
        [PermissionsBusiness(ActionEnum = PermissionBusinessActionEnum.New, BoType = typeof(magDokumentMagazynowy), PropertyName = "IdTypuDokumentu", PropertyValue = (long)TypDokumentuEnum.PrzyjęciaZewnętrzne)]
        public void cmdDodajDokumentMagazynowyPZ(CommandExecutionContext cec)
        {
            DodajDokumentMagazynowy(TypDokumentuEnum.PrzyjęciaZewnętrzne, cec);
        }

        [GinaCommand(RootKey = ginaMagKey, CategoryKey = addKey)]
        [CommandLocalization(DisplayName = "Wystaw rozchód wewnętrzny", Synonyms = "Dodaj,Wystaw,Dopisz,Zarejestruj,RW")]
        [PermissionsBusiness(ActionEnum = PermissionBusinessActionEnum.New, BoType = typeof(magDokumentMagazynowy), PropertyName = "IdTypuDokumentu", PropertyValue = (long)TypDokumentuEnum.RozchódWewnętrzny)]
        public void cmdDodajDokumentMagazynowyRW(CommandExecutionContext cec)
        {
            DodajDokumentMagazynowy(TypDokumentuEnum.RozchódWewnętrzny, cec);
        }

        [GinaCommand(RootKey = ginaMagKey, CategoryKey = addKey)]
        [CommandLocalization(DisplayName = "Wystaw przychód wewnętrzny", Synonyms = "Dodaj,Wystaw,Dopisz,Zarejestruj,PW")]
        [PermissionsBusiness(ActionEnum = PermissionBusinessActionEnum.New, BoType = typeof(magDokumentMagazynowy), PropertyName = "IdTypuDokumentu", PropertyValue = (long)TypDokumentuEnum.PrzychódWewnętrzny)]
        public void cmdDodajDokumentMagazynowyPW(CommandExecutionContext cec)
        {
            DodajDokumentMagazynowy(TypDokumentuEnum.PrzychódWewnętrzny, cec);
        }

        /// <summary>
        /// The AppVars settings line is passed as written; of the magDokumentMagazynowy commands
        /// only this one carries it.
        /// </summary>
        [AppVars(SettingsLine="!app:SELTENIX.Biznes,vars:START")]
        [GinaCommand(RootKey = ginaMagKey, CategoryKey = addKey)]
        [CommandLocalization(DisplayName = "Wystaw przesunięcie magazynowe", Synonyms = "Dodaj,Wystaw,Dopisz,Zarejestruj,MM,MW")]
        [PermissionsBusiness(ActionEnum = PermissionBusinessActionEnum.New, BoType = typeof(magDokumentMagazynowy), PropertyName = "IdTypuDokumentu", PropertyValue = (long)TypDokumentuEnum.PrzesunięciaMagazynowe)]
        public void cmdDodajDokumentMagazynowyMM(CommandExecutionContext cec)
        {
            DodajDokumentMagazynowy(TypDokumentuEnum.PrzesunięciaMagazynowe, cec);
        }

        /// <summary>
        /// Same flow as DodajFakture but for magDokumentMagazynowy; its criteria constructor takes
        /// only the type value.
        /// </summary>
        private void DodajDokumentMagazynowy(TypDokumentuEnum idTypuDokumentu, CommandExecutionContext cec)
        {
            // Example: cmdDodajDokumentMagazynowyRW passes RozchódWewnętrzny, which goes into
            // TypDokumentuCriteria here and then into BeginNew.
            magDokumentMagazynowy.BeginNew(new magDokumentMagazynowy.TypDokumentuCriteria(idTypuDokumentu), delegate(object o, DataPortalResult<magDokumentMagazynowy> e)
            {
                if (e.Error != null)
                {
                    cec.Completed(e);
                }
                else
                {
                    // A new InsertScope is built on every successful create; the Scope argument is
                    // read from the property at callback time.
                    var cfg = new InsertScope(Scope)
                    {
                        ScopedType = typeof(magDokumentMagazynowy), 
                        UiTarget = EqualsTarget.Main,
                        ObjectToEdit = e.Object
                    };
                    cfg.BeginRun(cec.CompletedAsyncHandler);
                }
            });

        }
        #endregion

        #region Finanse

        /// <summary>
        /// The six hanDokumentFinansowy commands below all call DodajDokumentFinansowe; the enum
        /// member is the only value that changes along the code path.
        /// </summary>
        [GinaCommand(RootKey = ginaMagKey, CategoryKey = addKey)]
        [CommandLocalization(DisplayName = "Wystaw Kasa Przyjmie", Synonyms = "Dodaj,Wystaw,Dopisz,Zarejestruj,KP")]
        [PermissionsBusiness(ActionEnum = PermissionBusinessActionEnum.New, BoType = typeof(hanDokumentFinansowy), PropertyName = "IdTypuDokumentu", PropertyValue = (long)TypDokumentuEnum.KPWplata)]
        public void cmdDodajKP(CommandExecutionContext cec)
        {
            // Example: cmdDodajKP sends KPWplata into hanDokumentFinansowy criteria; on success
            // the result becomes ObjectToEdit of an InsertScope whose ScopedType is
            // hanDokumentFinansowy.
            DodajDokumentFinansowe(TypDokumentuEnum.KPWplata, cec);
        }

        [GinaCommand(RootKey = ginaMagKey, CategoryKey = addKey)]
        [CommandLocalization(DisplayName = "Wystaw Kasa Wyda", Synonyms = "Dodaj,Wystaw,Dopisz,Zarejestruj,KW")]
        [PermissionsBusiness(ActionEnum = PermissionBusinessActionEnum.New, BoType = typeof(hanDokumentFinansowy), PropertyName = "IdTypuDokumentu", PropertyValue = (long)TypDokumentuEnum.KPWyplata)]
        public void cmdDodajKW(CommandExecutionContext cec)
        {
            // KPWyplata is used both in the permission attribute and in this call; keep both in
            // step when changing either.
            DodajDokumentFinansowe(TypDokumentuEnum.KPWyplata, cec);
        }

        [GinaCommand(RootKey = ginaMagKey, CategoryKey = addKey)]
        [CommandLocalization(DisplayName = "Zarejestruj Przelew Przychodzący", Synonyms = "Dodaj,Dopisz,Zarejestruj,PP")]
        [PermissionsBusiness(ActionEnum = PermissionBusinessActionEnum.New, BoType = typeof(hanDokumentFinansowy), PropertyName = "IdTypuDokumentu", PropertyValue = (long)TypDokumentuEnum.BankWpłata)]
        public void cmdDodajPP(CommandExecutionContext cec)
        {
            DodajDokumentFinansowe(TypDokumentuEnum.BankWpłata, cec);
        }

        [GinaCommand(RootKey = ginaMagKey, CategoryKey = addKey)]
        [CommandLocalization(DisplayName = "Zarejestruj Przelew Wychodzący", Synonyms = "Dodaj,Dopisz,Zarejestruj,PW")]
        [PermissionsBusiness(ActionEnum = PermissionBusinessActionEnum.New, BoType = typeof(hanDokumentFinansowy), PropertyName = "IdTypuDokumentu", PropertyValue = (long)TypDokumentuEnum.BankWypłata)]
        public void cmdDodajPW(CommandExecutionContext cec)
        {
            DodajDokumentFinansowe(TypDokumentuEnum.BankWypłata, cec);
        }

        [GinaCommand(RootKey = ginaMagKey, CategoryKey = addKey)]
        [CommandLocalization(DisplayName = "Zarejestruj Bank Przyjmie", Synonyms = "Dodaj,Dopisz,Zarejestruj,BP")]
        [PermissionsBusiness(ActionEnum = PermissionBusinessActionEnum.New, BoType = typeof(hanDokumentFinansowy), PropertyName = "IdTypuDokumentu", PropertyValue = (long)TypDokumentuEnum.BankWpłata_PlanPlatności)]
        public void cmdDodajBP(CommandExecutionContext cec)
        {
            // BankWpłata_PlanPlatności is a different member from the BankWpłata used by
            // cmdDodajPP, so these two commands create objects with distinct type values through
            // the same helper.
            DodajDokumentFinansowe(TypDokumentuEnum.BankWpłata_PlanPlatności, cec);
        }

        [GinaCommand(RootKey = ginaMagKey, CategoryKey = addKey)]
        [CommandLocalization(DisplayName = "Zarejestruj Bank Wyda", Synonyms = "Dodaj,Dopisz,Zarejestruj,BW")]
        [PermissionsBusiness(ActionEnum = PermissionBusinessActionEnum.New, BoType = typeof(hanDokumentFinansowy), PropertyName = "IdTypuDokumentu", PropertyValue = (long)TypDokumentuEnum.BankWypłata_PlanPlatności)]
        public void cmdDodajBW(CommandExecutionContext cec)
        {
            DodajDokumentFinansowe(TypDokumentuEnum.BankWypłata_PlanPlatności, cec);
        }

        /// <summary>
        /// Mirrors DodajFakture for hanDokumentFinansowy, including the two-argument criteria; an
        /// error ends the command through Completed, success ends it through the InsertScope run.
        /// </summary>
        private void DodajDokumentFinansowe(TypDokumentuEnum idTypuDokumentu, CommandExecutionContext cec)
        {
            hanDokumentFinansowy.BeginNew(new hanDokumentFinansowy.TypDokumentuCriteria(idTypuDokumentu, ""), delegate(object o, DataPortalResult<hanDokumentFinansowy> e)
            {
                if (e.Error != null)
                {
                    cec.Completed(e);
                }
                else
                {

                    var cfg = new InsertScope(Scope)
                    {
                        ScopedType = typeof(hanDokumentFinansowy),
                        UiTarget = EqualsTarget.Main,
                        ObjectToEdit = e.Object
                    };
                    cfg.BeginRun(cec.CompletedAsyncHandler);
                }
            });

        }
        #endregion

        #region Rozrachunek

        /// <summary>
        /// PermissionsBusiness here has no PropertyName or PropertyValue, matching a create call
        /// that takes no criteria.
        /// </summary>
        [GinaCommand(RootKey = ginaMagKey, CategoryKey = addKey)]
        [CommandLocalization(DisplayName = "Dodaj rozrachunek", Synonyms = "Wystaw,Dodaj,Dopisz,Zarejestruj")]
        [PermissionsBusiness(ActionEnum = PermissionBusinessActionEnum.New, BoType = typeof(hanRozrachunek))]
        public void cmdDodajNowyRozrachunek(CommandExecutionContext cec)
        {
            DodajRozrachunek(cec);
        }

        /// <summary>
        /// No type value is involved: BeginNew receives only the callback, with no criteria
        /// argument.
        /// </summary>
        private void DodajRozrachunek(CommandExecutionContext cec)
        {
            hanRozrachunek.BeginNew(delegate(object o, DataPortalResult<hanRozrachunek> e)
            {
                if (e.Error != null)
                {
                    cec.Completed(e);
                }
                else
                {

                    var cfg = new InsertScope(Scope)
                    {
                        ScopedType = typeof(hanRozrachunek),
                        UiTarget = EqualsTarget.Main,
                        ObjectToEdit = e.Object
                    };
                    cfg.BeginRun(cec.CompletedAsyncHandler);
                }
            });
        }
        #endregion

        #region Kontrahent
        /// <summary>
        /// Dodanie kontrahenta
        /// </summary>
        [GinaCommand(RootKey = ginaMagKey, CategoryKey = addKey, IsOffline = true)]
        [CommandLocalization(DisplayName = "Dodaj Kontrahenta", Synonyms = "Dodaj,Dopisz,Zarejestruj,Wstaw")]
        [PermissionsBusiness(ActionEnum = PermissionBusinessActionEnum.New, BoType = typeof(konKontrahent))]
        public void cmdDodajNowegoKontrahenta(CommandExecutionContext cec)
        {
            // Carries IsOffline like the hanDokumentHandlowy sales and ParagonFiskalny commands;
            // creation uses the same criteria-free pattern as DodajRozrachunek.
            DodajKontrahent(cec);
        }

        /// <summary>
        /// Criteria-free helper for konKontrahent; the split between error and edit matches the
        /// other helpers.
        /// </summary>
        private void DodajKontrahent( CommandExecutionContext cec)
        {
            konKontrahent.BeginNew(delegate(object o, DataPortalResult<konKontrahent> e)
            {
                if (e.Error != null)
                {
                    cec.Completed(e);
                }
                else
                {

                    var cfg = new InsertScope(Scope)
                    {
                        ScopedType = typeof(konKontrahent),
                        UiTarget = EqualsTarget.Main,
                        ObjectToEdit = e.Object
                    };
                    cfg.BeginRun(cec.CompletedAsyncHandler);
                }
            });
        }
        #endregion
        #region Kontakt

        [GinaCommand(RootKey = ginaMagKey, CategoryKey = addKey)]
        [CommandLocalization(DisplayName = "Dodaj Kontakt", Synonyms = "Dodaj,Dopisz,Zarejestruj,Wstaw")]
        [PermissionsBusiness(ActionEnum = PermissionBusinessActionEnum.New, BoType = typeof(konKontakt))]
        public void cmdDodajNowyKontakt(CommandExecutionContext cec)
        {
            // The konKontakt command is also criteria-free and, unlike the konKontrahent command,
            // has no IsOffline flag.
            DodajKontakt(cec);
        }

        private void DodajKontakt(CommandExecutionContext cec)
        {
            konKontakt.BeginNew(delegate(object o, DataPortalResult<konKontakt> e)
            {
                if (e.Error != null)
                {
                    cec.Completed(e);
                }
                else
                {

                    var cfg = new InsertScope(Scope)
                    {
                        ScopedType = typeof(konKontakt),
                        UiTarget = EqualsTarget.Main,
                        ObjectToEdit = e.Object
                    };
                    cfg.BeginRun(cec.CompletedAsyncHandler);
                }
            });
        }
        #endregion        
        #region Towar
        /// <summary>
        /// Dodanie towaru
        /// </summary>
        [GinaCommand(RootKey = ginaMagKey, CategoryKey = addKey, IsOffline = true)]
        [CommandLocalization(DisplayName = "Dodaj Towar", Synonyms = "Dodaj,Dopisz,Zarejestruj,Wstaw")]
        [PermissionsBusiness(ActionEnum = PermissionBusinessActionEnum.New, BoType = typeof(towTowar))]
        public void cmdDodajNowyTowar(CommandExecutionContext cec)
        {
            // Another IsOffline command; creation goes through DodajTowar.
            DodajTowar(cec);
        }

        /// <summary>
        /// Same criteria-free pattern for towTowar: error to Completed, otherwise an InsertScope
        /// with ScopedType towTowar.
        /// </summary>
        private void DodajTowar(CommandExecutionContext cec)
        {
            towTowar.BeginNew(delegate(object o, DataPortalResult<towTowar> e)
            {
                if (e.Error != null)
                {
                    cec.Completed(e);
                }
                else
                {

                    var cfg = new InsertScope(Scope)
                    {
                        ScopedType = typeof(towTowar),
                        UiTarget = EqualsTarget.Main,
                        ObjectToEdit = e.Object
                    };
                    cfg.BeginRun(cec.CompletedAsyncHandler);
                }
            });
        }
        #endregion
       
        #region Zamówienie

        /// <summary>
        /// The attributes are listed in a different order here, and GinaCommand carries
        /// DifferInAppVars instead of a separate AppVars attribute; its string is passed as
        /// written.
        /// </summary>
        [CommandLocalization(DisplayName = "Dodaj Zamówienie od odbiorcy", Synonyms = "Dodaj,Dopisz,Zarejestruj,Wystaw,ZO,Proforma")]
        [GinaCommand(RootKey = ginaMagKey, CategoryKey = addKey,DifferInAppVars = "name:Faktura,app:SELTENIX.Faktura")]
        [PermissionsBusiness(ActionEnum = PermissionBusinessActionEnum.New, BoType = typeof(hanZamowienie), PropertyName = "IdTypuDokumentu", PropertyValue = (long)TypDokumentuEnum.ZamówienieOdbiorcy)]
        public void cmdDodajNoweZamowienieOdOdbiorcy(CommandExecutionContext cec)
        {
            DodajZamowienie(TypDokumentuEnum.ZamówienieOdbiorcy, cec);
        }

        /// <summary>
        /// Of the two hanZamowienie commands only this one has the AppVars attribute.
        /// </summary>
        [AppVars(SettingsLine="!app:SELTENIX.Biznes,vars:START")]
        [GinaCommand(RootKey = ginaMagKey, CategoryKey = addKey)]
        [CommandLocalization(DisplayName = "Dodaj Zamówienie do dostawcy", Synonyms = "Dodaj,Dopisz,Zarejestruj,Wystaw,ZD")]
        [PermissionsBusiness(ActionEnum = PermissionBusinessActionEnum.New, BoType = typeof(hanZamowienie), PropertyName = "IdTypuDokumentu", PropertyValue = (long)TypDokumentuEnum.ZamówienieDostawcy)]
        public void cmdDodajNoweZamowienieDoDostawcy(CommandExecutionContext cec)
        {
            DodajZamowienie(TypDokumentuEnum.ZamówienieDostawcy, cec);
        }

        /// <summary>
        /// Shared by both hanZamowienie commands; like the magDokumentMagazynowy helper, its
        /// criteria take only the type value.
        /// </summary>
        private void DodajZamowienie(TypDokumentuEnum idTypuDokumentu, CommandExecutionContext cec)
        {
            hanZamowienie.BeginNew(new hanZamowienie.TypDokumentuCriteria(idTypuDokumentu), delegate(object o, DataPortalResult<hanZamowienie> e)
            {
                if (e.Error != null)
                {
                    cec.Completed(e);
                }
                else
                {
                    var cfg = new InsertScope(Scope)
                    {
                        ScopedType = typeof(hanZamowienie),
                        UiTarget = EqualsTarget.Main,
                        ObjectToEdit = e.Object
                    };
                    cfg.BeginRun(cec.CompletedAsyncHandler);
                }
            });

        }
        #endregion
        #region Produkcja

        /// <summary>
        /// Both prdZlecenie commands carry the same AppVars settings line; the order in which C#
        /// attributes are listed does not change their meaning.
        /// </summary>
        [GinaCommand(RootKey = ginaMagKey, CategoryKey = addKey)]
        [AppVars(SettingsLine="!app:SELTENIX.Biznes,vars:START,KOMFORT")]
        [CommandLocalization(DisplayName = "Dodaj Zlecenie kompletacji", Synonyms = "Dodaj,Dopisz,Zarejestruj,Wystaw,ZPK")]
        [PermissionsBusiness(ActionEnum = PermissionBusinessActionEnum.New, BoType = typeof(prdZlecenie), PropertyName = "IdTypuDokumentu", PropertyValue = (long)TypDokumentuEnum.ZleceniaProdukcjiKompletacji)]
        public void cmdDodajNoweZlecenieKompletacji(CommandExecutionContext cec)
        {
            DodajZlecenieProdukcyjne(TypDokumentuEnum.ZleceniaProdukcjiKompletacji, cec);
        }

        [CommandLocalization(DisplayName = "Dodaj Zlecenie dekompletacji", Synonyms = "Dodaj,Dopisz,Zarejestruj,Wystaw,ZPD")]
        [GinaCommand(RootKey = ginaMagKey, CategoryKey = addKey)]
        [PermissionsBusiness(ActionEnum = PermissionBusinessActionEnum.New, BoType = typeof(prdZlecenie), PropertyName = "IdTypuDokumentu", PropertyValue = (long)TypDokumentuEnum.ZleceniaProdukcjiDekompletacji)]
        [AppVars(SettingsLine="!app:SELTENIX.Biznes,vars:START,KOMFORT")]
        public void cmdDodajNoweZlecenieDekompletacji(CommandExecutionContext cec)
        {
            DodajZlecenieProdukcyjne(TypDokumentuEnum.ZleceniaProdukcjiDekompletacji, cec);
        }
        /// <summary>
        /// Uses prdZlecenie.TypZleceniaCriteria rather than a TypDokumentuCriteria but still passes
        /// a TypDokumentuEnum value; the callback follows the same split between error and edit.
        /// </summary>
        private void DodajZlecenieProdukcyjne(TypDokumentuEnum idTypuDokumentu ,CommandExecutionContext cec)
        {
            // Example: cmdDodajNoweZlecenieDekompletacji sends ZleceniaProdukcjiDekompletacji
            // here, and a successful result becomes ObjectToEdit of an InsertScope with ScopedType
            // prdZlecenie.
            prdZlecenie.BeginNew(new prdZlecenie.TypZleceniaCriteria(idTypuDokumentu, ""), delegate(object o, DataPortalResult<prdZlecenie> e)
            {
                if (e.Error != null)
                {
                    cec.Completed(e);
                }
                else
                {

                    var cfg = new InsertScope(Scope)
                    {
                        ScopedType = typeof(prdZlecenie),
                        UiTarget = EqualsTarget.Main,
                        ObjectToEdit = e.Object
                    };
                    // As in every helper, this is the last step of the callback; the command
                    // context learns that the command has ended only through its handler.
                    cfg.BeginRun(cec.CompletedAsyncHandler);
                }
            });
        }
        #endregion
    }
}
