using System;
using System.Linq;
using Csla;

namespace SELTENIX.ERP.Uprawnienia.BO
{
    /// <summary>
    /// Checks on the server whether another role already has the given name.
    /// </summary>
    [Serializable]
    public class UnikalnaRolaCommand : CommandBase
    {
        private readonly string nazwa;
        private readonly int idRoli;

        public bool CzyZdublowany { get; private set; }

        public UnikalnaRolaCommand(string nazwa, int idRoli)
        {
            this.nazwa = nazwa;
            this.idRoli = idRoli;
        }

        protected override void DataPortal_Execute()
        {
            using (var ctx = ConstantsBusinessEntities.NewLinqDataContext())
                CzyZdublowany = ctx.ExecuteQuery<int>("select count(*) from [dbo].[uprRola] where Nazwa = {0} and IdRoli <> {1}", nazwa, idRoli).Single() > 0;
        }
    }
}
