namespace SELTENIX.Core.Interfaces
{
    public static partial class Ops
    {
        /// <summary>Usługa logowania i uprawnień, którą ustawia program (moduł uprawnień); bez niej logowanie nie przejdzie.</summary>
        public static IPermissions Permissions { get; set; }
    }
}
