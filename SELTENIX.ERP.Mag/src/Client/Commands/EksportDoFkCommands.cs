/*
 * Adds an export command to the main scope that hands the export to whichever FK system provider
 * the registry returns. If no provider is returned, the user chooses between aborting and opening
 * the configuration editor at the SystemFK.Program item, and no export runs in either case. The
 * command text follows the provider's display name. It is set once after registration and again
 * whenever the SystemFK.Program configuration value changes.
 */
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Client.Business;
using SELTENIX.ERP.Mag.BO;
using SELTENIX.ERP.Mag.Interfaces;
using SELTENIX.Core.Interfaces;
using System.Collections.Generic;
using SELTENIX.ERP.Par.BO;
using SELTENIX.ERP.Par.WinForms;
using SELTENIX.Core.Client.UiTargets;
using Csla;
using SELTENIX.ERP.CslaExtensions;
using SELTENIX.ERP.Fiskal.Interfaces;


namespace SELTENIX.ERP.Mag.Client.Commands
{
    internal class EksportDoFkCommands : RegisteredCommandsProvider
    {
        [SELTENIX.Core.Interfaces.GinaCommand]
        [SELTENIX.Core.Interfaces.CommandLocalization(LanguageSymbol = "Pl",DisplayName = "Eksport do systemu FK")]
        [SELTENIX.Core.Interfaces.PermissionsCustom(typeof(hanDokumentHandlowy), "Open")]
        public void cmdEksportDoWybranegoSystemuFK(CommandExecutionContext cec)
        {
            // A null provider here means no FK program is available from the registry.
            ISystemFkProvider provider = SystemFkRegsitry.GetProvider();
            if (provider == null)
            {
                // Show waits for the user's choice. No is labelled as abort and Yes as
                // configuration.
                MsgBoxResult res = new MsgBox()
                {
                    BoxType = MsgBoxType.Question,
                    MessageText = lkNieZdefiniowanoSystemuFkWKonfiguracji.Localize(),
                    Buttons = MsgBoxButtons.YesNo,
                    CustomButtons = new List<ButtonCustomization>()
                            {
                                new ButtonCustomization(){ Button = System.Windows.Forms.DialogResult.No, Text = lkPrzerwijEksportDoFK.Localize() },
                                new ButtonCustomization(){ Button = System.Windows.Forms.DialogResult.Yes, Text = lkKonfiguracjaSystemuFK.Localize() }
                            }
                }.Show();
                // Any answer other than Yes finishes the command without exporting.
                if (res != MsgBoxResult.Yes)
                {
                    cec.Finished();
                    return;
                }
                else if (res == MsgBoxResult.Yes)
                {
                    // Opens the configuration editor with no parent scope, as a modal resolved
                    // against this scope, with SystemFK.Program preselected. The command finishes
                    // when the form ends, and the export is not started.
                    FormScope fs = new FormScope(null, "KonfiguracjeEditorControl") { DistinctName="Kontekstowo" };
                    fs.UiTarget = UiTargetResolver.Instance.Resolve(UiTarget.Modal, Scope);
                    fs.Elements["ItemNameToSelect"] = "SystemFK.Program";
                    fs.BeginRun(cec.FinishedAsyncHandler);
                    return;
                }
            }
            // Control reaches here only with a configured provider.
            provider.UruchomEksport(cec, Scope);

            

        }

        /// <summary>
        /// Without a provider, the command text is left unchanged.
        /// </summary>
        private void AssignCommandText()
        {
            ISystemFkProvider provider = SystemFkRegsitry.GetProvider();
            if (provider != null)
            {
                // For a provider named X, the Polish text becomes "Eksport do systemu X".
                Scope.Commands[cmdEksportDoWybranegoSystemuFK].Text = lpEksportDoSystemu.Localize(provider.NazwaWyswietlana);
            }
        }


        public override void AfterCommandsRegistered()
        {
            AssignCommandText();
            SELTENIX.Core.Interfaces.IConfigurationElement ele = Cops.Configurations.GetConfigurationElement("SystemFK.Program");
            // The text is kept in step with the configuration. The scope check skips scopes that
            // are gone or being disposed, because this subscription is not removed here.
            ele.ValueChanged += new AsyncHandler(delegate(object o, AsyncArgs e)
            {
                if (Scope == null || Scope.IsDisposing) return; 
                AssignCommandText();
                
            });
        }

        public override bool FitsScope(Scope scope)
        {
            // The command is registered only in the main scope.
            return scope.IsMainScope;
        }

        public static LocalizationKey lkNieZdefiniowanoSystemuFkWKonfiguracji = new LocalizationKey("SELTENIX.ERP.Mag") { PurposeEnum = LocalizationPurposeEnum.Message, Key = "NieZdefiniowanoSystemuFkWKonfiguracji", PL = "Nie zdefiniowano systemu FK w konfiguracji.\r\nAby kontynuować eksport danych do systemu FK należy wybrać program FK w konfiguracji systemu." };
        public static LocalizationKey lkPrzerwijEksportDoFK = new LocalizationKey("SELTENIX.ERP.Mag") { PurposeEnum = LocalizationPurposeEnum.Message, Key = "PrzerwijEksportDoFK", PL = "Przerwij eksport do FK" };
        public static LocalizationKey lkKonfiguracjaSystemuFK = new LocalizationKey("SELTENIX.ERP.Mag") { PurposeEnum = LocalizationPurposeEnum.Message, Key = "KonfiguracjaSystemuFK", PL = "Konfiguracja systemu FK" };
        public static LocalizationPattern lpEksportDoSystemu = new LocalizationPattern("SELTENIX.ERP.Mag") { PurposeEnum = LocalizationPurposeEnum.Pattern, Pattern = "EksportDoSystemu{0}", PL = "Eksport do systemu {0}" };
    }
}
