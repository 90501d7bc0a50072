/*
 * Adds goods-list commands to a browser whose scoped type is towTowar: export of the rows in focus
 * to XML, CSV or xlsx files, and import of goods from CSV or XML files. Every command reads the
 * selection through IdsTowarow and hands the ids or the scope to an export or import controller.
 * It ends its CommandExecutionContext only in the controller's completion callback, so the command
 * method returns before the file work is done. The _OLD and xlsx variants use
 * EksportZaznaczonychRekordowController with the data set's check provider, while the other
 * exports use EksportDanychController keyed by type. Each shown path calls cec.Finished exactly
 * once, with the error when the controller reports one, and sets CancelIt when the user or the
 * empty-selection check stops the command.
 */
using System.Collections.Generic;
using System.Linq;

using SELTENIX.Core.Client.Business;
using SELTENIX.Core.Client.Business.Interfaces;
using SELTENIX.Core.Client.Business.Scopes;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Mag.BO;

namespace SELTENIX.ERP.Mag.Client.Commands
{

    /// <summary>
    /// Applies only where FitsScope accepts the scope; members read the current browser state
    /// through Scope on each call and keep no instance state of their own.
    /// </summary>
    internal class EksportZaznaczonychTowarowCommands : RegisteredCommandsProvider
    {
        public static LocalizationKey lkTrwaEksportDanychDoPliku = new LocalizationKey("SELTENIX.ERP.Mag")
        {
              Key = "TrwaEksportDanychDoPliku"
            , PL = "Trwa eksport danych do pliku ..."
            , PurposeEnum = LocalizationPurposeEnum.ForAppCaptions
        };

        public static LocalizationKey lkZaznaczWierszeKtoreChcecWyeksportowac = new LocalizationKey("SELTENIX.ERP.Mag")
        {
              Key = "ZaznaczWierszeKtoreChcecWyeksportowac"
            , PL = "Zaznacz wiersze, które chcesz wyeksportować"
            , PurposeEnum = LocalizationPurposeEnum.ForAppCaptions
        };


        /// <summary>
        /// Confirmation shown before exporting a single goods item; {0} receives the item's Nazwa
        /// value, and the PL text breaks the line before the question.
        /// </summary>
        public static LocalizationPattern1 lkEksportujeszDaneTowaruCzyKontynuowac = new LocalizationPattern1("SELTENIX.ERP.Mag")
        {
              Pattern = "EksportujeszDaneTowaruCzyKontynuowac.{0}"
            , PL = "Eksportujesz dane towaru {0}.\r\nCzy kontynuować?"
            , PurposeEnum = LocalizationPurposeEnum.Command_CaptionConfirmation
        };

        /// <summary>
        /// Shown after importing more than 300 goods when the browser's data set is not a
        /// GridControlXpoServerDataSet.
        /// </summary>
        public static LocalizationKey lkDokonanoImportuDuzejLiczbyTowarow = new LocalizationKey("SELTENIX.ERP.Mag")
        {
              Key = "DokonanoImportuDuzejLiczbyTowarow.OknoPrzyObecnejKonfiguracjiMozePracowacMaloWydajnie.WowczasNalezyJeZamknacIOtworzycPonownie"
            , PL = "Dokonano importu dużej liczby towarów. Okno przeglądania danych przy obecnej konfiguracji może pracować mało wydajnie. Wówczas należy je zamknąć i otworzyć ponownie"
            , PurposeEnum = LocalizationPurposeEnum.Command_CaptionConfirmation
        };

        public static LocalizationKey lkTrwaImportDanychZPliku = new LocalizationKey("SELTENIX.ERP.Mag")
        {
              Key = "TrwaImportDanychZPliku"
            , PL = "Trwa import danych z pliku ..."
            , PurposeEnum = LocalizationPurposeEnum.ForAppCaptions
        };

