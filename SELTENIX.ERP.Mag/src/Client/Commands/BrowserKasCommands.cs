/*
 * Supplies the commands for browser views of finKasa records: adding a cash desk, payment card
 * centre or bank account, marking the selected record as the default in configuration, and
 * starting finance documents tied to it. FitsScope limits the provider to browser scopes over
 * finKasa, and CommandMethodsToRegister picks the command set from the scope's DistinctName.
 * Creation runs through chained async callbacks: a new object is built, then either handed to the
 * scope's Add command or opened in a modal insert window whose Save refreshes the list. An error
 * in any callback ends the command context at that point.
 */
using Csla;
using SELTENIX.Core.Client.Business.Interfaces;
using SELTENIX.Core.Client.Business.Scopes;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Client.UiTargets;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Mag.BO;
using System;
using System.Collections.Generic;

namespace SELTENIX.ERP.Mag.Client.Commands {
    class BrowserKasCommands : RegisteredCommandsProvider {

        /// <summary>
        /// Window-title localization keys in the SELTENIX.ERP.Mag module, with Polish default text
        /// for the three set-as-default commands.
        /// </summary>
        public static LocalizationKey lkUstawJakoDomyslnaKase = new LocalizationKey("SELTENIX.ERP.Mag") { PurposeEnum = LocalizationPurposeEnum.WindowTitle, Key = "UstawJakoDomyslnaKase", PL = "Ustaw jako domyślną" };
        public static LocalizationKey lkUstawJakoDomyslneCentrumKartPlatniczych = new LocalizationKey("SELTENIX.ERP.Mag") { PurposeEnum = LocalizationPurposeEnum.WindowTitle, Key = "UstawJakoDomyslneCentrumKartPlatniczych", PL = "Ustaw jako domyślne" };
        public static LocalizationKey lkUstawJakoDomyslnyRachunek = new LocalizationKey("SELTENIX.ERP.Mag") { PurposeEnum = LocalizationPurposeEnum.WindowTitle, Key = "UstawJakoDomyslnyRachunek", PL = "Ustaw jako domyślny" };

        /// <summary>
        /// The three add commands differ only in the TypKasyEnum they pass to DodajKase.
        /// </summary>
        [GinaCommand(RootKey = "CRUD", CategoryKey = "Add")]
        public void cmdDodajKaseGotowkowa(SELTENIX.Core.Client.Interfaces.CommandExecutionContext cec) {
            DodajKase(TypKasyEnum.GOTOWKA, cec);
        }

        [GinaCommand(RootKey = "CRUD", CategoryKey = "Add")]
        public void cmdDodajCentrumKartPlatniczych(SELTENIX.Core.Client.Interfaces.CommandExecutionContext cec) {
            DodajKase(TypKasyEnum.CENTRUM_KART_PLATNICZYCH, cec);
        }

        [GinaCommand(RootKey = "CRUD", CategoryKey = "Add")]
        public void cmdDodajRachunekBankowy(SELTENIX.Core.Client.Interfaces.CommandExecutionContext cec) {
            DodajKase(TypKasyEnum.RACHUNEK_BANKOWY, cec);
        }

        /// <summary>
        /// Row currently selected in the scope's data set; the set-default commands read IdKasy,
        /// Nazwa and Guid from it by property name.
        /// </summary>
        private object Current {
            get { return Scope.DataSet.Current; }
        }

        [GinaCommand(IsDsCurrent = true)]
        public void cmdUstawJakoDomyslnaKase(SELTENIX.Core.Client.Interfaces.CommandExecutionContext cec) {
            // Stores the text "IdKasy:Nazwa" (IdKasy 5 and Nazwa "Glowna" give "5:Glowna")
            // together with the row's Guid. The same values are written twice, first with the flag
            // false and then with it true.
            Cops.Configurations.GetConfigurationElement("Domyslny.Kasa").SetSerializedValue(Current.GetPropertyValue("IdKasy").ToString() + ":" + Current.GetPropertyValue("Nazwa").ToString(),
                Current.GetPropertyValue("Guid").ToString(),
                false
            );
            Cops.Configurations.GetConfigurationElement("Domyslny.Kasa").SetSerializedValue(Current.GetPropertyValue("IdKasy").ToString() + ":" + Current.GetPropertyValue("Nazwa").ToString(),
                Current.GetPropertyValue("Guid").ToString(),
                true
            );
            (Cops.Configurations as IAsyncCS).BeginFlush(delegate(object o1, AsyncArgs e1) {
                if (e1.Error != null) cec.Finished(e1.Error);
                else cec.BeginFinished(delegate(object o, AsyncArgs e) {
                    Scope.Commands["Refresh"].Execute();
                });
            });
        }


