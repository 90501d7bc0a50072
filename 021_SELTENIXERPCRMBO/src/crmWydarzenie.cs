using System;
using Csla;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.CRM.Interfaces;

namespace SELTENIX.ERP.CRM.BO
{
    [Serializable]
    public class crmWydarzenie : BOBase<crmWydarzenie>
    {
    }
}