        /// <summary>
        /// Only its Key is used here, as the first argument of SetStatus for the XML and CSV export
        /// commands.
        /// </summary>
        public static LocalizationKey lkBrakZaznaczonychTowarow = new LocalizationKey("SELTENIX.ERP.Mag")
        {
              Key = "BrakZaznaczonychTowarow"
            , PL = "Brak zaznaczonych towarów"
            , PurposeEnum = LocalizationPurposeEnum.Command_Status
        };
        /// <summary>
        /// Caption suffix with the selection count; for 3 rows in focus the PL form is
        /// (zaznaczonych: 3), and SetExportCommandsStatus prefixes it with a space.
        /// </summary>
        public static LocalizationPattern lpIloscZaznaczonych = new LocalizationPattern("SELTENIX.ERP.Mag")
        {
              Pattern = "IloscZaznaczonych{0}"
            , PL = "(zaznaczonych: {0})"
            , PurposeEnum = LocalizationPurposeEnum.Command_Caption
        };
      
        
        /// <summary>
        /// Accepts only browser scopes over towTowar; a BrowserScope for any other type, or any
        /// other kind of scope, gets none of these commands.
        /// </summary>
        public override bool FitsScope(Scope scope)
        {
            return (scope is BrowserScope) && ((scope as IBusinessScope).ScopedType == typeof(towTowar));
        }

        /// <summary>
        /// Builds a new list on every read from the rows in focus, so two reads in one method walk
        /// the selection twice and return separate lists. Each row's IdTowaru value must be a boxed
        /// long, since unboxing with (long) throws for any other stored type, including int or
        /// null.
        /// </summary>
        List<long> IdsTowarow 
        {
            get
            {
                List<long> l = new List<long>();
                foreach (PropertyAccessor pa in this.Scope.DataSet.ObjectsInFocus.PropertyAccessors)
                    l.Add((long)pa["IdTowaru"]);
                return l;
            }
        }

        [GinaCommand(RootKey = "WymianaDanych", IsDeveloper = true)]
        public void cmdEksportZaznaczonychTowarowDoPlikuXML_OLD(CommandExecutionContext cec)
        {
            // With nothing in focus the user is told to select rows, and the command ends
            // cancelled before any controller is created.
            if (IdsTowarow.Count() == 0)
            {
                new MsgBox
                {
                    BoxType = MsgBoxType.Information,
                    Buttons = MsgBoxButtons.Ok,
                    LocalizationKey = lkZaznaczWierszeKtoreChcecWyeksportowac
                }.Show();
                cec.CancelIt = true;
                cec.Finished();
                return;
            }
            // This older path passes the data set's check provider along with the ids, and passes
            // ListaTowarow both to the constructor and as DefaultFileName.
            var ctrl = new EksportZaznaczonychRekordowController("ListaTowarow") 
            {
                CheckProvider = this.CheckProvider,
                IdsZaznaczonych = IdsTowarow,
                DefaultFileName = "ListaTowarow"
            };
            
            // Completion is reported only from this callback: an error ends the command with that
            // error, otherwise it ends normally.
            ctrl.EksportujDoPliku("xml",
                delegate(object o, AsyncArgs e)
                {
                    if (e.Error != null)
                    {
                        cec.Finished(e.Error);
                        return;
                    }

                    cec.Finished();
                }
            );
        }

        [GinaCommand(RootKey = "WymianaDanych", IsDsChecked = true, IsDsCurrent=true)]
        public void cmdEksportZaznaczonychTowarowDoPlikuXML(CommandExecutionContext cec)
        {
            // The ids are read once and reused for both the count check and the controller.
            var ids = this.IdsTowarow;
            // Only a single-item selection asks for confirmation, naming the item through the
            // first object in focus; several rows or an empty selection go straight to the export
            // with no prompt, and this method adds no check for zero ids.
            if (ids.Count==1)
            {
                if (new MsgBox
                            {
                                MessageText = lkEksportujeszDaneTowaruCzyKontynuowac.Localize(
                                                this.Scope.DataSet.ObjectsInFocus.FirstObject.GetPropertyValue("Nazwa"))
                                ,
                                BoxType = MsgBoxType.Question,
                                Buttons = MsgBoxButtons.YesNo
                            }.Show() == MsgBoxResult.No
                   )
                {
                    // Answering No marks the command cancelled and still finishes it, so the
                    // context is not left open.
                    cec.CancelIt = true;
                    cec.Finished();
                    return;
                }
            }
            // Unlike the _OLD variant, this controller is keyed by the towTowar type and gets no
            // check provider or default file name.
            EksportDanychController controler = new EksportDanychController(typeof(towTowar))
            {
                IdsZaznaczonych = ids
            };
            // cec is finished only inside this callback, never directly after the call returns.
            controler.BeginEksportujDoPliku("xml",
                delegate(object o, AsyncArgs e)
                {
                    if (e.Error != null)
                    {
                        cec.Finished(e.Error);
                        return;
                    }

                    cec.Finished();
                }
            );
        }

