/*
 * Adds two commands to the goods browser. One recalculates base and sales prices for the selected
 * goods. The other produces ZPL label text for them, then prints it or saves it to a file. Both
 * providers attach only to a browser scope over towTowar, collect the IdTowaru of each focused or
 * checked row, and run a Csla command object asynchronously through BeginExecute. Every path
 * through a command ends in cec.Finished, passing the error when the server call fails. The price
 * command builds its option check boxes before the question is shown and reads them only after the
 * dialog closes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;

using SELTENIX.Core.Client;
using SELTENIX.Core.Client.Business;
using SELTENIX.Core.Client.Business.Scopes;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Client.Business.Interfaces;
using SELTENIX.Core.Interfaces;

using Csla;
using csla = Csla.Core;

using Cops = SELTENIX.Core.Client.DxGui.Cops;
using Cdis = SELTENIX.Core.Client.Interfaces;
using syncho=SELTENIX.Synchro.Interfaces;
using injectables=SELTENIX.Core.Client.Interfaces;

using DevExpress.Utils;
using DevExpress.XtraEditors;

using SELTENIX.ERP.Mag.BO;
using SELTENIX.ERP.Mag.BO.Custom;
using SELTENIX.ERP.PDC;

using SELTENIX.ERP.PDC.Interfaces;
using SELTENIX.ERP.Fiskal.Interfaces;

namespace SELTENIX.ERP.Mag.Client.Commands
{
    /// <summary>
    /// Holds the price recalculation command. The check box fields are recreated by
    /// PrepareCustomContentInfo each time the question is built, and cmdKalkulacjaCenTowarow reads
    /// them once the user has answered.
    /// </summary>
    class KalkulacjaCenTowarowCommands : RegisteredCommandsProvider
    {
        public static LocalizationKey lkPrzeliczajCeneBazowa = new LocalizationKey("SELTENIX.ERP.Mag"){PurposeEnum=LocalizationPurposeEnum.VIEWMETA,Key="PrzeliczajCeneBazowa",PL="PrzeiczajCeneBazowa"};
        public static LocalizationKey lkPrzeliczajWOparciuOKurs = new LocalizationKey("SELTENIX.ERP.Mag") { PurposeEnum = LocalizationPurposeEnum.VIEWMETA, Key = "PrzeliczajWOparciuOKurs", PL = "Przeliczaj w oparciu o aktualny kurs" };
        public static LocalizationKey lkPrzeliczajTylkoJesliWiekszaOdPoprzedniej = new LocalizationKey("SELTENIX.ERP.Mag") { PurposeEnum = LocalizationPurposeEnum.VIEWMETA, Key = "PrzeliczajTylkoJesliWiekszaOdPoprzedniej", PL = "Przeliczaj tylko jeśli ceną jest większa od poprzedniej" };

        /// <summary>
        /// The {0} slot takes the number of selected goods, so three selected rows give "Wybrana
        /// liczba towarów: 3" as the first line of the question.
        /// </summary>
        public static LocalizationPattern1 lkWybranaLiczbaTowarow = new LocalizationPattern1("SELTENIX.ERP.Mag") { PurposeEnum = LocalizationPurposeEnum.APPUI, Pattern = "WybranaLiczbaTowarow.{0}", PL = "Wybrana liczba towarów: {0}" };

        DevExpress.XtraEditors.CheckEdit check1;
        DevExpress.XtraEditors.CheckEdit check2;
        /// <summary>
        /// Created only when the invoice module check fails, which is why the command tests it for
        /// null before reading it.
        /// </summary>
        DevExpress.XtraEditors.CheckEdit checkTylkoJesliWieksza;
        /// <summary>
        /// Its effective status decides whether the exchange rate option is visible at all.
        /// </summary>
        static StaticFunctionalityRef sFuncWaluty = new StaticFunctionalityRef("Waluty");
        public static LocalizationKey lkTrwaPrzeliczanieCen = new LocalizationKey("SELTENIX.ERP.Mag") { PurposeEnum = LocalizationPurposeEnum.VIEWMETA, Key = "TrwaPrzeliczanieCen", PL = "Trwa przeliczania cen dla wybranych towarów ..." };
        public static LocalizationKey lkCzyPrzeliczacCeneBazowaOrazCenySprzedazy = new LocalizationKey("SELTENIX.ERP.Mag") { PurposeEnum = LocalizationPurposeEnum.VIEWMETA, Key = "CzyPrzeliczacCeneBazowaOrazCenySprzedazy", PL = "Czy przeliczać cenę BAZOWĄ oraz ceny SPRZEDAŻY dla zaznaczonych towarów?\r\nPrzeliczenie nastąpi wg domyślnego algorytmu kalkulacji cen (kartoteka towarów)." };
        public static LocalizationKey lkBrakZaznaczonychRekordowDoZmiany = new LocalizationKey("SELTENIX.ERP.Mag") { PurposeEnum = LocalizationPurposeEnum.NOTIFY, Key = "BrakZaznaczonychRekordowDoZmiany", PL = "Brak zaznaczonych dokumentów" };

        public override bool FitsScope(SELTENIX.Core.Client.Interfaces.Scope scope)
        {
            // The cast to IBusinessScope is evaluated only after the BrowserScope test succeeds,
            // because && short-circuits.
            return scope is BrowserScope && ((IBusinessScope)scope).ScopedType == typeof(towTowar);
        }

        [GinaCommand(RootKey = "KalkulacjaCen", IsDsCurrent=true,IsDsChecked=true)]
        public void cmdKalkulacjaCenTowarow(CommandExecutionContext cec)
        {
            // Reads the identifiers from the focused or checked rows. The double cast throws if
            // the stored value is not a boxed long.
            var ids = Scope.DataSet.ObjectsInFocus.PropertyAccessors.Select(p => (long)(object)p["IdTowaru"]).ToList();
            if (ids.Count == 0)
            {
                // With nothing selected, the command ends at once without asking or calling the
                // server.
                cec.Finished();
                return;
            }

            string szText = lkWybranaLiczbaTowarow.Localize(ids.Count) + "\r\n" +lkCzyPrzeliczacCeneBazowaOrazCenySprzedazy.Localize();
            var qst = new SELTENIX.Core.Client.Interfaces.MsgBox()
            {
                BoxType = MsgBoxType.Question,
                 Buttons = MsgBoxButtons.YesNo,
                 MessageText = szText
            };

            // The check box panel is attached under the message text, so the options are answered
            // in the same dialog as the Yes/No question.
            qst.CustomContentInfo = new CustomContentInfo()
            {
                HideMessageText = false,
                Control = PrepareCustomContentInfo()
            };

            if (qst.Show() == MsgBoxResult.No)
            {
                cec.Finished();
                return;
            }

            // Only check2 and checkTylkoJesliWieksza reach the server. Choosing the exchange rate
            // option means CzyAktualizowacTylkoKursy is set. With the invoice module present, the
            // "only if larger" flag is false because that box was never created.
            var acodfts = new AktualizujCenyDlaTowarow{IdTowarowLista=ids, CzyAktualizowacTylkoKursy=check2.Checked, PrzeliczajTylkoJesliWieksza = checkTylkoJesliWieksza!=null && checkTylkoJesliWieksza.Checked};
            acodfts.BeginExecute(delegate(object o, DataPortalResult<AktualizujCenyDlaTowarow> e)
            {
                // On failure the freeze is lifted at once and the error is handed to the execution
                // context.
                if (e.Error != null)
                {
                    Cops.Ui.UnFreeze();
                    cec.Finished(e.Error);
                    return;
                }

                // On success the unfreeze is scheduled through the synchronizer with a zero delay
                // instead of being called directly. Refresh then reloads the browser so the
                // recalculated prices show.
                SELTENIX.Core.Interfaces.Sync.SynchronizeDelayed(0, () => Cops.Ui.UnFreeze());
                cec.Finished();
                Scope.Commands["Refresh"].Execute();
            });
            // The UI is frozen only after the asynchronous request has been started; the callback
            // above lifts the freeze.
            Cops.Ui.Freeze(lkTrwaPrzeliczanieCen);


        }

        /// <summary>
        /// Builds the options panel. Its layout depends on whether the invoice application variable
        /// matches. With it, only the exchange rate box is shown, pre-checked. Without it, the base
        /// price box (checked), the indented "only if larger" box and the exchange rate box are
        /// shown.
        /// </summary>
        private PanelControl PrepareCustomContentInfo()
        {
            bool czyModulFaktur;
            czyModulFaktur = AppVarsAttribute.CheckFits("app:SELTENIX.Faktura");

            if (!czyModulFaktur)
            {
                check1 = new CheckEdit();
                #region check1 props
                check1.Properties.Appearance.TextOptions.WordWrap = WordWrap.Wrap;
                check1.Properties.AutoHeight = true;
                // Sharing RadioGroupIndex 1 with check2 makes the two boxes behave like radio
                // buttons, so only one of them can be checked.
                check1.Properties.RadioGroupIndex = 1;
                check1.Checked = true;
                check1.Text = lkPrzeliczajCeneBazowa.Localize();
                check1.Dock = DockStyle.Top;
                check1.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Default;
                #endregion check1 props
            }

            check2 = new CheckEdit();
            #region check2 props
            check2.Properties.Appearance.TextOptions.WordWrap = WordWrap.Wrap;
            check2.Properties.AutoHeight = true;
            check2.Properties.RadioGroupIndex = 1;
            // Pre-checked only in the invoice case, where it is the sole option. Otherwise check1
            // holds the default choice of the radio group.
            check2.Checked = czyModulFaktur;
            check2.Text = lkPrzeliczajWOparciuOKurs.Localize();
            check2.Dock = DockStyle.Top;
            check2.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Default;
            // The box stays in the group but is hidden while the currency functionality is not
            // active.
            check2.Visible = sFuncWaluty.Value.Effective == FunctionalityStatus.Active;
            
            #endregion check2 props

            PanelControl pnCheckTylkoJesliWieksza = null;
            if (!czyModulFaktur)
            {
                checkTylkoJesliWieksza = new CheckEdit();
                #region checkTylkoJesliWieksza props
                checkTylkoJesliWieksza.Properties.Appearance.TextOptions.WordWrap = WordWrap.Wrap;
                checkTylkoJesliWieksza.Properties.AutoHeight = true;
                checkTylkoJesliWieksza.Checked = true;
                checkTylkoJesliWieksza.Text = lkPrzeliczajTylkoJesliWiekszaOdPoprzedniej.Localize();
                checkTylkoJesliWieksza.Dock = DockStyle.Fill;
                #endregion checkTylkoJesliWieksza props
                pnCheckTylkoJesliWieksza = new PanelControl();
                pnCheckTylkoJesliWieksza.Height = checkTylkoJesliWieksza.Height;
                // A zero width means only the height is capped at 25. The left padding of 10
                // indents the box under the base price option.
                pnCheckTylkoJesliWieksza.MaximumSize = new Size { Height = 25 };
                pnCheckTylkoJesliWieksza.Dock = DockStyle.Top;
                pnCheckTylkoJesliWieksza.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
                pnCheckTylkoJesliWieksza.Padding = new Padding { Left = 10 };
                pnCheckTylkoJesliWieksza.Controls.Add(checkTylkoJesliWieksza);
                // The "only if larger" option applies to base price recalculation, so it is
                // disabled whenever the radio selection moves to the exchange rate option.
                check1.CheckedChanged += (o, e) => checkTylkoJesliWieksza.Enabled = check1.Checked;
            }

            PanelControl pnCheckEdits = new PanelControl();
            pnCheckEdits.Name = "radioGroup1";

            pnCheckEdits.Dock = DockStyle.Bottom;
            // The controls dock to the top in the reverse of the order they are added, so the base
            // price box ends up uppermost and the exchange rate box lowest.
            if (czyModulFaktur)
                pnCheckEdits.Controls.AddRange(new Control[] { check2});
            else
                pnCheckEdits.Controls.AddRange(new Control[] { check2, pnCheckTylkoJesliWieksza, check1 });

            return pnCheckEdits;
        }


        public override void AfterCommandsRegistered()
        {
            base.AfterCommandsRegistered();
        }
    }

    /// <summary>
    /// Holds the label commands. Both of them send the selected goods to GenerateZplForTowary and
    /// differ only in what they do with the returned OutputZPL text.
    /// </summary>
    class DrukujEtykietyTowaroweCommands : RegisteredCommandsProvider
    {
        public override bool FitsScope(SELTENIX.Core.Client.Interfaces.Scope scope)
        {
            return scope is BrowserScope && ((IBusinessScope)scope).ScopedType == typeof(towTowar);
        }

        /// <summary>
        /// Rebuilt from the current selection on every read, and empty when no rows are focused or
        /// checked.
        /// </summary>
        List<long> IdsTowarow
        {
            get
            {
                List<long> result = new List<long>();
                foreach (SELTENIX.Core.Interfaces.PropertyAccessor p in Scope.DataSet.ObjectsInFocus.PropertyAccessors)
                    result.Add((long)(object)p["IdTowaru"]);
                return result;
            }
        }

        [GinaCommand(
         RootKey = "EtykietyTowarowe",
         IsDsChecked = true, 
         IsDsCurrent = true)]
        public void cmdDrukujEtykietyTowarowe(CommandExecutionContext cec)
        {
            // Unlike the price command, no empty-selection check is made here, so an empty list is
            // sent to the server as it is.
            var ze = new GenerateZplForTowary
                          {
                              Ids = IdsTowarow,
                              ScopedType = typeof(towTowar)
                          };
            ze.BeginExecute(delegate(object o, DataPortalResult<GenerateZplForTowary> e)
            {
                if (e.Error != null)
                {
                    cec.Finished(e.Error);
                    return;
                }

                // The generated label text goes to the ZPL printer controller as one string, and
                // the command is finished after that call returns.
                ZplPrinterController.PrintFromString( e.Object.OutputZPL);
                cec.Finished();
            });

        }

        [GinaCommand(IsDsChecked = true, IsDsCurrent = true, IsService=true)]
        public void cmdDrukujEtykietyTowaroweGenerujZpl(CommandExecutionContext cec)
        {
            var ze = new GenerateZplForTowary
            {
                Ids = IdsTowarow,
                ScopedType = typeof(towTowar)
            };
            ze.BeginExecute((o, e) =>
                {
                    if (e.Error != null)
                    {
                        cec.Finished(e.Error);
                        return;
                    }

                    // The save dialog is shown from inside the completion callback, only after the
                    // ZPL text has been generated.
                    var sfd = DialogOps.CreateSaveFileDialog();
                    sfd.RestoreDirectory = true;
                    sfd.Filter = "Plik tekstowy|*.txt";
                    sfd.Title = "Zapis plik ZPL";
                    if (sfd.ShowDialog() != DialogResult.OK)
                    {
                        // Cancelling the dialog ends the command normally, and the generated text
                        // is discarded.
                        cec.Finished();
                        return;
                    }
                    
                    // WriteAllText creates the chosen file or overwrites it if it already exists.
                    System.IO.File.WriteAllText(sfd.FileName, e.Object.OutputZPL);

                    cec.Finished();
                });
        }

        public override void AfterCommandsRegistered()
        {
            base.AfterCommandsRegistered();
        }
    }
}
