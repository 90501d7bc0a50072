/*
 * Lets a user import new goods from a Strass CSV file while browsing goods, provided the
 * "ImportStrass" module is available to them. The command parses the chosen file locally into a
 * DataTable, using a fixed list of column names and types, and sends it to a server-side command
 * through the CSLA data portal. A progress form and the server command share a new GUID, so the
 * form can follow that one task. The server call starts only after the progress form has
 * initialised. When it completes, the form is closed first, and then the command context is
 * finished and the browser refreshed.
 */
using System;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Client.Business.Scopes;
using SELTENIX.Core.Client.Business.Interfaces;
using SELTENIX.ERP.Mag.BO;
using SELTENIX.Core.Interfaces;
using System.Windows.Forms;
using System.Diagnostics;
using System.ComponentModel;
using System.Xml.Serialization;
using System.IO;
using Csla;
using SELTENIX.ERP.Mag.BO.Custom;
using System.Data;

namespace SELTENIX.ERP.Mag.Client.Commands
{
    class ImportTowarowStrassCSVCommands : RegisteredCommandsProvider
    {
        /// <summary>
        /// The three tests are joined with &amp;&amp;, so the module-availability service is asked
        /// only when the scope is a goods browser.
        /// </summary>
        public override bool FitsScope(Scope scope)
        {
            return scope is BrowserScope
                && (scope as IBusinessScope).ScopedType == typeof(towTowar)
                && Cops.Core.GetService<IExtrasService>().IsModuleAvailableForCurrentUser("ImportStrass");
        }

        private FieldOperatorsDictionary _fieldOperators;
        /// <summary>
        /// The dictionary is built on first read and then cached for this provider instance.
        /// </summary>
        public FieldOperatorsDictionary FieldOperators
        {
            get
            {
                if (_fieldOperators == null)
                {
                    // The field must be assigned before AddFieldOperators runs, because that
                    // method reads this property again. With the field still null, the getter
                    // would recurse without end.
                    _fieldOperators = new FieldOperatorsDictionary();
                    AddFieldOperators();
                }

                return _fieldOperators;
            }
        }

        private void AddFieldOperators()
        {
            // These are the column names and types handed to the CSV table creator. Activity is
            // read as int, and Price and PublicPrice as decimal. Every other column stays a
            // string, including EAN13 and Start date.
            FieldOperators.AddFieldOperator(new FieldOperator { FieldName = "Market", FieldType = typeof(string) });
            FieldOperators.AddFieldOperator(new FieldOperator { FieldName = "Activity", FieldType = typeof(int) });
            FieldOperators.AddFieldOperator(new FieldOperator { FieldName = "Reference", FieldType = typeof(string) });
            FieldOperators.AddFieldOperator(new FieldOperator { FieldName = "Color", FieldType = typeof(string) });
            FieldOperators.AddFieldOperator(new FieldOperator { FieldName = "Color text", FieldType = typeof(string) });
            FieldOperators.AddFieldOperator(new FieldOperator { FieldName = "Cup", FieldType = typeof(string) });
            FieldOperators.AddFieldOperator(new FieldOperator { FieldName = "Size", FieldType = typeof(string) });
            FieldOperators.AddFieldOperator(new FieldOperator { FieldName = "Size EUR", FieldType = typeof(string) });
            FieldOperators.AddFieldOperator(new FieldOperator { FieldName = "Size INT", FieldType = typeof(string) });
            FieldOperators.AddFieldOperator(new FieldOperator { FieldName = "Size FRA", FieldType = typeof(string) });
            FieldOperators.AddFieldOperator(new FieldOperator { FieldName = "Text", FieldType = typeof(string) });
            FieldOperators.AddFieldOperator(new FieldOperator { FieldName = "EAN13", FieldType = typeof(string) });
            FieldOperators.AddFieldOperator(new FieldOperator { FieldName = "Product Line", FieldType = typeof(string) });
            FieldOperators.AddFieldOperator(new FieldOperator { FieldName = "Line text", FieldType = typeof(string) });
            FieldOperators.AddFieldOperator(new FieldOperator { FieldName = "Start date", FieldType = typeof(string) });
            FieldOperators.AddFieldOperator(new FieldOperator { FieldName = "Price", FieldType = typeof(decimal) });
            FieldOperators.AddFieldOperator(new FieldOperator { FieldName = "PublicPrice", FieldType = typeof(decimal) });

        }

