using SELTENIX.ERP.Uprawnienia.Interfaces;
using SELTENIX.Core.Interfaces;


namespace SELTENIX.ERP.Uprawnienia.BO.Simple
{
    public partial class uprUprawnienieSimple
    {
    }
}