        /// <summary>
        /// Same sequence as cmdUstawJakoDomyslnaKase, but it writes the
        /// Domyslny.CentrumKartPlatniczych element.
        /// </summary>
        [GinaCommand(IsDsCurrent = true)]
        public void cmdUstawJakoDomyslneCentrumKartPlatniczych(SELTENIX.Core.Client.Interfaces.CommandExecutionContext cec) {
            Cops.Configurations.GetConfigurationElement("Domyslny.CentrumKartPlatniczych").SetSerializedValue(Current.GetPropertyValue("IdKasy").ToString() + ":" + Current.GetPropertyValue("Nazwa").ToString(),
                Current.GetPropertyValue("Guid").ToString(),
                false
            );
            Cops.Configurations.GetConfigurationElement("Domyslny.CentrumKartPlatniczych").SetSerializedValue(Current.GetPropertyValue("IdKasy").ToString() + ":" + Current.GetPropertyValue("Nazwa").ToString(),
                Current.GetPropertyValue("Guid").ToString(),
                true
            );
            (Cops.Configurations as IAsyncCS).BeginFlush(delegate(object o1, AsyncArgs e1) {
                if (e1.Error != null) cec.Finished(e1.Error);
                else cec.BeginFinished(delegate(object o, AsyncArgs e) {
                    Scope.Commands["Refresh"].Execute();
                });
            });
        }

        /// <summary>
        /// Same sequence as cmdUstawJakoDomyslnaKase, but it writes the Domyslny.RachunekBankowy
        /// element.
        /// </summary>
        [GinaCommand(IsDsCurrent = true)]
        public void cmdUstawJakoDomyslnyRachunek(SELTENIX.Core.Client.Interfaces.CommandExecutionContext cec) {
            Cops.Configurations.GetConfigurationElement("Domyslny.RachunekBankowy").SetSerializedValue(Current.GetPropertyValue("IdKasy").ToString() + ":" + Current.GetPropertyValue("Nazwa").ToString(),
                Current.GetPropertyValue("Guid").ToString(),
                false
            );
            Cops.Configurations.GetConfigurationElement("Domyslny.RachunekBankowy").SetSerializedValue(Current.GetPropertyValue("IdKasy").ToString() + ":" + Current.GetPropertyValue("Nazwa").ToString(),
                Current.GetPropertyValue("Guid").ToString(),
                true
            );
            (Cops.Configurations as IAsyncCS).BeginFlush(delegate(object o1, AsyncArgs e1) {
                if (e1.Error != null) cec.Finished(e1.Error);
                else cec.BeginFinished(delegate(object o, AsyncArgs e) {
                    Scope.Commands["Refresh"].Execute();
                });
            });
        }


        /// <summary>
        /// Creates a new finKasa from a type criteria. On success it runs the scope's Add command
        /// in a child context, with the new object as the parameter.
        /// </summary>
        private void DodajKase(TypKasyEnum idTypuKasy, SELTENIX.Core.Client.Interfaces.CommandExecutionContext cec) {
            finKasa.BeginNew(new finKasa.TypKasyCriteria(idTypuKasy),
                (o, e) => {
                    // A failed BeginNew completes the command with the error and skips the Add
                    // command.
                    if (e.Error != null) { cec.Completed(e); return; }
                    var addCommand = Scope.Commands["Add"];
                    var childContext = cec.MakeChildContext(addCommand);
                    childContext.Parameter = e.Object;
                    childContext.Execute();                    
                });
        }

