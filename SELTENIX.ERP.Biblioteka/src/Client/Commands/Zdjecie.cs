/*
 * Adds images to the library, either picked from disk or scanned through a WIA adapter, and is
 * hidden in offline mode. Picked files go to the single-file or multi-file helper depending on how
 * many were selected. A scan is converted to JPEG bytes, wrapped in a new bibPlik of the image
 * type named after the scan time, and opened in an insert scope named "Zdjecie". Cancelled or
 * empty outcomes cancel and finish the command context, and other scanner errors are rethrown.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;
using Csla;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Client.Business.Interfaces;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Biblioteka.BO;
using SELTENIX.ERP.Biblioteka.WinForms.WIAAUT;

namespace SELTENIX.ERP.Biblioteka.Client.Commands
{
    using CEC = CommandExecutionContext;

    internal class Zdjecie : BrowserCommandBase
    {
        private string deviceID;

        #region Commander

        public override Boolean FitsScope(Scope scope)
        {
            if (Ops.VersionInfo.IsOffline)
                return false;

            return BaseFitsScope(scope) || scope.IsMainScope; // Tylko przeglądarka
        }
        #endregion

        [AppVars(SettingsLine = "app:SELTENIX.Biznes,vars:KOMFORT,PREMIUM,ULTIMA")]
        [PermissionsBusiness(ActionEnum = PermissionBusinessActionEnum.Create)]
        [GinaCommand(RootKey = "CRUD", CategoryKey = "DodajElementBibliotekiCat", MakesProcessing=true)]
        public void cmdBibliotekaDodajZdjecie(CommandExecutionContext cec)
        {
            OpenFileDialog ofd = DialogOps.CreateOpenFileDialog();
            ofd.Filter = "Pliki JPG (*.jpg)|*.jpg";
            ofd.Filter += "|Pliki GIF (*.gif)|*.gif";
            ofd.Filter += "|Pliki PNG (*.png)|*.png";
            ofd.Filter += "|Wszystkie pliki (*.*)|*.*";
            // FilterIndex is 1-based, so the JPG filter is preselected.
            ofd.FilterIndex = 1;
            ofd.RestoreDirectory = true;
            ofd.Multiselect = true;
            if (ofd.ShowDialog() == DialogResult.OK)
            {
                // Multiselect is on, so FileNames holds every chosen file; with one file the
                // single-file path uses FileName.
                if (ofd.FileNames.Length > 1)
                    AddMultiFiles(cec, ofd.FileNames);
                else
                    AddSingleFile(cec, ofd.FileName);
            }
            else
            {
                // Closing the dialog without OK cancels and finishes the command.
                cec.CancelIt = true;
                cec.Finished();
            }
        }
        #region Skanowanie
        [AppVars(SettingsLine = AppVarsSettingsLine.AppSELTENIXBiznesVarsPREMIUMULTIMA)]
        [PermissionsBusiness(ActionEnum = PermissionBusinessActionEnum.Create)]
        [GinaCommand(RootKey = "CRUD", CategoryKey = "DodajElementBibliotekiCat", MakesProcessing = true)]
        public void cmdBibliotekaSkanujZdjecie(CommandExecutionContext cec)
        {
            Image img = null;
            // The adapter is disposed when the block ends, before the image is converted.
            using (var wsa = new WiaScannerAdapter())
            {
                try
                {
                    img = wsa.ScanImage(ImageFormat.Jpeg);
                }
                catch (WiaOperationException ex)
                {
                    // A user cancel ends the command quietly as cancelled, and a missing scanner
                    // does the same after a message. Any other WIA error is rethrown with the
                    // localized text and the original exception as the inner one.
                    if (ex.ErrorCode == WiaScannerError.OperationCancelled)
                    {
                        cec.CancelIt = true;
                        cec.Finished();
                        return;
                    }
                    if (ex.ErrorCode == WiaScannerError.ScannerNotAvailable)
                    {
                        new MsgBox { BoxType = MsgBoxType.OK, MessageText = lkNieWykrytoSkanera.Localize() }.Show();
                        cec.CancelIt = true;
                        cec.Finished();
                        return;
                    }
                    else
                    {
                        throw new Exception(lkBladPodczasSkanowania.Localize(), ex);
                    }
                }
            }
            // The scan can also return no image without throwing, which is treated as a cancel.
            if (img == null)
            {
                cec.CancelIt = true;
                cec.Finished();
                return;
            }

            var bin = ImageHelper.ImageToByteArray(img);
            var now = DateTime.Now;
            // H prints the hour without a leading zero, so the time part is 90703 at 9:07:03 but
            // 190703 at 19:07:03. The same now value feeds every timestamp below, so they all
            // match.
            string nazwa = String.Format("Skan_{0:yyyyMMdd_Hmmss}", now);
            var item = bibPlik.New();
            item.TypElementu = TypElementuEnum.Zdjecie;
            item.Nazwa = nazwa;
            item.DataUtworzenia = now;
            item.Plik = bin;
            // The ".jpg" extension matches the JPEG format requested from the scanner, and
            // RozmiarPliku is the byte count of that encoding.
            item.SciezkaDoPliku = nazwa + ".jpg";
            item.NazwaPliku = nazwa + ".jpg";
            item.RozmiarPliku = bin.Length;
            item.DataUtworzeniaPliku = now;
            item.DataOstatniejModyfikacji = now;
            RunInsertScope<bibPlik>(item, "Zdjecie", cec);
        }

        public static LocalizationKey lkNieWykrytoSkanera = new LocalizationKey("SELTENIX.ERP.Biblioteka")
        {
            PurposeEnum = LocalizationPurposeEnum.MessageText,
            Key = "NieWykrytoSkanera",
            PL = "Nie wykryto urządzenia skanującego w systemie/"
        };
        public static LocalizationKey lkBladPodczasSkanowania = new LocalizationKey("SELTENIX.ERP.Biblioteka")
        {
            PurposeEnum = LocalizationPurposeEnum.MessageText,
            Key = "BladPodczasSkanowania",
            PL = "Błąd podczas skanowania"
        };
        /// <summary>
        /// Ignores a user cancel. For a missing scanner it shows the message and then, as for any
        /// other error code, throws the localized exception wrapping the original.
        /// </summary>
        private static void ScannerErrorHandle(WiaOperationException ex)
        {
            if (ex.ErrorCode == WiaScannerError.OperationCancelled)
                return;
            if (ex.ErrorCode == WiaScannerError.ScannerNotAvailable)
                new MsgBox { BoxType = MsgBoxType.OK, MessageText = lkNieWykrytoSkanera.Localize() }.Show();
            throw new Exception(lkBladPodczasSkanowania.Localize(),ex);
        }
        #endregion Skanowanie
    }
}
