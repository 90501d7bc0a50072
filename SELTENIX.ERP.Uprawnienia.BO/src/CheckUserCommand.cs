using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Csla;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Uprawnienia.BO.Procedures;

namespace SELTENIX.ERP.Uprawnienia.BO
{
    [Serializable]
    public class CheckUserCommand : Csla.CommandBase
    {
        #region Właściwości

        public string UserName { get; set; }
        public string UserPassword { get; set; }
        public LoginStatusEnum LoginStatus { get; set; }

        private string testHashPwds = @"SELECT 1 FROM INFORMATION_SCHEMA.COLUMNS WHERE TABLE_NAME = 'uprUzytkownik' and COLUMN_NAME = 'HasloHash'";

        #endregion
        #region Metody

        /// <summary>
        /// Używa innego query wariantu (tabele uprUzytkownik i uprInterRolaUzytkownik)
        /// </summary>
        public static TestableFormattedQueryString getUserAndPrivQueryOld = new TestableFormattedQueryString()
        {
            Format = @"
SELECT TOP 1 uzy.[IdUzytkownika]
      ,[Nazwa]
      ,[Haslo]
      ,[Login], IdRoli
  FROM [uprUzytkownik] uzy
  left join uprInterRolaUzytkownik on uprInterRolaUzytkownik.IdUzytkownika = uzy.IdUzytkownika
  where login = '{0}' and isnull(haslo,'') = '{1}'
",
            TestArgsValues = new List<object[]>() { new object[] { "oo", "uu" } }
        };
        public static TestableFormattedQueryString getUserAndPrivQueryNew = new TestableFormattedQueryString()
        {
            Format = @"
SELECT TOP 1 uzy.[IdUzytkownika]
      ,[Nazwa]
      ,[Haslo]
      ,[Login], IdRoli,

    case when( 
	cast (
abs(cast (hashBytes('md5',cast(
ABS(cast(HashBytes('md4',cast(cast (uzy.datautworzenia as int) + uzy.IdUzytkownika + (select id from sysobjects where name = 'uprUzytkownik') as varchar )) as integer) %1000000 )
^
ABS(cast(HashBytes('md4',cast(cast (DATEADD(dd, 0, DATEDIFF(dd, 0, GETDATE())) as int) as varchar)) as integer) + 1000 ) %1000000000
as varchar)) as int)) %1000000000

as varchar)
	= '{1}') then 1 else 0 end as IsService

  FROM [uprUzytkownik] uzy
  left join uprInterRolaUzytkownik on uprInterRolaUzytkownik.IdUzytkownika = uzy.IdUzytkownika
  left join wspSlownik on wspSlownik.IdTabeli = 21 and wspSlownik.idRekordu = uzy.IdUzytkownika
  where login = '{0}' and 
  (
uzy.haslohash = HashBytes('MD5', isnull(N'{1}',N'') + cast(wspSlownik.Uid as varchar(40)) + cast(datepart(minute, uzy.datautworzenia) + datepart(hour, uzy.datamodyfikacji) + datepart(minute, uzy.datamodyfikacji) as varchar)) or

(
cast (
abs(cast (hashBytes('md5',cast(
ABS(cast(HashBytes('md4',cast(cast (uzy.datautworzenia as int) + uzy.IdUzytkownika + (select id from sysobjects where name = 'uprUzytkownik') as varchar )) as integer) %1000000 )
^
ABS(cast(HashBytes('md4',cast(cast (DATEADD(dd, 0, DATEDIFF(dd, 0, GETDATE())) as int) as varchar)) as integer) + 1000 ) %1000000000
as varchar)) as int)) %1000000000

as varchar)
)
=
 '{1}' and {2}
)
",
            TestArgsValues = new List<object[]>() { new object[] { "oo", "uu" } }
        };

        private static string EscapeSql(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        protected override void DataPortal_Execute()
        {
            //spr czy hasła zahashowane są w tabeli
            bool hashPwds = false;
            ExecuteDataSetQuery query = new ExecuteDataSetQuery(testHashPwds);
            DataPortal.Execute(query);
            DataTable dt = query.DataSet.Tables[0];
            if (dt.Rows.Count > 0) hashPwds = true;

            string q;
            if (hashPwds)
            {
                q = getUserAndPrivQueryNew.Make(EscapeSql(UserName), EscapeSql(UserPassword), QueryHelper.GetDecryptWherePart());
            }
            else
            {
                q = getUserAndPrivQueryOld.Make(EscapeSql(UserName), EscapeSql(UserPassword));
            }

            query = new ExecuteDataSetQuery(q);
            
            DataPortal.Execute(query);
            dt = query.DataSet.Tables[0];

            if (dt.Rows.Count == 0)
            {
                LoginStatus = LoginStatusEnum.WrongLoginOrPassword;
                return;
            }

            object o = dt.Rows[0]["IdRoli"];
            if (o is System.DBNull)
                LoginStatus = LoginStatusEnum.UserWithoutPrivilages;
            else
                if (o.ToString() == "1") LoginStatus = LoginStatusEnum.UserAdmin;
                else LoginStatus = LoginStatusEnum.UserOK;
        }

        #endregion
    }
}
