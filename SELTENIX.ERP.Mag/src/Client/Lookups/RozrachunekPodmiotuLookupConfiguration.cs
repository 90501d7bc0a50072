/*
 * Configures autocomplete editors that look up settlements (hanRozrachunek) through a SQL query.
 * MakeStandardConfiguration sets the query, result columns, display text and an add-new action.
 * MakeDokumentFinansowyConfiguration builds on that standard setup and adds filters that are
 * rebuilt before every query: the document's subject, its currency, a saldo sign chosen from the
 * document type, and the settlements already used. When a row is picked, it copies the row's
 * values into the current position and asynchronously takes the lock on the row's document,
 * freezing the UI until the reply arrives.
 */
using DevExpress.XtraEditors.Repository;
using SELTENIX.Core.Controls.AutoComplete;
using SELTENIX.Core.Controls.AutoComplete.ExtraActions;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Mag.BO;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace SELTENIX.ERP.Mag.Client.Lookups
{
    static class RozrachunekPodmiotuLookupConfiguration
    {
        /// <summary>
        /// Adds two optional where fragments to the base settings; the BeforeQueryStarted handler
        /// fills them or turns them off before each query.
        /// </summary>
        public class RozrachunekSeettings : FullTextQuerySettings
        {
            /// <summary>
            /// Placeholders are subject id, comparison operator against zero, and currency id;
            /// TestValues gives sample values for each one, e.g. (5, "&lt;", 1) yields
            /// "r.IdPodmiotu = 5 and r.Saldo&lt;0  and r.IdWaluty=1".
            /// </summary>
            public FormattedWhere FwIdPodmiotuAndSaldoWhere;
            /// <summary>
            /// {0} takes a ready comma-separated id list such as "12,40", so the caller must build
            /// it without a trailing comma.
            /// </summary>
            public FormattedWhere FwIdRachunkuListExclude;
            public RozrachunekSeettings()
                : base()
            {
                FwIdPodmiotuAndSaldoWhere = new FormattedWhere
                {
                    Format = " r.IdPodmiotu = {0} and r.Saldo{1}0  and r.IdWaluty={2}"
                    ,
                    TestValues = new List<object[]> 
                    {   new object[]{1,3,10}
                        ,new object[] {"<","=",">"}
                        ,new object[] {1,3}
                    }
                };
                FwIdRachunkuListExclude = new FormattedWhere
                {
                    Format = " r.IdRozrachunku not in ({0})"
                    ,
                    TestValues = new List<object[]> 
                    {   new object[]{"1,5"}
                    }
                };

                Format = "{0}{2}{0} like '%{1}%'";
                // KwotaPierwotna repeats Kwota under a second name for the result column, and Typ
                // picks its label from the sign of Saldo. The inner join to wspDokument supplies
                // the lock column used in StaticWhere. The left join keeps settlements that have
                // no trade document, leaving NumerObcy null for them.
                MainSelectString = @"  select r.IdRozrachunku, r.Numer,h.NumerObcy,r.DataWystawienia, r.Saldo,r.TerminPlatnosci,r.Kwota
    ,r.Kwota KwotaPierwotna,case when r.Saldo<0 then 'Należność' else 'Zobowiązanie' end as Typ
    ,r.IdDokumentu 
    from [dbo].[hanRozrachunek] r
    inner join [dbo].[wspDokument] d on r.IdDokumentu=d.IdDokumentu
    left join [dbo].[hanDokumentHandlowy] h on h.IdDokumentu=r.IdDokumentu
";
                // Hides settlements whose document is locked by another session, using the same
                // column that the update in ApplyDataRow sets for this session.
                StaticWhere = String.Format(
                    "(d.UIDSesjiZakladaSemafor is null OR d.UIDSesjiZakladaSemafor = '{0}')", Ops.CurrentSession.SessionId.ToString());
                    // Typed text is matched against these columns.
                    WhereColumnNames = new string[] { "r.Numer", "h.NumerObcy", "Saldo" };
                AfterWhere = "order by r.TerminPlatnosci";
                
                // Permission checks key on the settlement id.
                PermissionObjectUidColumnName = "r.IdRozrachunku";

            }
        }
        /// <summary>
        /// Make must run before its result is used: the display delegate and popup size are set on
        /// the object it returns.
        /// </summary>
        public static void MakeStandardConfiguration(AutoCompleteRepositoryItem autoCompleteRI, FullTextQuerySettings settings)
        {
            var adapter = new StandardLookupAdapter<SELTENIX.ERP.Mag.BO.hanRozrachunek>();
            adapter.QuerySettings = settings;
            adapter.ResultViewColumns = new List<ColumnSettings> {
                    new ColumnSettings{Name="Numer", FormatType = "html", Width = 120 }
                    ,new ColumnSettings{Name="NumerObcy", FormatType = "html", Width = 120 } 
                    ,new ColumnSettings{Name="Saldo", Format = "n", Width = 80 }
                    ,new ColumnSettings{Name="TerminPlatnosci", FormatType = "html", Width = 90 }
                    ,new ColumnSettings{Name="KwotaPierwotna", Format = "n", Width = 90 }
                    ,new ColumnSettings{Name="Typ", FormatType = "html"}
                };
            adapter.TextColumnName = "Numer";

            var o = adapter.Make(autoCompleteRI);
            // Text shown in the editor for a chosen row: NumerObcy when it is non-empty, otherwise
            // Numer.
            o.QueryOperator.GetStringFromResult = delegate(object r)
            {
                var p = r.GetPropertyValueAccessor();
                string s = "";
                string tn= (string)p["NumerObcy"];
                if (!tn.IsNullOrEmpty())
                    s = tn;
                else
                    s = (string)p["Numer"];
                return s;
            };
            autoCompleteRI.QueryDelay = 500;
            // The add-new action pre-fills the new settlement's Numer with whatever the user has
            // typed.
            autoCompleteRI.ExtraActionsOperator.Add(new AddNew
            {
                OnPrepareObject = delegate(object ob, string str)
                {
                    var n = (hanRozrachunek)ob;
                    n.Numer = str;
                }
            });
            Common.ApplyConfigurations(autoCompleteRI, "Small");
            autoCompleteRI.AcceptLookupText = true;
            // The sized columns total 120+120+80+90+90 = 500, so a width of 720 leaves room for
            // Typ, which has no set width.
            o.ResultsViewOperator.PopupSize = new System.Drawing.Size
            {
                Width = 720
            };
        }

        /// <summary>
        /// performs basic configuration of editor returning hanRozrachunek for hanDokumentFinansowy
        /// </summary>
        /// <param name="autoCompleteRepositoryItem">repositoryItem for configure</param>
        /// <param name="getDokumentFinansowyCurrent">getter for current Dokument Finansowy</param>
        /// <param name="getPozycjaDokumentuFinansowegoCurrent">getter for current pozycja-dokumentu finnasowego</param>
        /// <remarks>
        /// changes form of query according to type of current Table(rozchodowa or przychodowa) and already selected rozliczenia
        /// </remarks>
        public static void MakeDokumentFinansowyConfiguration(AutoCompleteRepositoryItem autoCompleteRepositoryItem, Func<hanDokumentFinansowy> getDokumentFinansowyCurrent, Func<hanPozycjaDokumentuFinansowego> getPozycjaDokumentuFinansowegoCurrent)
        {
            // The same settings object goes to the adapter and into the handler below, so changing
            // its fragments there alters the next query the editor runs.
            var settings = new RozrachunekSeettings();
            MakeStandardConfiguration(autoCompleteRepositoryItem, settings);
            

            autoCompleteRepositoryItem.QueryOperator.QueryEngine.OnBeforeQueryStarted += delegate(object o, System.ComponentModel.CancelEventArgs e)
            {
                var dokumentFinansowy = getDokumentFinansowyCurrent();
                var sb = new StringBuilder();
                // n counts the ids appended so far and decides whether a comma goes first; ids 7
                // and 9 give "7,9".
                int n = 0;
                //uwglednienie juz wybranych
                if (dokumentFinansowy.hanRozrachunekRozliczenie != null)
                {
                    // Settlements already in the document's settlement positions are excluded.
                    foreach (var p in dokumentFinansowy.hanRozrachunekRozliczenie.PozycjeRozliczenia)
                    {
                        if (n > 0)
                            sb.Append(",");
                        sb.Append(p.IdRozrachunku);
                        n++;
                    }
                }
                // Positions without a settlement id are skipped, so they add neither an id nor a
                // comma.
                foreach (var p in dokumentFinansowy.hanPozycjaDokumentuFinansowegos)
                {
                    if (!p.IdRozrachunku.HasValue)
                        continue;
                    if (n > 0)
                        sb.Append(",");
                    sb.Append(p.IdRozrachunku.Value);
                    n++;
                }
                // The list is used only when non-empty, because "not in ()" with nothing inside is
                // not valid SQL.
                string s = string.Empty;
                if (n > 0)
                    s = sb.ToString();

                string op;
                // Odd document types search for Saldo<0 and even ones for Saldo>0; type 3 gives
                // "<", type 4 gives ">".
                op = dokumentFinansowy.IdTypuDokumentu.Value % 2 == 1 ? "<" : ">";
                settings.FwIdPodmiotuAndSaldoWhere.SetValuesAndUse(
                    new object[] 
                    {
                         dokumentFinansowy.IdPodmiotu
                        ,op
                        ,dokumentFinansowy.IdWaluty.Value
                        
                    });
                
                if (s == string.Empty)
                    settings.FwIdRachunkuListExclude.Use = false;
                else
                    settings.FwIdRachunkuListExclude.SetValuesAndUse(
                        new   object[]
                        {   s   }
                    );
                
                
            };
            //ustawianie pól parenta na podstawie zaznaczonego rozliczenia
            var foLink = new CurrentApplier<hanPozycjaDokumentuFinansowego, hanRozrachunek>
            {
                GetCurrent = delegate() { return getPozycjaDokumentuFinansowegoCurrent(); },
                ApplyDataRow = (current, dataRow) =>
                {
                    // Takes the parent document from GetParenthanDokumentFinansowy, falling back
                    // to the navigation property when that returns null.
                    var foParent = current.GetParenthanDokumentFinansowy() ?? current.DokumentFinansowy;
                    // Only even document types prefer the external number NumerObcy; odd types and
                    // a missing parent always use Numer.
                    if (foParent != null && foParent.IdTypuDokumentu%2==0)
                    {
                        if (dataRow["NumerObcy"] != DBNull.Value && !String.IsNullOrEmpty((string)dataRow["NumerObcy"]))
                        {
                            current.NumerDokumentu = (string)dataRow["NumerObcy"];
                            current.TytulPlatnosci = (string)dataRow["NumerObcy"];
                        }
                        else
                        {
                            current.NumerDokumentu = (string)dataRow["Numer"];
                            current.TytulPlatnosci = (string)dataRow["Numer"];
                        }
                    }
                    else
                    {
                        current.NumerDokumentu = (string)dataRow["Numer"];
                        current.TytulPlatnosci = (string)dataRow["Numer"];
                    }

                    // The casts assume the columns arrive as long and decimal. Saldo is stored as
                    // an absolute value, so a saldo of -150.00 becomes 150.00 in both fields.
                    current.IdRozrachunku = (long)dataRow["IdRozrachunku"];
                    current.SaldoRozrachunku = Math.Abs((decimal)dataRow["Saldo"]);
                    current.Wartosc = Math.Abs((decimal)dataRow["Saldo"]);
                    // Sets the lock only if the document is unlocked or already held by this
                    // session; the query then returns @@rowcount, which is 1 when the lock was set
                    // and 0 otherwise.
                    var sql = String.Format(@"update wspDokument set UIdSesjiZakladaSemafor='{0}',DataZakladaniaSemafor=getutcdate(),DataWygasnieciaSemafor=null 
                    where IdDokumentu={1} and (UIdSesjiZakladaSemafor is null or UIdSesjiZakladaSemafor='{0}')
                    select @@rowcount", Ops.CurrentSession.SessionId.ToString(), (long)dataRow["IdDokumentu"]);
                    // Runs asynchronously; the callback is what releases the freeze set just
                    // below.
                    BO.StoredProcedures.BeginExecuteDataSetQuery(sql, delegate(object op, EventArgs<BO.Procedures.ExecuteDataSetQuery> ep)
                    {
                        Ui.UnFreeze();
                        // No row updated means another session holds the document's lock (or the
                        // query failed): the settlement is then not bound to the position.
                        if (ep.WhenErrorThenShow() || (int)ep.Key.DataSet.Tables[0].Rows[0][0] == 0)
                        {
                            // The locked-document message is shown only when the query ran without
                            // error; in both failure cases the settlement binding is cleared.
                            if (ep.Error == null) WinForms.WybierzDokumentyMagazynoweDoFakturyControl.lkDokumentZablokowany.ShowIt();
                            current.IdRozrachunku = null;
                        }
                    });
                    // Blocks the UI with the semaphore message while the lock request is pending.
                    Ui.Freeze(lkTrwaUstawieniaSemaforRozrachunku);
                    return false;
                }
            };
            // Hooks ApplyDataRow into the editor's binding, so choosing a row fills the current
            // position.
            foLink.MakeOnApplyHandler(autoCompleteRepositoryItem.BusinessBindingOperator);
        }
        /// <summary>
        /// Message key shown while the UI is frozen during the lock request.
        /// </summary>
        public static LocalizationKey lkTrwaUstawieniaSemaforRozrachunku = new LocalizationKey("SELTENIX.ERP.Mag") { PurposeEnum = LocalizationPurposeEnum.Message, Key = "TrwaUstawieniaSemaforRozrachunku", PL = "Trwa ustawienia semfor rozrachunku." };
    }
}
