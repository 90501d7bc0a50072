/*
 * Checks a login and password against the database and, for a successful Login command, builds a
 * session and loads role-based permissions. DataPortal_Execute first looks the user up by login
 * alone, then runs a second query that must match login and password together. If either query
 * finds nothing, the result is IncorrectUserOrPassword. LoggedUser, CreatedSession and the
 * permission collections are filled only when the result is Ok and CmdType is Login, so a Check
 * command yields just Result and isService.
 */
using System;
using System.Data;
using System.Linq;
using System.Text;
using Csla;
using System.Transactions;
using System.Xml.Serialization;
using System.Reflection.Emit;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Uprawnienia.BO.Procedures;




namespace SELTENIX.ERP.Uprawnienia.BO
{
    /// <summary>
    /// Class <c>LoginUserCommand</c> is a command that checks login and password
    /// </summary>
    /// <remarks>
    /// command Properties:
    ///  
    /// UserName - user login
    /// 
    /// UserPassword - user password
    /// </remarks>
    #region LoginUserCommand
    [Serializable()]
    public class LoginUserCommand : CommandBase
    {


        #region enums
        /// <summary>
        /// Ok is zero, so a new command's Result reads Ok until DataPortal_Execute runs; every path
        /// through that method assigns a result.
        /// </summary>
        public enum LoginResult
        {
            Ok = 0,
            IncorrectUserOrPassword = 1
        }

        #region CommandType
        /// <summary>
        /// Check only validates the credentials, while Login also creates the session and loads
        /// permissions. Login is zero, so it is the default when CmdType is never set.
        /// </summary>
        public enum CommandType
        {
            Login = 0,
            Check = 1
        }


        #endregion
        #endregion
      

        #region DataMembers


        /// <summary>
        /// These four and Icas are loaded in full, with no role filter, after a successful Login;
        /// otherwise they stay null.
        /// </summary>
        public depFunkcjonalnoscs Funkcjonalnosci;
        public uprKonteksts Konteksty;
        public uprAkcjas Akcje;
        public uprWlasciwoscKontekstus Wlasciwosci;

       
        private String _userName;
        private String _userPassword;
        private LoginResult _result;
        private CommandType _cmdType;
        private String deviceName;
        /// <summary>
        /// Set only when the password query returns an IsService column with a non-null value;
        /// otherwise it keeps its previous value, false by default.
        /// </summary>
        public bool isService = false;


        #region results
       
        
        #region LoggedUser
        private uprUzytkownik _loggedUser;
        #endregion
        #region Role
        private uprInterRolaUzytkowniks _role;
        #endregion
        
        
        #region DostepyRolUzytkownika
        private uprDostepRolis _dostepyRolUzytkownika;
        #endregion
        #region FunkcjonalnosciRolUzytkownika
        private uprFunkcjonalnoscRolis _funkcjonalnosciRolUzytkownika;
        #endregion
        #region Icas
        private uprInterKontekstAkcjas _icas;
        #endregion
        #region ZestawyDanych
        private uprZestawDanychs _zestawyDanych;
        #endregion
        

       
        #region CreatedSession
        /// <summary>
        /// Remains null unless the login succeeds with CmdType Login.
        /// </summary>
        private StandardSession _createdSession = null;
        #endregion

        #endregion
        #endregion

        #region Data

        #region UserName
        public String UserName
        {
            get { return _userName; }
            set { _userName = value; }
        }
        #endregion

        #region UserPassword
        public String UserPassword
        {
            get { return _userPassword; }
            set { _userPassword = value; }
        }
        #endregion
          
        #region Result
        public LoginResult Result
        {
            get { return _result; }
            set { _result = value; }
        }
        #endregion
          #region CmdType
        public CommandType CmdType
        {
            get { return _cmdType; }
            set { _cmdType = value; }
        }
        #endregion
         #region DeviceName
        public string DeviceName
        {
            get { return deviceName; }
            set { deviceName = value; }
        }
        #endregion
        #endregion


        #region results

        

        #region LoggedUser
        public uprUzytkownik LoggedUser
        {
            get { return _loggedUser; }
            set { _loggedUser = value; }
        }
	    #endregion

           #region Role
        public uprInterRolaUzytkowniks Role
        {
            get { return _role; }
            set { _role = value; }
        }
	    #endregion
        
     

        #region DostepyRolUzytkownika
        public uprDostepRolis DostepyRolUzytkownika
        {
            get { return _dostepyRolUzytkownika; }
            set { _dostepyRolUzytkownika = value; }
        }
	    #endregion
        #region FunkcjonalnosciRolUzytkownika
        public uprFunkcjonalnoscRolis FunkcjonalnosciRolUzytkownika
        {
            get { return _funkcjonalnosciRolUzytkownika; }
            set { _funkcjonalnosciRolUzytkownika = value; }
        }
	    #endregion
        #region Icas
        public uprInterKontekstAkcjas Icas
        {
            get { return _icas; }
            set { _icas = value; }
        }
        #endregion
        #region ZestawyDanych
        public uprZestawDanychs ZestawyDanych
        {
            get { return _zestawyDanych; }
            set { _zestawyDanych = value; }
        }
        #endregion
 
