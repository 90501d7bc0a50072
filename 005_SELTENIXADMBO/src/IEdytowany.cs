using SELTENIX.ADM.BO;
using Csla;
using System.Collections;
using System.Collections.Generic;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.CslaExtensions.DataPortalHook;


namespace SELTENIX.ADM.BO
{
    public interface IEdytowany : SELTENIX.Core.Interfaces.IBusinessElement, SELTENIX.Core.Interfaces.IUid
    {
        void AddChilds(IList<SELTENIX.Core.Interfaces.IBusinessElement> items);
    }
}