        [GinaCommand(RootKey = "WymianaDanych", IsDeveloper=true)]
        public void cmdEksportZaznaczonychTowarowDoPlikuCSV_OLD(CommandExecutionContext cec)
        {
            // Same flow as the XML _OLD command; only the csv format passed to EksportujDoPliku
            // differs.
            if (IdsTowarow.Count() == 0)
            {
                new MsgBox
                {
                    BoxType = MsgBoxType.Information,
                    Buttons = MsgBoxButtons.Ok,
                    LocalizationKey = lkZaznaczWierszeKtoreChcecWyeksportowac
                }.Show();
                cec.CancelIt = true;
                cec.Finished();
                return;
            }
            var ctrl = new EksportZaznaczonychRekordowController("ListaTowarow")
            {
                CheckProvider = this.CheckProvider,
                IdsZaznaczonych = IdsTowarow,
                DefaultFileName = "ListaTowarow",
            };
            ctrl.EksportujDoPliku("csv",
                delegate(object o, AsyncArgs e)
                {
                    if (e.Error != null)
                    {
                        cec.Finished(e.Error);
                        return;
                    }

                    cec.Finished();
                }
            );
        }

        [GinaCommand(RootKey = "WymianaDanych", IsDsChecked=true, IsDsCurrent=true)]
        public void cmdEksportZaznaczonychTowarowDoPlikuCSV(CommandExecutionContext cec)
        {
            // Mirrors the XML export above step for step, with csv as the format.
            var ids = IdsTowarow;
            if (ids.Count == 1)
            {
                if (new MsgBox
                {
                    MessageText = lkEksportujeszDaneTowaruCzyKontynuowac.Localize(
                                    this.Scope.DataSet.ObjectsInFocus.FirstObject.GetPropertyValue("Nazwa"))
                    ,
                    BoxType = MsgBoxType.Question,
                    Buttons = MsgBoxButtons.YesNo
                }.Show() == MsgBoxResult.No
                   )
                {
                    cec.CancelIt = true;
                    cec.Finished();
                    return;
                }
            }
            EksportDanychController controler = new EksportDanychController(typeof(towTowar))
            {
                IdsZaznaczonych = ids
            };
            controler.BeginEksportujDoPliku("csv",
                delegate(object o, AsyncArgs e)
                {
                    if (e.Error != null)
                    {
                        cec.Finished(e.Error);
                        return;
                    }

                    cec.Finished();
                }
            );
        }
        [GinaCommand(RootKey = "WymianaDanych", IsDeveloper = true)]
        public void cmdEksportZaznaczonychTowarowDoPlikuOpenXmlExcel(CommandExecutionContext cec)
        {
            // Excel export exists only in the older controller form, so it keeps the
            // empty-selection message and the check provider; the format string is xlsx.
            if (IdsTowarow.Count() == 0)
            {
                new MsgBox
                {
                    BoxType = MsgBoxType.Information,
                    Buttons = MsgBoxButtons.Ok,
                    LocalizationKey = lkZaznaczWierszeKtoreChcecWyeksportowac
                }.Show();
                cec.CancelIt = true;
                cec.Finished();
                return;
            }
            var ctrl = new EksportZaznaczonychRekordowController("ListaTowarow")
            {
                CheckProvider = this.CheckProvider,
                IdsZaznaczonych = IdsTowarow,
                DefaultFileName = "ListaTowarow",
            };
            ctrl.EksportujDoPliku("xlsx",
                delegate(object o, AsyncArgs e)
                {
                    if (e.Error != null)
                    {
                        cec.Finished(e.Error);
                        return;
                    }

                    cec.Finished();
                }
            );
        }

