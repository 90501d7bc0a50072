/*
 * Declares a business element with a uid that can take a list of child elements.
 */
using Csla;
using System.Collections.Generic;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Konfiguracje.BO.Schemas;

namespace SELTENIX.ERP.Konfiguracje.BO
{
  public interface IEdytowany : IBusinessElement, IUid
  {
    void AddChilds(IList<IBusinessElement> items);
  }
}