        public static LocalizationKey lkDokonanoImportuDuzejLiczbyTowarow = new LocalizationKey("SELTENIX.ERP.Mag") { PurposeEnum = LocalizationPurposeEnum.WarningMessage, Key = "DokonanoImportuDuzejLiczbyTowarow.OknoPrzyObecnejKonfiguracjiMozePracowacMaloWydajnie.WowczasNalezyJeZamknacIOtworzycPonownie", PL = "Dokonano importu dużej liczby towarów. Okno przeglądania danych przy obecnej konfiguracji może pracować mało wydajnie. Wówczas należy je zamknąć i otworzyć ponownie" };
        [CommandLocalization(DisplayName = "Import nowych towarów z pliku CSV (Strass)")]
        [GinaCommand(RootKey = "WymianaDanych")]
        public void cmdImportTowarowStrassCSV(CommandExecutionContext cec)
        {
            OpenFileDialog OpenDialog = DialogOps.CreateOpenFileDialog();
            OpenDialog.Filter = "Pliki CSV (*.csv)|*.csv|Pliki tekstowe|*.txt|Wszystkie pliki (*.*)|*.*";
            OpenDialog.FilterIndex = 1;
            OpenDialog.RestoreDirectory = true;

            // If the dialog is not confirmed, the context is marked as cancelled and finished, so
            // the command does not stay pending.
            if (OpenDialog.ShowDialog() != DialogResult.OK)
            {
                cec.CancelIt = true;
                cec.Finished();
                return;
            }

            DataTableCreatorFromCsv creator = new DataTableCreatorFromCsv() { FieldOperators = FieldOperators, TableName = "Towary" };
            DataTable table = creator.Create(OpenDialog.FileName);

            // The same GUID goes to the progress form's Podstep and to the server command's
            // GuidZadania, which ties the progress display to this import.
            Guid guid = Guid.NewGuid();

            FormScope fscope = new FormScope(Scope, "ProgressServerForm");
            Podstep podstep = new Podstep();
            podstep.IdZadania = guid;
            fscope.Elements["DS"] = podstep;
            // The progress form is shown modally, so the user cannot work in the browser while the
            // import runs.
            fscope.UiTarget = SELTENIX.Core.Client.UiTargets.ModalTarget.Fixed;
            ImportujDataTableStrass cmd = new ImportujDataTableStrass() { InputDataTable = table, GuidZadania = guid };

            DataPortal<ImportujDataTableStrass> dp = new DataPortal<ImportujDataTableStrass>();
            // Completion is handled in two stages. Closing the progress form comes first, and the
            // callback of that Close command finishes the context, either with the server error or
            // with success. A refresh runs only on success, and only if the scope has a "Refresh"
            // command.
            dp.ExecuteCompleted += (o, e) =>
            {
                fscope.Commands["Close"].Execute(
                    delegate(object senderClose, AsyncArgs<CommandExecutionContext> eClose)
                    {
                        if (e.Error != null)
                            cec.Finished(e.Error);
                        else
                        {
                            cec.Finished();
                            if (Scope.Commands.ContainsKey("Refresh"))
                                Scope.Commands["Refresh"].Execute();
                        }
                    }
                    );
            };

            Action todo = () => dp.BeginExecute(cmd);
            // Starting the data portal call from ViewInitializeCompleted makes sure the progress
            // form exists before the server work, and its completion, can happen.
            fscope.AddHandler(ViewScopeEvent.ViewInitializeCompleted,
                (sender, ev) => todo());
            fscope.BeginRun();
        }
        public static LocalizationKey lkTrwaImportDanychZPliku = new LocalizationKey("SELTENIX.ERP.Mag") { PurposeEnum = LocalizationPurposeEnum.Title, Key = "TrwaImportDanychZPliku", PL = "Trwa import danych z pliku ..." };

        public ICheckProvider CheckProvider
        {
            // Yields null when the scope's DataSet does not implement ICheckProvider.
            get { return Scope.DataSet as ICheckProvider; }
        }

        public override void AfterCommandsRegistered()
        {
            base.AfterCommandsRegistered();
        }

        public static LocalizationKey lkBrakZaznaczonychTowarow = new LocalizationKey("SELTENIX.ERP.Mag") { PurposeEnum = LocalizationPurposeEnum.ErrorMessage, Key = "BrakZaznaczonychTowarow", PL = "Brak zaznaczonych towarów" };


    }
}