        [GinaCommand(RootKey = "WymianaDanych")]
        public void cmdImportTowarowZPlikuCSV(CommandExecutionContext cec)
        {
            // The import gets the whole scope rather than the selected ids, so the selection plays
            // no part here.
            ImportDanychController controller = new ImportDanychController(typeof(towTowar));
            controller.BeginImportuj("csv", this.Scope,
                delegate(object o, AsyncArgs<LogImport> e)
                {
                    if (e.Error != null)
                    {
                        cec.Finished(e.Error);
                        return;
                    }
                    // The follow-up runs only when the callback carries a log and more than 300
                    // records were imported: 301 triggers it, 300 does not.
                    if (e.Key != null && e.Key.TotalRecords > 300)
                    {
                        // The stats reload is started without waiting for it; its errors surface
                        // as an exception message, and the command finishes whatever its outcome.
                        Cops.Core.GetService<SELTENIX.Core.Client.Interfaces.ITypeStatsService>().BeginLoadStats(
                            delegate(object oo, AsyncArgs ee)
                            {
                                if (ee.Error != null) Cops.Ui.MsgException(ee.Error);
                            }
                        );
                        // The performance warning is skipped when there is no data set or when it
                        // is a GridControlXpoServerDataSet.
                        if (this.Scope.DataSet != null && !(this.Scope.DataSet is SELTENIX.Core.Client.Dx.DataSets.GridControlXpoServerDataSet))
                        {
                            lkDokonanoImportuDuzejLiczbyTowarow.ShowIt();
                        }
                    }
                    // Refresh is invoked only if the scope registered a command under that key,
                    // and it is invoked before cec.Finished.
                    if (this.Scope.Commands.ContainsKey("Refresh")) this.Scope.Commands["Refresh"].Execute();
                    cec.Finished();
                }
            );
        }
        [GinaCommand(RootKey = "WymianaDanych")]
        public void cmdImportTowarowZPlikuXML(CommandExecutionContext cec)
        {
            // Same flow as the CSV import, with xml as the format.
            ImportDanychController controller = new ImportDanychController(typeof(towTowar));
            controller.BeginImportuj("xml", this.Scope,
                delegate(object o, AsyncArgs<LogImport> e)
                {
                    if (e.Error != null)
                    {
                        cec.Finished(e.Error);
                        return;
                    }
                    if (e.Key != null && e.Key.TotalRecords > 300)
                    {
                        Cops.Core.GetService<SELTENIX.Core.Client.Interfaces.ITypeStatsService>().BeginLoadStats(
                            delegate(object oo, AsyncArgs ee)
                            {
                                if (ee.Error != null) Cops.Ui.MsgException(ee.Error);
                            }
                        );
                        if (this.Scope.DataSet != null && !(this.Scope.DataSet is SELTENIX.Core.Client.Dx.DataSets.GridControlXpoServerDataSet))
                        {
                            lkDokonanoImportuDuzejLiczbyTowarow.ShowIt();
                        }
                    }
                    if (this.Scope.Commands.ContainsKey("Refresh")) this.Scope.Commands["Refresh"].Execute();
                    cec.Finished();
                }
            );
        }

        /// <summary>
        /// Null when the browser has no data set or its data set does not implement ICheckProvider;
        /// the older export controllers receive whatever this returns.
        /// </summary>
        public ICheckProvider CheckProvider
        {
            get
            {
                return this.Scope.DataSet as ICheckProvider;
            }
        }

        /// <summary>
        /// Builds the suffix once from the current selection count, appends it to each export
        /// command's DisplayName, and writes the result to Text. For example, a DisplayName of
        /// Eksport XML with 2 rows in focus gives Eksport XML (zaznaczonych: 2) in PL. All three
        /// commands get the caption, but only XML and CSV receive the status.
        /// </summary>
        void SetExportCommandsStatus(GinaCommandStatus status)
        {
            var text = " " + lpIloscZaznaczonych.Localize(IdsTowarow.Count());
            string buf;
            buf = Scope.Commands[cmdEksportZaznaczonychTowarowDoPlikuXML].DisplayName;
            Scope.Commands[cmdEksportZaznaczonychTowarowDoPlikuXML].Text = buf + (text);

            buf = Scope.Commands[cmdEksportZaznaczonychTowarowDoPlikuCSV].DisplayName;
            Scope.Commands[cmdEksportZaznaczonychTowarowDoPlikuCSV].Text = buf + (text);

            buf = Scope.Commands[cmdEksportZaznaczonychTowarowDoPlikuOpenXmlExcel].DisplayName;
            Scope.Commands[cmdEksportZaznaczonychTowarowDoPlikuOpenXmlExcel].Text = buf + (text);

            Scope.Commands[cmdEksportZaznaczonychTowarowDoPlikuXML].SetStatus(lkBrakZaznaczonychTowarow.Key, status);
            Scope.Commands[cmdEksportZaznaczonychTowarowDoPlikuCSV].SetStatus(lkBrakZaznaczonychTowarow.Key, status);
        }

        /// <summary>
        /// Adds nothing beyond the base post-registration step.
        /// </summary>
        public override void AfterCommandsRegistered()
        {
            base.AfterCommandsRegistered();
        }
    }
}
