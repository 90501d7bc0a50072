/*
 * Changes the current session user's password in three database round trips through
 * ExecuteDataSetQuery. It first runs the shared user query with StareHaslo and rejects the call if
 * no row comes back. It then runs the same query with NoweHaslo and rejects the call if exactly
 * one row comes back, and only then writes the new value. Both rejections surface as
 * LocalizationKeyException, and StareHaslo and NoweHaslo must be set before execution.
 */
using System;
using System.Collections.Generic;
using Csla;
using Csla.Data;
using Csla.Security;
using SELTENIX.Core.Interfaces;

using SELTENIX.ERP.Uprawnienia.BO;
using SELTENIX.ERP.CslaExtensions;
using SELTENIX.ERP.Uprawnienia.BO.Procedures;

namespace SELTENIX.ERP.Uprawnienia.BO.Custom
{
    public class ZmienHasloCommand : CommandBase
    {
        static private TestableFormattedQueryString uzytkownikQuery = new TestableFormattedQueryString()
        {
            Format = "select IdUzytkownika, Nazwa, Haslo from uprUzytkownik where IdUzytkownika = {0}",
            TestArgsValues = new List<object[]>() { new object[] { 1, 5, 10 } }
        };

        /// <summary>
        /// Placeholder {0} is the new password with quotes already doubled, and {1} is the session
        /// user id. When the HasloHash column exists, datamodyfikacji is set first because its hour
        /// and minute feed the hash. For example, a record created at 10:07 and modified at 14:30
        /// gives 7 + 14 + 30 = 51, and MD5 is taken of the password, wspSlownik.Uid and "51"
        /// joined; Haslo is then cleared. The trailing select 1 gives the batch a result set.
        /// </summary>
        private string updatePwdStatement = @"update uprUzytkownik set haslo = '{0}' where iduzytkownika = {1} " +
            // aktualizacja daty ostatniej aktualizacji w wspSlownik
            " exec dbo.wspPrAktualizujId 'wspSlownik', 'wspSlownik', {1}, {1}if ( " +
            "EXISTS (SELECT 1 FROM INFORMATION_SCHEMA.COLUMNS WHERE TABLE_NAME = 'uprUzytkownik' and COLUMN_NAME = 'HasloHash')) " +
            // update haslo hash
            "begin " +
            // update datamodyfikacji is necessary in order to have the right value for password hash
            " update uprUzytkownik set datamodyfikacji = getdate() where iduzytkownika={1} " +
            " update uprUzytkownik set HasloHash = HashBytes('MD5', isnull(haslo,'') + cast(wspSlownik.Uid as varchar(40)) + cast(datepart(minute, uprUzytkownik.datautworzenia) + datepart(hour, uprUzytkownik.datamodyfikacji) + datepart(minute, uprUzytkownik.datamodyfikacji) as varchar)),Haslo=null " +
            "from uprUzytkownik join " +
            "wspSlownik on wspSlownik.IdTabeli = 21 and wspSlownik.idRekordu = uprUzytkownik.IdUzytkownika " +
            "where iduzytkownika={1} " +
            " end select 1";
        
        public string StareHaslo { get; set; }
        public string NoweHaslo { get; set; }

        public static LocalizationKey lkNiepoprawneHaslo = new LocalizationKey("SELTENIX.ERP.Uprawnienia")
        {
            Key = "PodaneHasloNieJestZgodneZObecnym",
            PurposeEnum = LocalizationPurposeEnum.UserMessage,
            PL = "Podane hasło nie jest zgodne z obecnym"
        };

        public static LocalizationKey lkNoweHasloMusiBycRozneOdStarego = new LocalizationKey("SELTENIX.ERP.Uprawnienia")
        {
            Key = "NoweHasloMusiBycRozneOdStarego",
            PurposeEnum = LocalizationPurposeEnum.UserMessage,
            PL = "Nowe hasło musi być różne od starego"
        };
        
        protected override void DataPortal_Execute()
        {
            // Single quotes are doubled as SQL literal escaping, so O'Neil becomes O''Neil. A null
            // login is sent as an empty string, while a null password stays null.
            ExecuteDataSetQuery cmd = new ExecuteDataSetQuery(CheckUserCommand.getUserAndPrivQueryNew.Make((Ops.CurrentSession.User.UserLogin ?? "").Replace("'", "''"), StareHaslo == null ? null : StareHaslo.Replace("'", "''"),  QueryHelper.GetDecryptWherePart()));
            DataPortal.Execute<ExecuteDataSetQuery>(cmd);
            System.Data.DataTable ret = cmd.DataSet.Tables[0];
            if (ret.Rows.Count == 0)
            {
                throw new LocalizationKeyException(lkNiepoprawneHaslo);
            }

            cmd = new ExecuteDataSetQuery(CheckUserCommand.getUserAndPrivQueryNew.Make((Ops.CurrentSession.User.UserLogin ?? "").Replace("'", "''"), NoweHaslo == null ? null : NoweHaslo.Replace("'", "''"), QueryHelper.GetDecryptWherePart()));
            DataPortal.Execute<ExecuteDataSetQuery>(cmd);
            ret = cmd.DataSet.Tables[0];
            // Only exactly one row counts as a match, so the new password is refused when the
            // query accepts it for this login just as it accepted the old one.
            if (ret.Rows.Count == 1)
            {
                throw new LocalizationKeyException(lkNoweHasloMusiBycRozneOdStarego);
            }

            string noweHasloSql = NoweHaslo == null ? null : NoweHaslo.Replace("'", "''");
            var cmd1 = new ExecuteDataSetQuery(String.Format(updatePwdStatement, noweHasloSql, Ops.CurrentSession.UserId));
            DataPortal.Execute<ExecuteDataSetQuery>(cmd1);
        }
    }
}