        /// <summary>
        /// Returns the commands for this scope. The choice depends on DistinctName: KasyGotowkowe,
        /// CentraKartPlatniczych or RachunkiBankowe.
        /// </summary>
        public override ICollection<Action<SELTENIX.Core.Client.Interfaces.CommandExecutionContext>> CommandMethodsToRegister() {
            // With no scope there is nothing to register, so an empty list is returned rather than
            // null.
            if (Scope == null) return new List<Action<SELTENIX.Core.Client.Interfaces.CommandExecutionContext>>();

            Action<SELTENIX.Core.Client.Interfaces.CommandExecutionContext> defaultAssignCommand = null;
            List<Action<SELTENIX.Core.Client.Interfaces.CommandExecutionContext>> ret = null;

            if (Scope.DistinctName == "KasyGotowkowe") {
                defaultAssignCommand = cmdUstawJakoDomyslnaKase;
                ret = new List<Action<SELTENIX.Core.Client.Interfaces.CommandExecutionContext>>() { 
                    cmdDodajKaseGotowkowa,
                    cmdDodajKP,
                    cmdDodajKW,
                    cmdBrowseDokumentyKasowe
                };
            } else if (Scope.DistinctName == "CentraKartPlatniczych") {
                defaultAssignCommand = cmdUstawJakoDomyslneCentrumKartPlatniczych;
                ret = new List<Action<SELTENIX.Core.Client.Interfaces.CommandExecutionContext>>() { 
                    cmdDodajCentrumKartPlatniczych
                };
            } else if (Scope.DistinctName == "RachunkiBankowe") {
                defaultAssignCommand = cmdUstawJakoDomyslnyRachunek;
                ret = new List<Action<SELTENIX.Core.Client.Interfaces.CommandExecutionContext>>() { 
                    cmdDodajRachunekBankowy,
                    cmdDodajPP,
                    cmdDodajPW,
                    cmdDodajBP,
                    cmdDodajBW,
                    cmdBrowseDokumentyBankowe
                };
            }


            // The set-default command is appended last, except in a SelectScope. For example,
            // RachunkiBankowe gives seven commands in a plain browser and six in a select scope.
            if (ret != null) {
                if (!(Scope is SelectScope))
                    ret.Add(defaultAssignCommand);
                return ret;
            }
            // Any other DistinctName returns null rather than an empty list.
            return null;
        }

        /// <summary>
        /// The scope must be a BrowserScope whose scoped type is finKasa. The cast to
        /// IBusinessScope is reached only after the BrowserScope check passes.
        /// </summary>
        public override bool FitsScope(SELTENIX.Core.Client.Interfaces.Scope scope) {
            return scope is BrowserScope &&
                ((IBusinessScope)scope).ScopedType == typeof(finKasa);
        }



        /// <summary>
        /// Each document command passes its TypDokumentuEnum to DodajDokument. KP and KW are
        /// registered for cash desks; PP, PW, BP and BW for bank accounts.
        /// </summary>
        [PermissionsBusiness(ActionEnum = PermissionBusinessActionEnum.Read)]
        [GinaCommand(RootKey = "Dokumenty")]
        public void cmdDodajKP(SELTENIX.Core.Client.Interfaces.CommandExecutionContext cec) {
            DodajDokument(TypDokumentuEnum.KOMPENSATE, cec);
        }


        [PermissionsBusiness(ActionEnum = PermissionBusinessActionEnum.Read)]
        [GinaCommand(RootKey = "Dokumenty")]
        public void cmdDodajKW(SELTENIX.Core.Client.Interfaces.CommandExecutionContext cec) {
            DodajDokument(TypDokumentuEnum.KOMPENSAT, cec);
        }

        [PermissionsBusiness(ActionEnum = PermissionBusinessActionEnum.Read)]
        [GinaCommand(RootKey = "Dokumenty")]
        public void cmdDodajPP(SELTENIX.Core.Client.Interfaces.CommandExecutionContext cec) {
            DodajDokument(TypDokumentuEnum.PLAC_POW, cec);
        }

        [PermissionsBusiness(ActionEnum = PermissionBusinessActionEnum.Read)]
        [GinaCommand(RootKey = "Dokumenty")]
        public void cmdDodajPW(SELTENIX.Core.Client.Interfaces.CommandExecutionContext cec) {
            DodajDokument(TypDokumentuEnum.PLAC_WYPL, cec);
        }

        [PermissionsBusiness(ActionEnum = PermissionBusinessActionEnum.Read)]
        [GinaCommand(RootKey = "Dokumenty")]
        public void cmdDodajBP(SELTENIX.Core.Client.Interfaces.CommandExecutionContext cec) {
            DodajDokument(TypDokumentuEnum.BANK_POW, cec);
        }

        [PermissionsBusiness(ActionEnum = PermissionBusinessActionEnum.Read)]
        [GinaCommand(RootKey = "Dokumenty")]
        public void cmdDodajBW(SELTENIX.Core.Client.Interfaces.CommandExecutionContext cec) {
            DodajDokument(TypDokumentuEnum.BANK_WYPL, cec);
        }

