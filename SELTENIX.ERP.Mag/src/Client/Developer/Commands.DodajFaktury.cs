/*
 * Provides a developer command that adds 100 purchase invoices and then 100 sale invoices on the
 * calling thread. Each invoice comes from the parameterless DodajFaktureZakupu or
 * DodajFaktureSprzedazy, which load contractor 1 and product 1 on every call. The command
 * completes only after all 200 invoices are saved; an exception stops the run before Completed.
 */
using System.Windows.Forms;
using SELTENIX.ERP.Mag.BO.Procedures;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Interfaces;
using SELTENIX.Core.Client.UiTargets;
using SELTENIX.Core.Client.Business.Scopes;
using Csla;
using SELTENIX.ERP.PDC.Interfaces;

namespace SELTENIX.ERP.Mag.Client.Developer
{
    using System.Windows.Forms;
    using SELTENIX.ERP.Mag.BO.Procedures;
    using SELTENIX.Core.Client.Interfaces;
    using SELTENIX.Core.Client.UiTargets;
    using SELTENIX.Core.Interfaces;
    using SELTENIX.Core.Client.Business.Scopes;
    using Csla;
    using SELTENIX.ERP.PDC.Interfaces;

    public partial class Commands
    {
        [GinaCommand(RootKey = "Developer", IsDeveloper = true, CategoryKey = "TestyAdama")]
        public void cmdDodajFaktury(CommandExecutionContext cec)
        {
            Dodaj100FakturZakupu();
            Dodaj100FakturSprzedazy();
            cec.Completed();
        }

        void Dodaj100FakturZakupu()
        {
            for (int i = 0; i < 100; i++)
            {
                DodajFaktureZakupu();
            }
        }

        void Dodaj100FakturSprzedazy()
        {
            for (int i = 0; i < 100; i++)
            {
                DodajFaktureSprzedazy();
            }
        }
    }
}
