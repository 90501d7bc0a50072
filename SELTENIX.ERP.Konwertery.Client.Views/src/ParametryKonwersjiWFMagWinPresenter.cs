/*
 * Presenter for the wizard page that sets the parameters for a conversion from a WF-MAG SQL Server
 * database. It reaches the converter through the parent scope's "Engine" element and gets both the
 * parameter object and the connection string from it. Before the page is shown it sets the company
 * id to 1, then loads that company's warehouses and passes them to the view. A company lookup is
 * filled once from the FIRMA table, and accepting a company there reloads the warehouse list.
 * ChangeZaznaczony and ChangeBazowy keep the selection rules: at least one warehouse stays
 * selected, and the base flag moves between warehouses instead of disappearing.
 */
#region

using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Controls.AutoComplete;
using SELTENIX.Core.Interfaces;
using SELTENIX.Core.Interfaces.Params;
using SELTENIX.ERP.Konwertery.WFMagWin;
using SELTENIX.ERP.Mag.BO;

#endregion

namespace SELTENIX.ERP.Konwertery.Client.Views
{
    internal class ParametryKonwersjiWFMagWinPresenter : IPresenter
    {
        #region Fields

        private ParametryKonwersjiWFMagWinControl _view;
        /// <summary>
        /// Stays null until InitLookupFirmaWFMagWin first runs, then caches the companies for later
        /// lookups.
        /// </summary>
        private List<IdWithName> firmyWithId;

        /// <summary>
        /// Plain query with no placeholders. Reading its results assumes ID_FIRMY is a decimal
        /// column and NAZWA a non-null string.
        /// </summary>
        public static TestableFormattedQueryString queryFirmy = new TestableFormattedQueryString
                                                                    {
                                                                        Format =
                                                                            @"select ID_FIRMY,NAZWA from dbo.FIRMA",
                                                                        TestArgsValues = new List<object[]>
                                                                                             {
                                                                                                 new object[] {1, 5, 10},
                                                                                                 new object[] {1, 5, 10}
                                                                                             }
                                                                    };

        /// <summary>
        /// The {0} slot receives a SQL parameter name in LoadMagazyny, so the company id is bound
        /// as a parameter and is not pasted into the text.
        /// </summary>
        public static TestableFormattedQueryString queryMagazyny = new TestableFormattedQueryString
                                                                       {
                                                                           Format =
                                                                               @"select ID_MAGAZYNU, ID_FIRMY, SYMBOL,NAZWA from dbo.MAGAZYN where ID_FIRMY={0}",
                                                                           TestArgsValues = new List<object[]>
                                                                                                {
                                                                                                    new object[]
                                                                                                        {1, 5, 10},
                                                                                                    new object[]
                                                                                                        {1, 5, 10}
                                                                                                }
                                                                       };

        #endregion

        #region Interface Implementations

        private ViewScope viewScope;

        public ParametryKonwersjiWFMagWinPresenter(IView view)
        {
            _view = (ParametryKonwersjiWFMagWinControl) view;
        }

        public IView View
        {
            get { return _view; }
            set { _view = (ParametryKonwersjiWFMagWinControl) value; }
        }

        public ViewScope Scope
        {
            get { return viewScope; }
            set { viewScope = value; }
        }


        public void Created()
        {
            _view.Created();
        }

        public void BeforeShow()
        {
            MakeParametry();
        }

        #endregion

        /// <summary>
        /// Resolved again on every access through Scope.ParentScope. If "Engine" is missing or its
        /// converter is not a ConverterFromWFMagWin, an as-cast yields null and the access throws
        /// NullReferenceException.
        /// </summary>
        ParametryWFMagWin ParametryKonwersji
        {
            get
            {
                ConverterEngine converterEngine = Scope.ParentScope.Elements["Engine"] as ConverterEngine;
                ConverterFromWFMagWin converter = converterEngine.Converter as ConverterFromWFMagWin;
                return converter.ParametryKonwersjiWFMag;
            }
        }

        private void MakeParametry()
        {
            // The starting company is always id 1. The user can pick another one through the
            // company lookup.
            int firma = 1;
            ParametryKonwersji.IdFirmy = firma;
            _view.SetParams(ParametryKonwersji);
            _view.SetMagazyny(LoadMagazyny(firma));
        }

