using System;
using System.Linq;
using Csla;

namespace SELTENIX.ERP.Uprawnienia.BO
{
    /// <summary>
    /// Checks on the server whether another user already has the given name, or the given login
    /// (the one that is not null is checked).
    /// </summary>
    [Serializable]
    public class UnikalnyUzytkownikCommand : CommandBase
    {
        private readonly string nazwa;
        private readonly string login;
        private readonly long idUzytkownika;

        public bool CzyZdublowany { get; private set; }

        public UnikalnyUzytkownikCommand(string nazwa, string login, long idUzytkownika)
        {
            this.nazwa = nazwa;
            this.login = login;
            this.idUzytkownika = idUzytkownika;
        }

        protected override void DataPortal_Execute()
        {
            using (var ctx = ConstantsBusinessEntities.NewLinqDataContext())
                CzyZdublowany = ctx.ExecuteQuery<int>(nazwa != null
                    ? "select count(*) from [dbo].[uprUzytkownik] where Nazwa = {0} and IdUzytkownika <> {1}"
                    : "select count(*) from [dbo].[uprUzytkownik] where Login = {0} and IdUzytkownika <> {1}",
                    nazwa ?? login, idUzytkownika).Single() > 0;
        }
    }
}