        /// <summary>
        /// Both browse commands open a hanDokumentFinansowy browser, under a different
        /// DistinctName, with this scope passed to StartBrowse.
        /// </summary>
        [GinaCommand(RootKey = "Dokumenty")]
        [PermissionsBusiness(ActionEnum = PermissionBusinessActionEnum.Browse, BoType=typeof(hanDokumentFinansowy))]
        public void cmdBrowseDokumentyKasowe(SELTENIX.Core.Client.Interfaces.CommandExecutionContext cec) {
            Cops.StartBrowse<hanDokumentFinansowy>("DokumentyKasowe", cec, Scope);
        }

        [PermissionsBusiness(ActionEnum = PermissionBusinessActionEnum.Browse, BoType = typeof(hanDokumentFinansowy))]
        [GinaCommand(RootKey = "Dokumenty")]
        public void cmdBrowseDokumentyBankowe(SELTENIX.Core.Client.Interfaces.CommandExecutionContext cec) {
            Cops.StartBrowse<hanDokumentFinansowy>("DokumentyBankowe", cec, Scope);
        }

        /// <summary>
        /// Finds the kasa for the new document. If the selected row is already a finKasa it is used
        /// directly; otherwise the kasa is loaded by its IdKasy first.
        /// </summary>
        private void DodajDokument(TypDokumentuEnum typuDokumentu, SELTENIX.Core.Client.Interfaces.CommandExecutionContext cec) {
            finKasa finKasa = null;
            if (Scope.DataSet.Current is finKasa) {
                // A finKasa with IdKasy of 0 or less is not attached: null is passed, so the
                // document opens without a kasa set.
                if (((finKasa)Scope.DataSet.Current).IdKasy > 0)
                    finKasa = (finKasa)Scope.DataSet.Current;
                OtworzNowyDokumentZKasa(cec, finKasa, typuDokumentu);
            } else {
                // The boxed IdKasy value must be a long, or the unboxing cast throws.
                long idKasy = (long)Scope.DataSet.Current.GetPropertyValueAccessor()["IdKasy"];
                finKasa.BeginGet(idKasy, 
                    (o, e) => {
                        if (e.Error != null) { cec.Completed(e); return; }
                        finKasa = e.Object;
                        OtworzNowyDokumentZKasa(cec, finKasa, typuDokumentu);
                    });
            }
        }

        private void OtworzNowyDokumentZKasa(SELTENIX.Core.Client.Interfaces.CommandExecutionContext cec, finKasa kasa, TypDokumentuEnum typuDokumentu) {
            // Builds a new financial document of the given type (with an empty second criteria
            // argument) and assigns the kasa only when one was found.
            hanDokumentFinansowy.BeginNew(new hanDokumentFinansowy.TypDokumentuCriteria(typuDokumentu, ""),
                (o, e) => {
                    if (e.Error != null) { cec.Completed(e); return; }
                    if (kasa != null)
                        e.Object.finKasa = kasa;
                    OtworzNowyDokument(cec, e.Object);
                });        
        }

        /// <summary>
        /// Opens the document in a modal insert window that is a child of the current scope.
        /// </summary>
        private void OtworzNowyDokument(SELTENIX.Core.Client.Interfaces.CommandExecutionContext cec, SELTENIX.Core.Interfaces.IBusinessElement dok) {
            var windowScope = new InsertScope(Scope) {
                ScopedType = dok.GetType(),
                ObjectToEdit = dok,
                UiTarget = ModalTarget.Main
            };
            Scope parent = Scope.ParentScope;
            // The list to refresh is this scope when it is a browser, otherwise its parent scope.
            if (Scope is BrowserScope) parent = Scope;
            windowScope.AddCommandHandler(ExecutionStage.PerformAction, "Save",
                (o, e) => {
                    // The refresh after Save is skipped when there is no parent, when the parent
                    // is being disposed, or when it has no Refresh command.
                    if (parent != null && !parent.IsDisposing && parent.Commands.ContainsKey("Refresh"))
                        parent.Commands["Refresh"].Execute();
                });
            // The command context completes through its own handler when the insert window
            // finishes running.
            windowScope.BeginRun(cec.CompletedAsyncHandler);
        }
    }
}
