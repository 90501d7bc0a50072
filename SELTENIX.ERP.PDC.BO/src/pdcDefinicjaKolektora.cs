/*
 * Holds the hand-written half of a CSLA business object with two parallel groups of settings,
 * prefixed D and U, each made of a program, its arguments, a separator, a file name, a code page
 * and ten PoleN strings, plus shared Nazwa, Kod and Folder. Each PoleN string is built from three
 * companion properties (Nazwa, Roz, Wyr) joined as "name|size|expr", and OnPropertyChanged
 * rebuilds it whenever a companion changes. New objects get their defaults in
 * OnDataPortal_CreateAfter. MakeSimpleObject copies the column values into a simple object, and
 * FieldListSqlFormated supplies a select list for the same 34 columns.
 */
#region << Using >>
using System;
using System.Linq;
using System.Linq.Expressions;
using System.ComponentModel.DataAnnotations;
using System.Reflection;
using System.Data.Linq;
using Csla;
using Csla.Data;
using Csla.Serialization;
using SELTENIX.ERP.PDC.BO.DAL;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.CslaExtensions;
using SELTENIX.ERP.PDC.Interfaces;
using System.Data.SqlClient;
#endregion

namespace SELTENIX.ERP.PDC.BO
{
    /// <summary>
    /// Definicja tworzenia pliku eksportu i importu kolektora
    /// </summary>
    [Serializable()]
    public partial class pdcDefinicjaKolektora : BOBase<pdcDefinicjaKolektora>, SELTENIX.Core.Interfaces.ISimpleObjectProvider, SELTENIX.Core.Interfaces.IBusinessElement, SELTENIX.Core.Interfaces.IUid, SELTENIX.Core.Interfaces.IFieldsProvider, SELTENIX.ERP.PDC.Interfaces.IpdcDefinicjaKolektora, SELTENIX.ERP.PDC.Interfaces.IpdcDefinicjaKolektoraDal
    {
        /// <summary>
        /// Matches the columns in FieldListSqlFormated: 4 shared ones plus 15 for D (five settings
        /// and ten DPole) plus 15 for U.
        /// </summary>
        public const int FieldCount = 34;
        /// <summary>
        /// {0} is the table alias; with alias "t" each line becomes e.g. "t.Nazwa t_Nazwa", so
        /// alias-prefixed result names stay distinct when several tables are selected together.
        /// </summary>
        public const string FieldListSqlFormated = @"
{0}.IdDefinicji {0}_IdDefinicji
,{0}.Nazwa {0}_Nazwa
,{0}.Kod {0}_Kod
,{0}.Folder {0}_Folder
,{0}.DProgram {0}_DProgram
,{0}.DProgramArgs {0}_DProgramArgs
,{0}.DSeparator {0}_DSeparator
,{0}.DPlik {0}_DPlik
,{0}.DStronaKodowa {0}_DStronaKodowa
,{0}.DPole1 {0}_DPole1
,{0}.DPole2 {0}_DPole2
,{0}.DPole3 {0}_DPole3
,{0}.DPole4 {0}_DPole4
,{0}.DPole5 {0}_DPole5
,{0}.DPole6 {0}_DPole6
,{0}.DPole7 {0}_DPole7
,{0}.DPole8 {0}_DPole8
,{0}.DPole9 {0}_DPole9
,{0}.DPole10 {0}_DPole10
,{0}.UProgram {0}_UProgram
,{0}.UProgramArgs {0}_UProgramArgs
,{0}.USeparator {0}_USeparator
,{0}.UPlik {0}_UPlik
,{0}.UStronaKodowa {0}_UStronaKodowa
,{0}.UPole1 {0}_UPole1
,{0}.UPole2 {0}_UPole2
,{0}.UPole3 {0}_UPole3
,{0}.UPole4 {0}_UPole4
,{0}.UPole5 {0}_UPole5
,{0}.UPole6 {0}_UPole6
,{0}.UPole7 {0}_UPole7
,{0}.UPole8 {0}_UPole8
,{0}.UPole9 {0}_UPole9
,{0}.UPole10 {0}_UPole10";
    
