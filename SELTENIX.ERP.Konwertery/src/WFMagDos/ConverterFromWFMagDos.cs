using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Mag.BO.Simple;

namespace SELTENIX.ERP.Konwertery.WFMagDos
{
    /// <summary>
    /// Converter for the DOS program's DBF files: every subfolder of the chosen folder that holds
    /// ARTYKULY.DBF is one warehouse. Also keeps what the loaders share: the product groups of each
    /// warehouse, the merged new groups and the products read so far.
    /// </summary>
    public class ConverterFromWFMagDos : ConverterBase, IConvertParams, IDataSourceVerifiable
    {
        public static LocalizationKey lkWskazanyFolderNieZawieraDanychProgramuWFMagDlaDos = new LocalizationKey("SELTENIX.ERP.Konwertery")
        {
            PurposeEnum = LocalizationPurposeEnum.Messages,
            Key = "WskazanyFolderNieZawieraDanychProgramuWFMagDlaDos",
            PL = "Wskazany folder nie zawiera danych programu WF-Mag dla DOS"
        };

        public ConverterFromWFMagDos()
        {
            ParametryKonwersji = new ParametryWFMagDos();
            GrupyTowarowe = new Dictionary<string, Dictionary<int, string>>();
            NoweGrupyTowarowe = new Dictionary<string, int>();
            Towary = new Dictionary<string, towTowarSimple>();
        }

        public FolderDataSourceParameters FolderParameters
        {
            get { return (FolderDataSourceParameters)DataSource; }
        }

        public ParametryWFMagDos ParametryKonwersji { get; set; }

        /// <summary>Per warehouse subfolder: the old group id to its name.</summary>
        public Dictionary<string, Dictionary<int, string>> GrupyTowarowe { get; set; }

        /// <summary>Group name to the new group id.</summary>
        public Dictionary<string, int> NoweGrupyTowarowe { get; set; }

        /// <summary>Products by index.</summary>
        public Dictionary<string, towTowarSimple> Towary { get; set; }

        public string ViewName
        {
            get { return "ParametryKonwersjiWFMagDos"; }
        }

        /// <summary>
        /// Lists the warehouses of the folder, all selected and the first as base; fails when there
        /// is none.
        /// </summary>
        public bool VerifyDataSource(out string msg)
        {
            ParametryKonwersji.MagazynyFirmy = Directory.GetDirectories(FolderParameters.FolderName)
                .Where(d => File.Exists(Path.Combine(d, "ARTYKULY.DBF")))
                .OrderBy(d => d)
                .Select((d, i) => new MagazynWFMagDos { Id = i + 1, Nazwa = Path.GetFileName(d), Sciezka = Path.GetFileName(d), Zaznaczony = true, CzyBazowy = i == 0 })
                .ToList();
            if (ParametryKonwersji.MagazynyFirmy.Count == 0)
            {
                msg = lkWskazanyFolderNieZawieraDanychProgramuWFMagDlaDos.Localize();
                return false;
            }
            msg = "ok";
            return true;
        }
    }
}
