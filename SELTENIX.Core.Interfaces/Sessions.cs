using System;
using System.Configuration;

namespace SELTENIX.Core.Interfaces
{
    /// <summary>Użytkownik sesji.</summary>
    public partial interface IUser
    {
        string UserId { get; }
        string UserLogin { get; }
        string UserName { get; set; }
    }

    /// <summary>Sesja pracy użytkownika.</summary>
    public partial interface ISession
    {
        Guid SessionId { get; }
        IUser User { get; }
        string UserId { get; }
        int UserIdInt { get; }
        string DeviceName { get; }
        bool IsService { get; }
        ExtraClientProperties ExtraClientProperties { get; }
    }

    /// <summary>Dodatkowe uprawnienia klienta w sesji.</summary>
    public partial class ExtraClientProperties
    {
        /// <summary>Klient może czytać dane wprost z bazy (bez serwera aplikacji).</summary>
        public bool AllowDirectRead { get; set; }
    }

    public partial class StandardUser : IUser
    {
        public string UserId { get; set; }
        public string UserLogin { get; set; }
        public string UserName { get; set; }
    }

    public partial class StandardSession : ISession
    {
        public Guid SessionId { get; set; }
        public IUser User { get; set; }
        public string DeviceName { get; set; }
        public bool IsService { get; set; }
        public DateTime LoginTime { get; set; }
        public ExtraClientProperties ExtraClientProperties { get; set; } = new ExtraClientProperties();

        public string UserId
        {
            get { return User == null ? null : User.UserId; }
        }

        public int UserIdInt
        {
            get { return int.Parse(UserId); }
        }
    }

    /// <summary>Bieżąca sesja (ustawia ją logowanie).</summary>
    public static partial class Sessions
    {
        public static ISession Current { get; set; }
    }

    public static partial class Ops
    {
        /// <summary>Bieżąca sesja.</summary>
        public static ISession CurrentSession
        {
            get { return Sessions.Current; }
        }

        /// <summary>
        /// Obsługa błędu, którego nie przejęło żadne wywołanie zwrotne (<see cref="Extenders.Process"/>);
        /// ustawia ją program (klient pokazuje błąd).
        /// </summary>
        public static Action<Exception> ErrorProcessor { get; set; }

        /// <summary>Łańcuchy połączeń z ustawień programu (connectionStrings, a gdy brak - appSettings).</summary>
        public static partial class ConnectionsProvider
        {
            public static string GetConnectionString(string name)
            {
                var p = Ops.GetService<IConnectionsProvider>();
                if (p != null) return p.GetConnectionString(name);
                var cs = ConfigurationManager.ConnectionStrings[name];
                return cs != null ? cs.ConnectionString : ConfigurationManager.AppSettings[name];
            }

            /// <summary>Łańcuch do danego celu (ustawienie "nazwa.cel"), a gdy go brak - łańcuch o nazwie.</summary>
            public static string GetConnectionString(string name, string purpose)
            {
                var p = Ops.GetService<IConnectionsProvider>();
                if (p != null) return p.GetConnectionString(name, purpose);
                return GetConnectionString(name + "." + purpose) ?? GetConnectionString(name);
            }
        }
    }

    public static partial class Extenders
    {
        /// <summary>
        /// Przekazuje błąd wyniku (właściwość Error) do <see cref="Ops.ErrorProcessor"/>;
        /// bez niej błąd jest rzucany.
        /// </summary>
        public static void Process(this EventArgs e)
        {
            var args = e as AsyncArgs;
            Exception error = args != null ? args.Error : null;
            if (args == null && e != null)
            {
                var property = e.GetType().GetProperty("Error");
                if (property != null) error = property.GetValue(e, null) as Exception;
            }
            if (error == null) return;
            if (Ops.ErrorProcessor != null) Ops.ErrorProcessor(error);
            else throw error;
        }

        /// <summary>Pokazuje błąd wyniku (<see cref="Process"/>), jeśli jest; true, gdy był błąd.</summary>
        public static bool WhenErrorThenShow<T>(this Csla.DataPortalResult<T> e)
        {
            if (e.Error == null) return false;
            e.Process();
            return true;
        }
    }
}
