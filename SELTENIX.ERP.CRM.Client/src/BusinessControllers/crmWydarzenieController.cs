/*
 * Business controller for crmWydarzenie objects; its current-change override adds nothing and only
 * runs the base controller's handling.
 */
#region Namespaces

using SELTENIX.ERP.CRM.BO;
using SELTENIX.Core.Client.Business.Interfaces;

#endregion

namespace SELTENIX.ERP.CRM.Client.BusinessControllers
{
  public class crmWydarzenieController : BusinessController<crmWydarzenie>
  {
    #region Overrides

    protected override void CurrentChanged()
    {
      base.CurrentChanged();
    }

    #endregion
  }
}
