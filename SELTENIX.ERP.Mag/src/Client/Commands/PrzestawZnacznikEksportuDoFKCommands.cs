/*
 * Switches the CzyWyeksportowanyDoFK flag on the documents selected in a browser of
 * hanDokumentHandlowy, magDokumentMagazynowy or hanDokumentFinansowy objects. The command first
 * collects the ids of the focused objects into the shared ids field. It then asks the server,
 * through LiczbaDokumentowZeZnacznikiemFkCommand, how many of those documents already carry the
 * flag. WybierzAkcje uses that count to choose between setting the flag, clearing it, or asking
 * the user. Each path ends either in PrzestawWskaznik, which sends PrzestawZnacznikFkCommand with
 * the chosen value, refreshes the browser and finishes the context, or in a cancelled context.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.ERP.Mag.BO;
using SELTENIX.Core.Client.Business.Scopes;
using Csla;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Mag.BO.Custom;

namespace SELTENIX.ERP.Mag.Client.Commands
{
    class PrzestawZnacznikEksportuDoFKCommands : IRegisteredCommandsProvider, ICommandsProvider
    {
        /// <summary>
        /// Ids of the documents in the current run; the list is replaced at the start of each run
        /// and read by every later step of that run.
        /// </summary>
        private List<long> ids;
        /// <summary>
        /// Scoped types for which FitsScope offers these commands; List.Contains matches exact
        /// types only.
        /// </summary>
        private List<Type> fitsTypeList = new List<Type>() { typeof(hanDokumentHandlowy), typeof(magDokumentMagazynowy), typeof(hanDokumentFinansowy) };

        /// <summary>
        /// The {0} placeholder takes the number of selected documents.
        /// </summary>
        public static LocalizationPattern lpCzyWyeksportowacDokumentyDoFakira = new LocalizationPattern("SELTENIX.ERP.Mag")
        {
            PurposeEnum = LocalizationPurposeEnum.KeyOrMsgBoxText,
            Pattern = "CzyWyeksportowacDokumentyDoFakira{0}",
            PL = "Czy wyeksportować zaznaczone dokumenty do programu WF-Fakir dla Windows? Liczba zaznaczonych dokumentów: {0}"
        };
        public static LocalizationPattern lpCzyUstawicZnacznikKsiegowaniaDlaZaznaczonychDokumentow = new LocalizationPattern("SELTENIX.ERP.Mag")
        {
            PurposeEnum = LocalizationPurposeEnum.Msg,
            Pattern = "CzyUstawicZnacznikKsiegowaniaDlaZaznaczonychDokumentow",
            PL = "Zaznaczone dokumenty nie mają ustawionego znacznika księgowania.\r\n" +
                    "Czy ustawić znacznik?\r\n" +
                    "Liczba zaznaczonych dokumentów: {0}"
        };
        public static LocalizationPattern lpCzyZdjacZnacznikKsiegowaniaDlaZaznaczonychDokumentow = new LocalizationPattern("SELTENIX.ERP.Mag")
        {
            PurposeEnum = LocalizationPurposeEnum.Msg,
            Pattern = "CzyZdjacZnacznikKsiegowaniaDlaZaznaczonychDokumentow",
            PL = "Zaznaczone dokumenty mają ustawiony znacznik księgowania.\r\n" +
                    "Czy zdjąć znacznik?\r\n" +
                    "Liczba zaznaczonych dokumentów: {0}"
        };
        /// <summary>
        /// Filled by WybierzAkcje with three counts in order: selected documents, documents with
        /// the flag, and documents without it.
        /// </summary>
        public static LocalizationPattern lpCzescMaUstawionyZnacznikPozostaleNie = new LocalizationPattern("SELTENIX.ERP.Mag")
        {
            PurposeEnum = LocalizationPurposeEnum.Msg,
            Pattern = "lpCzescMaUstawionyZnacznikPozostaleNie",
            PL = "Część zaznaczonych dokumentów ma ustawiony znacznik księgowania, a pozostałe nie.\r\n" +
                    "Jaką operację wykonać dla wszystkich zaznaczonych dokumentów?\r\n" +
                    "Liczba zaznaczonych dokumentów: {0}\r\n" +
                    "Liczba z ustawionym wskaźnikiem księgowania: {1}\r\n" +
                    "Liczba bez wskaźnika księgowania: {2}"
        };
        /// <summary>
        /// This key and the next two supply the captions for the Yes, No and Cancel buttons of the
        /// mixed-state dialog.
        /// </summary>
        public static LocalizationKey lkUstawZnacznikFK = new LocalizationKey("SELTENIX.ERP.Mag")
        {
            PurposeEnum = LocalizationPurposeEnum.Msg,
            Key = "UstawZnacznikFK",
            PL = "Ustaw znacznik księgowania"
        };
        public static LocalizationKey lkZdejmijZnacznikFK = new LocalizationKey("SELTENIX.ERP.Mag")
        {
            PurposeEnum = LocalizationPurposeEnum.Msg,
            Key = "ZdejmijZnacznikFK",
            PL = "Zdejmij znacznik księgowania"
        };
        public static LocalizationKey lkAnuluj = new LocalizationKey("SELTENIX.ERP.Mag")
        {
            PurposeEnum = LocalizationPurposeEnum.Msg,
            Key = "Anuluj",
            PL = "Anuluj"
        };
        public static LocalizationKey lkBrakZaznaczonych = new LocalizationKey("SELTENIX.ERP.Mag")
        {
            PurposeEnum = LocalizationPurposeEnum.MsgBoxText,
            Key = "BrakZaznaczonych", 
            PL = "Brak zaznaczonych dokumentów"
        };
        #region ICommandsProvider Members

        [GinaCommand(RootKey = "Eksport", IsDsCurrent = true, IsDsChecked = true)]
        public void cmdPrzestawZnacznikEksportuDokumentowDoFK(CommandExecutionContext cec)
        {
            ids = new List<long>();
            var ilUstaw = 0;
            // Every focused object must expose IdDokumentu as a boxed long and
            // CzyWyeksportowanyDoFK as a boxed bool, otherwise the unboxing casts throw.
            foreach(var o in Scope.DataSet.ObjectsInFocus.Objects)
            {
                var pa = o.GetPropertyValueAccessor();
                ids.Add((long)pa["IdDokumentu"]);
                var zn = (bool)pa["CzyWyeksportowanyDoFK"];
                if (zn)
                    ilUstaw++;
            }

            // The count of flagged documents that decides the next step comes from this server
            // command, run for the collected ids.
            var cmd = new LiczbaDokumentowZeZnacznikiemFkCommand();
            cmd.Ids = ids;
            cmd.BeginExecute((o, e) =>
            {
                // On failure the error is passed to the command context, or is processed directly
                // when no context was given.
                if (e.Error != null)
                {
                    if (cec != null)
                        cec.Finished(e);
                    else
                        e.Process();
                    return;
                }
                this.WybierzAkcje(cec, e.Object.LiczbaZeZnacznikiem);
            });
        }


        /// <summary>
        /// Chooses the action from the flagged count. No ids ends the command; none flagged asks to
        /// set the flag; all flagged asks to clear it; a mix asks which of the two to apply to all.
        /// For example, 5 selected with 2 flagged shows the three-button dialog with the counts 5,
        /// 2 and 3.
        /// </summary>
        private void WybierzAkcje(CommandExecutionContext cec, int ilUstaw)
        {
            if (ids.Count == 0)
            {
                cec.Finished();
                return;
            }
            if (ilUstaw == 0)//+ do ustawienia
            {
                this.UstawWskaznik(cec);
                return;
            }
            if (ilUstaw == ids.Count)//+ do zdjęcia
            {
                this.ZdejmijWskaznik(cec);
                return;
            }
            // The dialog is modal and its result is read right away; Yes means set the flag and No
            // means clear it.
            var res = new MsgBox()
            {
                BoxType = MsgBoxType.Custom,
                MessageText = lpCzescMaUstawionyZnacznikPozostaleNie.Localize(ids.Count, ilUstaw, ids.Count - ilUstaw),
                Buttons = MsgBoxButtons.YesNoCancel,
                CustomButtons = new System.Collections.Generic.List<ButtonCustomization>()
						{
							new ButtonCustomization() {Button = System.Windows.Forms.DialogResult.Yes, Text = lkUstawZnacznikFK.Localize()},
							new ButtonCustomization() {Button = System.Windows.Forms.DialogResult.No, Text = lkZdejmijZnacznikFK.Localize()},
							new ButtonCustomization() {Button = System.Windows.Forms.DialogResult.Cancel, Text = lkAnuluj.Localize()}}
            }.Show();
            if (res == MsgBoxResult.Yes)
            {
                this.PrzestawWskaznik(true, cec);
                return;
            }
            if (res == MsgBoxResult.No)
            {
                this.PrzestawWskaznik(false, cec);
                return;
            }

            // Cancel, or any other result, marks the command as cancelled before finishing it.
            cec.CancelIt = true;
            cec.Finished();

        }
        /// <summary>
        /// Sends a single value for all ids, so in the mixed case documents that already match the
        /// chosen value are included as well.
        /// </summary>
        private void PrzestawWskaznik(bool znacznik, CommandExecutionContext cec)
        {
            var zn = new PrzestawZnacznikFkCommand();
            zn.Znacznik = znacznik;
            zn.Ids = ids;
            zn.BeginExecute((o1, e1) =>
            {
                if (e1.Error != null)
                {
                    if(cec != null)
                        cec.Finished(e1);
                    else
                        e1.Process();
                    return;
                }
                // Refresh runs only if the scope defines it, so the browser can show the new flags
                // before the context is finished.
                if (Scope.Commands.ContainsKey("Refresh"))
                    Scope.Commands["Refresh"].Execute();
                cec.Finished();
            });
        }

        private void UstawWskaznik(CommandExecutionContext cec)
        {
            var res = new MsgBox() {
                BoxType = MsgBoxType.Custom,
                MessageText = lpCzyUstawicZnacznikKsiegowaniaDlaZaznaczonychDokumentow.Localize(ids.Count),
                Buttons = MsgBoxButtons.YesNo
            }.Show();
            // Any answer other than Yes cancels the command without contacting the server.
            if (res != MsgBoxResult.Yes)
            {
                cec.CancelIt = true;
                cec.Finished();
                return;
            }
            this.PrzestawWskaznik(true, cec);
        }

        private void ZdejmijWskaznik(CommandExecutionContext cec)
        {
            var res = new MsgBox()
            {
                BoxType = MsgBoxType.Custom,
                MessageText = lpCzyZdjacZnacznikKsiegowaniaDlaZaznaczonychDokumentow.Localize(ids.Count),
                Buttons = MsgBoxButtons.YesNo
            }.Show();
            if (res != MsgBoxResult.Yes)
            {
                cec.CancelIt = true;
                cec.Finished();
                return;
            }
            this.PrzestawWskaznik(false, cec);
        }

        #endregion

        #region IRegisteredCommandsProvider Members

        /// <summary>
        /// Requires a BrowserScope whose scoped type, read through IBusinessScope, is one of the
        /// types in fitsTypeList.
        /// </summary>
        public bool FitsScope(Scope scope)
        {
            return (scope is BrowserScope && this.fitsTypeList.Contains((scope as SELTENIX.Core.Client.Business.Interfaces.IBusinessScope).ScopedType));
        }

        public void AfterCommandsRegistered()
        {
        }

        public System.Collections.Generic.ICollection<string> CommandNamesToRegister()
        {
            return null;
        }

        #endregion

        #region ICommandsProvider Members

        public System.Collections.Generic.ICollection<Action<CommandExecutionContext>> CommandMethodsToRegister()
        {
            return null;
        }

        public void Evaluate(CommandObject command)
        {
        }
        private Scope _scope;
        /// <summary>
        /// The command methods read this scope's DataSet and Commands, so the scope must be
        /// assigned before any command runs.
        /// </summary>
        public Scope Scope
        {
            get { return _scope;}
            set
            {
                _scope = value;
            }
        }
        #endregion
    }
}