        #region CreatedSession
        public StandardSession CreatedSession
        {
            get { return _createdSession; }
            set { _createdSession = value; }
        }
	    #endregion

        #endregion

        #region DataPortal methods
        #region DataPortal_Execute
        protected override void DataPortal_Execute()
        {

      
                   
            // Single quotes are doubled so the login stays inside the SQL string literal, for
            // example O'Brien becomes O''Brien. A null UserName is treated as empty.
            uprUzytkowniks users = uprUzytkowniks.Get(new SqlQueryCriteria(string.Format("Login = '{0}'", (UserName ?? string.Empty).Replace("'", "''"))));
            uprUzytkownik user = null;
            if (users.Count > 0)
                user = users[0];

            // Casting to object forces a reference comparison, bypassing any overloaded == on
            // uprUzytkownik.
            if ((object)user == null)
            {
                #region user not found
                _result = LoginResult.IncorrectUserOrPassword;
                #endregion
            }
            else
            {
                #region User found
                String criteria = QueryHelper.GetDecryptWherePart();
                // The password is escaped the same way as the login, but a null password is passed
                // as null rather than as an empty string. The third argument is the where-part
                // from QueryHelper.GetDecryptWherePart.
                ExecuteDataSetQuery q = new ExecuteDataSetQuery(CheckUserCommand.getUserAndPrivQueryNew.Make(new object[]{ (UserName ?? string.Empty).Replace("'", "''"), UserPassword == null ? null : UserPassword.Replace("'", "''"),criteria}));

                DataPortal.Execute(q);

                // Only the first table is checked; any row in it means the login and password
                // matched.
                DataTable dt = q.DataSet.Tables[0];
              

                if (dt.Rows.Count == 0)
                {
                    #region password incorrect
                    _result = LoginResult.IncorrectUserOrPassword;
                    #endregion
                }
                else
                {
                    #region password correct
                    _result = LoginResult.Ok;

                    // The column is optional. Only a value whose text is exactly "1" marks a
                    // service login.
                    if(dt.Columns.Contains("IsService")){
                        object isSer =  dt.Rows[0]["IsService"];
                        if (isSer != DBNull.Value)
                            isService = isSer.ToString() == "1";
                    }
                    #endregion
                }



              
                #endregion
            }


            // Both conditions are required, so a failed login or a Check command leaves all
            // session and permission members untouched.
            if (Result == LoginResult.Ok && CmdType == CommandType.Login)
            {
                #region If ok and command type is login
                this.LoggedUser = user;

                StandardUser su = new StandardUser();
                su.UserId = user.IdUzytkownika.ToString();
                su.UserLogin = user.Login;
                su.UserName = user.Nazwa;


                CreatedSession = new StandardSession();
                CreatedSession.User = su;
                // A fresh GUID is created on each successful login, so every login gets a distinct
                // session id. LoginTime uses local time.
                CreatedSession.SessionId = Guid.NewGuid();
                CreatedSession.LoginTime = DateTime.Now;
                CreatedSession.DeviceName = this.DeviceName;
                if (isService)
                    CreatedSession.IsService = true;


                uprInterRolaUzytkowniks rolesIds = user.InterRolaUzytkowniks;

                // Role ids are joined with commas for the IN clause, for example roles 3 and 7
                // give "3,7" and the criteria "IdRoli in (3,7)".
                StringBuilder idsRol =   new StringBuilder();

                // This guard avoids an empty IN list. A user with no roles keeps
                // DostepyRolUzytkownika, FunkcjonalnosciRolUzytkownika and ZestawyDanych null.
                if (rolesIds.Count > 0)
                {
                    foreach (uprInterRolaUzytkownik id in rolesIds)
                    {
                        if (idsRol.Length > 0)
                            idsRol.Append(",");
                        idsRol.Append(id.IdRoli);
                    }

                    #region pobranie dostepów do funkcjonalności i wartości konektstowych
                    DostepyRolUzytkownika = uprDostepRolis.Get(new SqlQueryCriteria(string.Format("IdRoli in ({0})",idsRol.ToString())));
                    FunkcjonalnosciRolUzytkownika = uprFunkcjonalnoscRolis.Get(new SqlQueryCriteria(string.Format("IdRoli in ({0})",idsRol.ToString())));
                    #endregion

                    #region Pobranie ZestawuDanych
                    // All data sets are loaded, not only those tied to the user's roles, and each
                    // set's value collection is read in the loop.
                    ZestawyDanych = uprZestawDanychs.Get();
                    foreach (uprZestawDanych zd in ZestawyDanych)
                    {
                        uprWartoscZestawuDanychs wzd = zd.uprWartoscZestawuDanychs;

                    }
                    #endregion
                }
                    // These lookups run for every successful Login, whether or not the user has
                    // any roles.
                    Konteksty = uprKonteksts.Get();
                    Funkcjonalnosci = depFunkcjonalnoscs.Get();
                    Akcje = uprAkcjas.Get();
                    Wlasciwosci = uprWlasciwoscKontekstus.Get();
                    Icas = uprInterKontekstAkcjas.Get();
                #endregion
            }
        }
        #endregion
        #endregion
    }

    #endregion




}