        private void MakeParametryUCHO()
        {
            DefaultParamOperator par1 = null, par2 = null;
            ParamGroupElement pgr = new ParamGroupElement {Name = "PG1"}, pgr2;

            par1 = new DefaultParamOperator
                       {Name = "Liczba", ValueType = typeof (int)};
            par2 = new DefaultParamOperator
                       {Name = "String", ValueType = typeof (string)};
            par1.DeserializeValue("123");
            par2.DeserializeValue("Parametry konwersji string");
            pgr.Children = new List<IParamElement> {par1, par2};
            pgr2 = new ParamGroupElement {Name = "PG2"};
            pgr2.Children = new List<IParamElement>
                                {
                                    new DefaultParamOperator {Name = "Liczba2", ValueType = typeof (int)},
                                    new DefaultParamOperator {Name = "String2", ValueType = typeof (string)},
                                    new SingleBoParamOperator
                                        {Name = "Kontrahent", ValueType = typeof (long), BoType = typeof (konKontrahent)}
                                };
            Scope.AddCommandHandler(ExecutionStage.Closing,
                                    "Close",
                                    (o, e) => new MsgBox
                                                  {
                                                      MessageText =
                                                          string.Format("Par1: {0}\r\nPar2: {1}", par1.Value,
                                                                        par2.Value)
                                                  }.Show());
        }

        public void AfterShow()
        {
        }

        #region IDisposable Members

        public void Dispose()
        {
        }

        #endregion

        #region IBreakPlaceContainer Members

        public void BreakPlace()
        {
        }

        #endregion

        /// <summary>
        /// Acceptance gate for the wizard step. Parameters are checked only when the converter
        /// implements IConverParamsVerifiable. Any other converter passes without a check.
        /// </summary>
        [GinaCommand(RootKey = "Wizard")]
        public void cmdAkceptuj(CommandExecutionContext cec)
        {
            ConverterEngine converterEngine = Scope.ParentScope.Elements["Engine"] as ConverterEngine;

            string wynik = string.Empty;
            bool verificationResult = true;
            // wynik stays empty unless VerifyConvertParams fills it with a message.
            if (converterEngine.Converter is IConverParamsVerifiable)
                verificationResult = (converterEngine.Converter as IConverParamsVerifiable).VerifyConvertParams(
                    out wynik);
            if (verificationResult)
                cec.Completed();
            else
            {
                // On failure the message is shown and CancelIt is set before Completed, so the
                // command finishes but the step is cancelled. Completed is called on both paths.
                new MsgBox {MessageText = wynik}.Show();
                cec.CancelIt = true;
                cec.Completed();
            }
        }

        /// <summary>
        /// Appends to firmyWithId, so the list must already exist. InitLookupFirmaWFMagWin creates
        /// it just before the call.
        /// </summary>
        private void LoadFirmy()
        {
            using (SqlConnection con = new SqlConnection(wfmagConnectionString))
            {
                SqlCommand com = new SqlCommand(queryFirmy.Make(), con);
                con.Open();
                SqlDataReader sdr = com.ExecuteReader();
                while (sdr.Read())
                {
                    // GetDecimal requires a decimal column. Convert.ToInt32 rounds fractions and
                    // throws OverflowException for values outside the int range.
                    int id = Convert.ToInt32(sdr.GetDecimal(0));
                    firmyWithId.Add(new IdWithName {Key = id, Value = sdr.GetString(1)});
                }
                sdr.Close();
            }
        }

        /// <summary>
        /// Read fresh from the converter for every query, so a change to the converter's
        /// SqlServerParameters applies to the next load.
        /// </summary>
        string wfmagConnectionString
        {
            get
            {
                ConverterEngine converterEngine = Scope.ParentScope.Elements["Engine"] as ConverterEngine;
                ConverterFromWFMagWin converter = converterEngine.Converter as ConverterFromWFMagWin;
                return converter.SqlServerParameters.ConnectionString;

            }
        }

        /// <summary>
        /// Builds a new list for one company. Every warehouse starts selected, and the first row
        /// becomes the base. For example, three rows give three selected warehouses with only
        /// res[0] as base. With zero rows the list is empty and no base is set.
        /// </summary>
        private List<MagazynWFMagWin> LoadMagazyny(int idfirmy)
        {
            List<MagazynWFMagWin> res = new List<MagazynWFMagWin>();
            using (SqlConnection con = new SqlConnection(wfmagConnectionString))
            {
                // The parameter name passed to Make must match the name given to AddWithValue on
                // the next line.
                SqlCommand com = new SqlCommand(queryMagazyny.Make("@idFirmy"), con);
                com.Parameters.AddWithValue("@idFirmy", idfirmy);
                con.Open();
                SqlDataReader sdr = com.ExecuteReader();
                while (sdr.Read())
                {
                    // SqlDataReader.GetString throws on a NULL SYMBOL or NAZWA, which ends the
                    // load with an exception.
                    int id = Convert.ToInt32(sdr.GetDecimal(0));
                    int idf = Convert.ToInt32(sdr.GetDecimal(1));
                    string symbol = sdr.GetString(2);
                    string name = sdr.GetString(3);
                    res.Add(new MagazynWFMagWin
                                {
                                    Id = id,
                                    IdFirmy = idf,
                                    Symbol = symbol,
                                    Nazwa = name,
                                    Zaznaczony = true
                                });
                }
                if (res.Count > 0)
                    res[0].CzyBazowy = true;
                sdr.Close();
            }
            return res;
        }

