/*
 * Offers a command that exports the selected documents to XML files. It applies only to
 * multi-object views of hanDokumentHandlowy, and only when the EksportKamsoft module is available
 * to the current user. The command is enabled only while every focused document has type id 10, a
 * rule re-checked on each focus change. Running it sends the selected ids to EksportDoKamsoft
 * through the CSLA data portal. It then asks where to save: a file dialog when one export comes
 * back, a folder dialog otherwise, remembering the last directory in Ostatnie.KatalogEksportu.
 */
using SELTENIX.Core.Client.Business.Scopes;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Interfaces;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Linq;
using System.Text;
using Csla;
using SELTENIX.Core.Client.Windows;
using SELTENIX.ERP.Mag.BO.Procedures;
using SELTENIX.ERP.Mag.BO;

namespace SELTENIX.ERP.Mag.Client.Commands
{
    public class ExportDoKamsoftuCommands : RegisteredCommandsProvider
    {
        public static LocalizationKey lkDostepneTylkoDlaFakturSprzedazy = new LocalizationKey("SELTENIX.ERP.Mag")
        {
            PurposeEnum = LocalizationPurposeEnum.Message,
            Key = "DostepneTylkoDlaFakturSprzedazy",
            PL = "Dostepne tylko faktur sprzedaży"
        };

        public static LocalizationKey lkWybierzFolderDlaEksportuPlikow = new LocalizationKey("SELTENIX.ERP.Mag")
        {
            PurposeEnum = LocalizationPurposeEnum.Message,
            Key = "WybierzFolderDlaEksportuPlikow",
            PL = "Wybierz folder dla eksportu plików"
        };

        public static LocalizationPattern2 lkZapisanoPlikiEksportuDoKatalogu = new LocalizationPattern2("SELTENIX.ERP.Mag")
        {
            PurposeEnum = LocalizationPurposeEnum.Message,
            Pattern = "ZapisanoPlikiEksportuDoKatalogu.{0}.{1}",
            PL = "Zapisano pliki eksportu do katalogu: {0}.\r\n Wyeksportowane pliki:\r\n{1}"
        };

        public override bool FitsScope(Scope scope)
        {
            return scope.EvalAs<MultipleBusinessViewScope>(s => s.ScopedType == typeof(hanDokumentHandlowy))
                && Cops.Core.GetService<IExtrasService>().IsModuleAvailableForCurrentUser("EksportKamsoft");

        }

        public override void AfterCommandsRegistered()
        {
            // One focused document of any other type disables the command and stops the scan. An
            // empty focus never enters the loop and leaves the command enabled.
            Scope.DataSet.ObjectsInFocus.Changed += (o, e) =>
            {
                foreach (var item in Scope.DataSet.ObjectsInFocus.PropertyAccessors)
                {
                    if (!SprawdzTypDokumentu((int)item["IdTypuDokumentu"]))
                    {
                        Scope.Commands[cmdExportujFakturyDoPlikuKamsoft].SetEnabled(lkDostepneTylkoDlaFakturSprzedazy.Key, false);
                        return;
                    }
                }

                Scope.Commands[cmdExportujFakturyDoPlikuKamsoft].SetEnabled(lkDostepneTylkoDlaFakturSprzedazy.Key, true);
            };
        }

        private static bool SprawdzTypDokumentu(int idTypuDokumentu)
        {
            return idTypuDokumentu == 10;
        }

        /// <summary>
        /// Ids come from ObjectsInFocus.Uids, each unboxed to long; e.g. focused ids 101 and 102
        /// become IdFaktur [101, 102].
        /// </summary>
        [GinaCommand(RootKey ="Eksport", IsDsCurrent = true, IsDsChecked = true)]
        public void cmdExportujFakturyDoPlikuKamsoft(CommandExecutionContext cec)
        {
            List<long> listaIdFakturDoEksportu = new List<long>();
            foreach (object id in cec.Command.Scope.DataSet.ObjectsInFocus.Uids)
            {
                listaIdFakturDoEksportu.Add((long)id);
            }

            Guid operationUid = Guid.NewGuid();

            //Wyeksportuj fakturę do pliku xml. 

            EksportDoKamsoft eksport = new EksportDoKamsoft()
            {
                IdFaktur = listaIdFakturDoEksportu.ToArray()
            };

            // cec.Finished is called first, so the command completes before any dialog opens. On
            // error no file is written.
            DataPortal.BeginExecute<EksportDoKamsoft>(eksport, (o, e) =>
            {
                cec.Finished(e);
                if (e.Error == null)
                {
                    string initialPath = (string)Cops.Configurations["Ostatnie.KatalogEksportu"];

                    // Exactly one export gets a save-file dialog prefilled with its NazwaPliku.
                    // Any other count, including zero, goes to the folder branch.
                    if (e.Object.Eksporty.Count == 1)
                    {
                        SaveFileDialog sfd = DialogOps.CreateSaveFileDialog();
                        if (initialPath != null) sfd.InitialDirectory = initialPath;
                        sfd.Filter = "XML|*.xml";
                        sfd.Title = "Zapis do pliku xml";
                        sfd.FileName = e.Object.Eksporty[0].NazwaPliku;
                        if (sfd.ShowDialog() == DialogResult.OK)
                        {
                            var outputXmlDoc = new System.Xml.XmlDocument();
                            // OutputXml is parsed with the resolver cleared, so external resources
                            // are not resolved, then written to the chosen path. The remembered
                            // directory is updated only after that save.
                            outputXmlDoc.XmlResolver = null;
                            outputXmlDoc.LoadXml(e.Object.Eksporty[0].OutputXml);
                            outputXmlDoc.Save(sfd.FileName);
                            Cops.Configurations["Ostatnie.KatalogEksportu"] =  System.IO.Path.GetDirectoryName(sfd.FileName);
                        }
                    }
                    else
                    {
                        FolderBrowserDialog fbd = new FolderBrowserDialog();
                        fbd.Description = lkWybierzFolderDlaEksportuPlikow.Localize();

                        if (initialPath != null) fbd.SelectedPath = initialPath;
                        if (fbd.ShowDialog() == DialogResult.OK)
                        {
                            // Here the folder is remembered before writing, so it is kept even if
                            // a later file fails. Each file is written to the folder joined with
                            // its NazwaPliku, so two exports with the same name leave the later
                            // one's content.
                            Cops.Configurations["Ostatnie.KatalogEksportu"] = fbd.SelectedPath;
                            var sb = new StringBuilder();
                            foreach (var item in e.Object.Eksporty)
                            {
                                sb.AppendLine(item.NazwaPliku);
                                string path = System.IO.Path.Combine(fbd.SelectedPath, item.NazwaPliku);
                                var outputXmlDoc = new System.Xml.XmlDocument();
                                outputXmlDoc.XmlResolver = null;
                                outputXmlDoc.LoadXml(item.OutputXml);
                                outputXmlDoc.Save(path);
                            }

                            // The confirmation shows the folder path and then every written file
                            // name, one per line.
                            MsgBox msgBox = new MsgBox()
                            {
                                MessageText = lkZapisanoPlikiEksportuDoKatalogu.Localize(fbd.SelectedPath, sb.ToString()),
                            };

                            var result = msgBox.Show();
                        }
                    }
                }
            });

        }
    }
}
