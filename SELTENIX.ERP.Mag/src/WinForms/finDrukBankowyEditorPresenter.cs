/*
 * Presenter for the bank print editor. After the view is shown it loads the print types
 * synchronously into the type binding source. On each current-record change it sets the print type
 * for inserted records. It then starts two asynchronous bank-account loads, one for the receiving
 * contractor and one for the sending contractor, and each completion callback fills its own
 * binding source. Two helpers build SQL text for contractor searches from a space-separated
 * phrase, one without and one with bank account columns.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.ERP.Mag.Client;
using SELTENIX.ERP.Mag.BO;
using Csla;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.Mag.WinForms
{
    class finDrukBankowyEditorPresenter : IPresenter, IDisposable, IBreakPlaceContainer, ISubScopesProvider, ICurrentChangedSubscriber
    {
        #region private
        finDrukBankowyEditorControl _view;
        #endregion

        #region constructors
        public finDrukBankowyEditorPresenter(IView view)
        {
            // `as` leaves the field null when the view is another type, and AfterShow and the
            // account callbacks would then throw.
            this._view = view as finDrukBankowyEditorControl;

        }
        #endregion
        #region IPresenter Members

        public IView View
        {
            get
            {
                return this._view;
            }
            set
            {
                this._view = value as finDrukBankowyEditorControl;
            }
        }

        private ViewScope scope;
        public ViewScope Scope
        {
            get { return this.scope; }
            set { this.scope = value; }
        }

        public void Created()
        {   
        }

        public void BeforeShow()
        {
        }

        public void AfterShow()
        {
            this._view.TypDrukuBankowegoBindingSource.DataSource = finTypDrukuBankowegos.Get();
        }

        public void Dispose()
        {
        }

        #endregion

        #region ISubScopesProvider Members

        public List<ViewScope> GetSubScopes()
        {
            return null;
        }

        #endregion

        #region Helper methods

        private finDrukBankowy DrukBankowy
        {
            get
            {
                // Assumes Scope is a Scope whose current item is a finDrukBankowy; the casts throw
                // otherwise.
                return ((finDrukBankowy)((Scope)this.Scope).DataSet.Current);

            }
        }

        private string MakeKontrahentQueryString(string filterPhrase, int myTop)
        {
            StringBuilder sb2 = new StringBuilder();
            string clause = "";
            // The lower-cased phrase is split on single spaces, so repeated spaces produce empty
            // tokens, which are skipped below.
            string[] names = filterPhrase.ToLower().Split(' ');
            foreach (string s in names)
            {
                if (s.Equals(""))
                {
                    continue;
                }
                // Each token becomes one OR group over the columns, and the groups are joined with
                // AND, so a row must match every word somewhere. Example: "jan 00-" yields two
                // groups, one per word.
                if (sb2.Length > 0)
                {
                    sb2.Append(" AND ");
                }
                // Single quotes in a token are doubled so the token stays inside the SQL string
                // literal.
                sb2.AppendFormat(" (Nazwa like '%{0}%' OR Nip like '%{0}%' OR UlicaLokal like '%{0}%' OR KodPocztowy like '%{0}%' OR Miejscowosc like '%{0}%') ", s.Replace("'", "''"));
            }
            // WHERE is added only when at least one token remained; a blank phrase returns the
            // first myTop rows with no filter.
            if (sb2.Length > 0) clause = "where";

            // The address join is a left join, so contractors without an address still appear,
            // with null address columns.
            return String.Format(
                @"Select top {0} kont.IdKontrahenta, kont.Nazwa, kont.Nip, adr.UlicaLokal, adr.KodPocztowy, adr.Miejscowosc
                from [dbo].[konKontrahent] kont left join (
                    select * from [dbo].[wspAdres]
                ) adr on kont.IdAdresu=adr.IdAdresu
                {1} {2}", myTop, clause, sb2.ToString());

        }
        private string MakeKontrahentRachunekQueryString(string filterPhrase, int myTop)
        {
            StringBuilder sb2 = new StringBuilder();
            string clause = "";
            string[] names = filterPhrase.ToLower().Split(' ');
            foreach (string s in names)
            {
                if (s.Equals(""))
                {
                    continue;
                }
                if (sb2.Length > 0)
                {
                    sb2.Append(" AND ");
                }
                // Filters the same way as the contractor query, with the account number as one
                // more searchable column.
                sb2.AppendFormat(" (Nazwa like '%{0}%' OR Nip like '%{0}%' OR UlicaLokal like '%{0}%' OR KodPocztowy like '%{0}%' OR Miejscowosc like '%{0}%' OR NumerKonta like '%{0}%') ", s.Replace("'", "''"));
            }
            if (sb2.Length > 0) clause = "where";

            // The left joins through the link table give one row per linked account, and one row
            // with null account columns for a contractor with no accounts.
            return String.Format(
                @"Select top {0} kont.IdKontrahenta, kont.Nazwa, kont.Nip, adr.UlicaLokal, adr.KodPocztowy, adr.Miejscowosc, rach.IdRachunku, rach.NumerKonta, rach.NazwaOddzialuBanku
                from [dbo].[konKontrahent] kont left join (
                    select * from [dbo].[wspAdres]
                ) adr on kont.IdAdresu=adr.IdAdresu
                left join dbo.konKontrahentRachunekBankowy ln
                on kont.IdKontrahenta=ln.IdKontrahenta
                left join dbo.finRachunekBankowy rach
                on ln.IdRachunku=rach.IdRachunku
                {1} {2}", myTop, clause, sb2.ToString());

        }

        #endregion

        #region ICurrentChangedSubscriber Members

        public void CurrentChanged(bool firstTime)
        {
            // This runs on every current change, not only the first, so in an insert scope the
            // print type is set to 1 each time the current record changes.
            if (Scope is SELTENIX.Core.Client.Business.Scopes.InsertScope)
            {
                this.DrukBankowy.IdTypuDruku = 1;
            }
            // Each account list is fetched asynchronously and holds only the accounts linked to
            // that contractor. When the contractor id is null, no fetch happens and the list is
            // cleared.
            long? drpId = this.DrukBankowy.IdKontrahentaDo;
            if (drpId != null) finRachunekBankowys.BeginGet(new SqlQueryCriteria(String.Format(
                    @"IdRachunku in (select IdRachunku from dbo.konKontrahentRachunekBankowy where IdKontrahenta={0})", drpId.Value)), (o4, e4) =>
                    {
                        // On error the result goes to Process and the binding source keeps its
                        // previous data source.
                        if (e4.Error == null) this._view.RachunkiDoBindingSource.DataSource = e4.Object;
                        else SELTENIX.Core.Interfaces.Extenders.Process(e4);    
                    });
            else this._view.RachunkiDoBindingSource.DataSource = null;
            // Same current record as DrukBankowy, read here through a direct cast.
            long? dr0 = ((finDrukBankowy)((Scope)this.Scope).DataSet.Current).IdKontrahentaOd;
            if (dr0 != null) finRachunekBankowys.BeginGet(new SqlQueryCriteria(String.Format(
                @"IdRachunku in (select IdRachunku from dbo.konKontrahentRachunekBankowy where IdKontrahenta={0})", dr0.Value)), (o4, e4) =>
                {
                    if (e4.Error == null) this._view.RachunkiOdBindingSource.DataSource = e4.Object;
                    else SELTENIX.Core.Interfaces.Extenders.Process(e4);
                });
            else this._view.RachunkiOdBindingSource.DataSource = null;
            
        }

        #endregion

        #region IBreakPlaceContainer Members

        public void BreakPlace()
        {
            
        }

        #endregion
    }
}