        /// <summary>
        /// The first call runs one query to fill the company cache. Later calls reuse it. The
        /// OnAccepted handler is attached to the properties object on every call.
        /// </summary>
        internal void InitLookupFirmaWFMagWin(AutoCompleteRepositoryItem properties)
        {
            if (firmyWithId == null)
            {
                firmyWithId = new List<IdWithName>();
                LoadFirmy();
            }
            properties.CustomValidationFirst = true;
            SELTENIX.ERP.Mag.Client.Lookups.Common.MakeSelectFromStringsWithIds(properties, firmyWithId, true);
            properties.OnAccepted += new EventHandler(properties_OnAccepted);
        }

        /// <summary>
        /// Runs when a company is accepted in the lookup. FoundObject is expected to be an
        /// IdWithName. If nothing matched, the warehouse list is left as it was.
        /// </summary>
        void properties_OnAccepted(object sender, EventArgs e)
        {
            AutoCompleteTextEditor ed = (sender as AutoCompleteTextEditor);
            if (ed.FoundObject != null)
            {
                int idfirmy = (ed.FoundObject as IdWithName).Key;
                List<MagazynWFMagWin> magazyny = LoadMagazyny(idfirmy);
                // Replaces the warehouse list in the view with the chosen company's warehouses,
                // which start with the default flags set in LoadMagazyny.
                _view.SetMagazyny(magazyny);
            }
        }

        /// <summary>
        /// Toggles the selection of one warehouse (ob) within ds.MagazynyFirmy.
        /// </summary>
        internal void ChangeZaznaczony(ParametryWFMagWin ds, object ob)
        {
            MagazynWFMagWin mag = ob as MagazynWFMagWin;
            // The last selected warehouse cannot be deselected, so at least one always stays
            // selected.
            if (mag.Zaznaczony && ilZazn(ds) == 1)
                return;
            if (mag.Zaznaczony)
            {
                bool byBazowy = mag.CzyBazowy;
                mag.Zaznaczony = false;
                mag.CzyBazowy = false;
                // When the base warehouse is deselected, the base flag moves to the first
                // still-selected warehouse in list order. For example, if A (base), B and C are
                // all selected and A is cleared, B becomes the base.
                if (byBazowy)
                    foreach (MagazynWFMagWin m in ds.MagazynyFirmy)
                        if (m.Zaznaczony)
                        {
                            m.CzyBazowy = true;
                            break;
                        }
            }
            else
                mag.Zaznaczony = true;
        }

        /// <summary>
        /// Makes ob the only base warehouse.
        /// </summary>
        internal void ChangeBazowy(ParametryWFMagWin ds, object ob)
        {
            MagazynWFMagWin mag = ob as MagazynWFMagWin;
            // A warehouse that is neither selected nor base cannot become the base.
            if (!mag.CzyBazowy && !mag.Zaznaczony)
                return;
            // Clicking the only base warehouse does nothing, so a base is never removed this way.
            if (mag.CzyBazowy && ilZaznBazowy(ds) == 1)
                return;
            // Clears the flag on every other warehouse and sets it on mag, leaving exactly one
            // base.
            foreach (MagazynWFMagWin m in ds.MagazynyFirmy)
                if (m != mag)
                    m.CzyBazowy = false;
                else
                    m.CzyBazowy = true;
        }

        /// <summary>
        /// Counts warehouses with the base flag. ChangeBazowy uses it to protect the last base.
        /// </summary>
        int ilZaznBazowy(ParametryWFMagWin ds)
        {
            int res = 0;
            foreach (MagazynWFMagWin m in ds.MagazynyFirmy)
                if (m.CzyBazowy)
                    res++;
            return res;
        }

        /// <summary>
        /// Counts selected warehouses. ChangeZaznaczony uses it to keep at least one selected.
        /// </summary>
        int ilZazn(ParametryWFMagWin ds)
        {
            int res = 0;
            foreach (MagazynWFMagWin m in ds.MagazynyFirmy)
                if (m.Zaznaczony)
                    res++;
            return res;
        }
    }
}
