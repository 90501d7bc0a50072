/*
 * Implements an address entry control that fills in the town and province from the postal code.
 * The constructor builds the designed controls and, outside the designer, configures lookups for
 * the province and country editors. When focus leaves a non-empty postal code while the town or
 * province is blank, a one-row query runs asynchronously with the UI frozen. Its callback
 * schedules a delayed step that fills only the blank fields and, if the town editor has focus with
 * nothing selected, sends Ctrl+A to select its text.
 */
using System;
using System.Collections.Generic;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Mag.Client.Lookups;

namespace SELTENIX.ERP.Mag.Client.Editors.UserControls
{
    public partial class AdresUserControl : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Please-wait message key that Cops.Ui.Freeze shows while the postal code lookup runs.
        /// </summary>
        public static LocalizationKey lkPobieranieDanych = new LocalizationKey("SELTENIX.ERP.Mag")
        {
            PurposeEnum = LocalizationPurposeEnum.PleaseWait,
            Key = "PobieranieDanych",
            PL = "Pobieranie danych"
        };

        /// <summary>
        /// {0} receives the postal code after the caller has doubled its quotes. Column 0 is the
        /// town and column 1 the province, which is the order the Leave handler reads them in.
        /// TestArgsValues lists sample argument sets for this format.
        /// </summary>
        public static TestableFormattedQueryString queryMiejscowosc =
            new TestableFormattedQueryString
                {
                    Format
                        =
                        "select top 1 Miejscowosc, Wojewodztwo from wspAdres where KodPocztowy = '{0}'",
                    TestArgsValues = new List<object[]>{new object[]{"00-950","01-222"}}
                };

        public AdresUserControl()
        {
            InitializeComponent();
            // In the Visual Studio designer the lookup configuration is skipped, so only the
            // designed controls are built.
            if (System.ComponentModel.LicenseManager.UsageMode ==
                System.ComponentModel.LicenseUsageMode.Designtime)
                return;
            InitLookups();
        }


        private void InitLookups()
        {
            // Each call configures the Properties of one AutoCompleteTextEditor, and both editors
            // already have their business binding operators from InitializeComponent.
            WojewodztwoLookupConfiguration.MakeStandardConfiguration(wojewodztwoTextEdit.Properties);
            PanstwoLookupConfiguration.MakeStandardConfiguration(kodKrajuTextEdit.Properties);
        }



        private void kodPocztowyTextEdit_Leave(object sender, EventArgs e)
        {
            // The lookup runs only when there is a postal code and at least one target field is
            // blank. With code "00-950", the town set and the province empty, it still queries;
            // with both fields filled it does not.
            if (!kodPocztowyTextEdit.Text.IsNullOrEmpty() &&
                (miejscowoscTextEdit.Text.IsNullOrEmpty() || wojewodztwoTextEdit.Text.IsNullOrEmpty()))
            {
                // Single quotes are doubled so the value stays inside the quoted literal of the
                // format: O'X becomes O''X.
                string sql = queryMiejscowosc.Make(kodPocztowyTextEdit.Text.Replace("'", "''"));
                Mag.BO.StoredProcedures.BeginExecuteDataSetQuery(sql, delegate(object datasetO, EventArgs<Mag.BO.Procedures.ExecuteDataSetQuery> dsE)
                                                  {
                                                      // On error nothing is filled in, but the freeze is
                                                      // still lifted so the UI does not stay blocked.
                                                      if (dsE.Error != null)
                                                      {
                                                          Cops.Ui.UnFreeze();
                                                          e.Process();
                                                      }
                                                      else
                                                      {
                                                          var table = dsE.Key.DataSet.Tables[0];
                                                          if (table.Rows.Count > 0)
                                                          {
                                                              // The field updates go to Sync.SyncDelayed instead
                                                              // of being made in the callback. Each field is
                                                              // checked again there, so text typed while the query
                                                              // ran is kept.
                                                              Sync.SyncDelayed = () =>
                                                                                     {
                                                                                         if (miejscowoscTextEdit.Text.IsNullOrEmpty())
                                                                                             miejscowoscTextEdit.Text =
                                                                                                 table.Rows[0][0].ToString();
                                                                                         if (wojewodztwoTextEdit.Text.IsNullOrEmpty())
                                                                                             wojewodztwoTextEdit.Text =
                                                                                                 table.Rows[0][1].ToString();

                                                                                         // Queued after the fields are written. If the user
                                                                                         // is in the town editor with the caret at position 0
                                                                                         // and no selection, Ctrl+A selects the filled-in
                                                                                         // text.
                                                                                         Sync.SynchronizeDelayed(0, () =>
                                                                                                                        {
                                                                                                                            if (
                                                                                                                                miejscowoscTextEdit.
                                                                                                                                    Focused
                                                                                                                                ||
                                                                                                                                miejscowoscTextEdit.
                                                                                                                                    ContainsFocus
                                                                                                                                )
                                                                                                                            {
                                                                                                                                if (
                                                                                                                                    miejscowoscTextEdit
                                                                                                                                        .SelectionStart ==
                                                                                                                                    0
                                                                                                                                    &&
                                                                                                                                    miejscowoscTextEdit
                                                                                                                                        .SelectionLength ==
                                                                                                                                    0)

                                                                                                                                    System.Windows.Forms.SendKeys.Send("^a");
                                                                                                                            }
                                                                                                                        });
                                                                                     };
                                                          }
                                                          // Reached whether or not a row came back. With no
                                                          // rows, the fields stay as they were.
                                                          Cops.Ui.UnFreeze();
                                                          
                                                      }
                                                  });
                // Freezes the UI with the please-wait message, and both branches of the callback
                // call UnFreeze.
                Cops.Ui.Freeze(lkPobieranieDanych);
            }
        }

        /// <summary>
        /// Attached to Load by InitializeComponent. Its body is empty, so loading adds no setup
        /// beyond the constructor's.
        /// </summary>
        private void AdresUserControl_Load(object sender, EventArgs e)
        {
            
        }

    }
}