        #region << ISimpleObjectProvider members >>
        /// <summary>
        /// Creates PdcDefinicjaKolektoraSimple object with values taken from PdcDefinicjaKolektora properties
        /// </summary>
        public IBusinessSimpleElement MakeSimpleObject()
        {
            // The simple object is filled in three stages: columns, then single FK objects, then
            // lists; the last two have empty bodies here, so the result carries column values
            // only.
            SELTENIX.ERP.PDC.BO.Simple.pdcDefinicjaKolektoraSimple simple = new SELTENIX.ERP.PDC.BO.Simple.pdcDefinicjaKolektoraSimple();

            LoadColumnToSimple(ref simple);
            LoadFKTablesToSimple(ref simple);
            LoadListsToSimple(ref simple);

            return simple;
        }

        /// <summary>
        /// Fills PdcDefinicjaKolektoraSimple with values copied from business object table columns
        /// </summary>
        public void LoadColumnToSimple(ref SELTENIX.ERP.PDC.BO.Simple.pdcDefinicjaKolektoraSimple simple)
        {
            // PoleN values are copied in their composed "name|size|expr" form; the Nazwa/Roz/Wyr
            // companions are not copied.
            simple.IdDefinicji = this.IdDefinicji;
            simple.Nazwa = this.Nazwa;
            simple.Kod = this.Kod;
            simple.Folder = this.Folder;
            simple.DProgram = this.DProgram;
            simple.DProgramArgs = this.DProgramArgs;
            simple.DSeparator = this.DSeparator;
            simple.DPlik = this.DPlik;
            simple.DStronaKodowa = this.DStronaKodowa;
            simple.DPole1 = this.DPole1;
            simple.DPole2 = this.DPole2;
            simple.DPole3 = this.DPole3;
            simple.DPole4 = this.DPole4;
            simple.DPole5 = this.DPole5;
            simple.DPole6 = this.DPole6;
            simple.DPole7 = this.DPole7;
            simple.DPole8 = this.DPole8;
            simple.DPole9 = this.DPole9;
            simple.DPole10 = this.DPole10;
            simple.UProgram = this.UProgram;
            simple.UProgramArgs = this.UProgramArgs;
            simple.USeparator = this.USeparator;
            simple.UPlik = this.UPlik;
            simple.UStronaKodowa = this.UStronaKodowa;
            simple.UPole1 = this.UPole1;
            simple.UPole2 = this.UPole2;
            simple.UPole3 = this.UPole3;
            simple.UPole4 = this.UPole4;
            simple.UPole5 = this.UPole5;
            simple.UPole6 = this.UPole6;
            simple.UPole7 = this.UPole7;
            simple.UPole8 = this.UPole8;
            simple.UPole9 = this.UPole9;
            simple.UPole10 = this.UPole10;
        }

        /// <summary>
        /// Fills PdcDefinicjaKolektoraSimple with values copied from business object for single object FKs
        /// </summary>
        public void LoadFKTablesToSimple(ref SELTENIX.ERP.PDC.BO.Simple.pdcDefinicjaKolektoraSimple simple)
        {
        }

        /// <summary>
        /// Fills PdcDefinicjaKolektoraSimple with values copied from business objects lists of objects
        /// </summary>
        public void LoadListsToSimple(ref SELTENIX.ERP.PDC.BO.Simple.pdcDefinicjaKolektoraSimple simple)
        {
         
        }
        #endregion
        /// <summary>
        /// Addes custom business rules. Replaces standard AddBusinessRules method in other business objects
        /// </summary>
        private void OnAddBusinessRulesAfter()
        {
            // Nazwa, DPlik and UPlik each get the StringRequired rule, and all three report the
            // same lkNazwaPlikuJestWymagana key.
            ValidationRules.AddRule(SELTENIX.ERP.CslaExtensions.Validation.GinaRules.StringRequired,
               new SELTENIX.ERP.CslaExtensions.Validation.GinaRules.GinaRuleArgs(NazwaProperty,
                    SELTENIX.Core.Interfaces.LocalizationKeys.lkNazwaPlikuJestWymagana));

            ValidationRules.AddRule(SELTENIX.ERP.CslaExtensions.Validation.GinaRules.StringRequired,
               new SELTENIX.ERP.CslaExtensions.Validation.GinaRules.GinaRuleArgs(DPlikProperty,
                    SELTENIX.Core.Interfaces.LocalizationKeys.lkNazwaPlikuJestWymagana));

            ValidationRules.AddRule(SELTENIX.ERP.CslaExtensions.Validation.GinaRules.StringRequired,
               new SELTENIX.ERP.CslaExtensions.Validation.GinaRules.GinaRuleArgs(UPlikProperty,
                    SELTENIX.Core.Interfaces.LocalizationKeys.lkNazwaPlikuJestWymagana));
        }

