/*
 * Contract for a business element with a uid that accepts child elements.
 */
using System.Collections.Generic;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.Sta.BO
{
    public interface IEdytowany : IBusinessElement, IUid
    {
        void AddChilds(IList<IBusinessElement> items);
    } 
}