        /// <summary>
        /// Runs for a new object: file names, code pages and separators are loaded first, then
        /// every Pole slot is reset, and slot 1 is set last so its values overwrite the reset.
        /// </summary>
        private void OnDataPortal_CreateAfter()
        {
            DPlikProperty.Load(this, "dane.txt");
            DStronaKodowaProperty.Load(this, 1250);
            DSeparatorProperty.Load(this, 44);
            UPlikProperty.Load(this, "baza.txt");
            UStronaKodowaProperty.Load(this, 1250);
            USeparatorProperty.Load(this, 44);

            // Gives every companion of every D and U slot "None", 0 and "None".
            UstawDefaulty("DPole");
            UstawDefaulty("UPole");

            // DPole1 is loaded with the composed string that matches the three companion values
            // loaded after it, in the same format UstawPole builds.
            DPole1Property.Load(this,"Barcode|20|None");
            DPole1NazwaProperty.Load(this, "Barcode");
            DPole1RozProperty.Load(this, 20);
            DPole1WyrProperty.Load(this, "None");

            UPole1Property.Load(this, "Barcode|20|None");
            UPole1NazwaProperty.Load(this, "Barcode");
            UPole1RozProperty.Load(this, 20);
            UPole1WyrProperty.Load(this, "None");
        }

        /// <summary>
        /// Property names are built as prefix, index and suffix, e.g. "DPole3Roz"; GetProperty
        /// returns null for a missing name, so QtyDefFields must not exceed the slots the class
        /// declares or SetValue throws NullReferenceException.
        /// </summary>
        private void UstawDefaulty(string field)
        {
            for (int i = 1; i <= SELTENIX.ERP.PDC.Interfaces.Custom.Registry.QtyDefFields; i++)
            {
                GetType().GetProperty($"{field}{i}Nazwa").SetValue(this, "None", null);
                GetType().GetProperty($"{field}{i}Roz").SetValue(this, 0, null);
                GetType().GetProperty($"{field}{i}Wyr").SetValue(this, "None", null);
            }
        }

        /// <summary>
        /// Updates fields that are predefined from other simple fields like dropdown list
        /// </summary>
        protected override void OnPropertyChanged(string propertyName)
        {
            base.OnPropertyChanged(propertyName);

            // Reacts only to companion names, e.g. "UPole7Wyr" passes but "UPole7" fails the
            // suffix test, so writing the composed field does not rebuild it again.
            if ((propertyName.StartsWith("DPole") || propertyName.StartsWith("UPole")) &&(propertyName.EndsWith("Nazwa") || propertyName.EndsWith("Roz") || propertyName.EndsWith("Wyr")))
                UstawPole(propertyName);
        }

        private void UstawPole(string propertyName)
        {
            // Strips the suffix to get the target field, e.g. "DPole10Roz" gives "DPole10", and
            // from it the names of all three companions.
            string field = propertyName.Replace("Nazwa", "").Replace("Roz", "").Replace("Wyr", "");
            string nazwa = field + "Nazwa";
            string roz = field + "Roz";
            string wyr = field + "Wyr";

            var n = GetType().GetProperty(nazwa).GetValue(this, null) as string;
            // The int cast needs Roz to hold a non-null int; Nazwa or Wyr that are not strings
            // become null.
            var r = (int)GetType().GetProperty(roz).GetValue(this, null);
            var w = GetType().GetProperty(wyr).GetValue(this, null) as string;

            // "Barcode", 20 and "None" give "Barcode|20|None"; null Nazwa and Wyr with Roz 0 give
            // "|0|".
            var result = $"{n}|{r}|{w}";

            // Writes the composed string into the PoleN property, which is the value copied to the
            // database columns; the companions are not among those columns.
            GetType().GetProperty(field).SetValue(this, result, null);

        }
    }
}
