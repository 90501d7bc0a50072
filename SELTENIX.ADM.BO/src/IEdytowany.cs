/*
 * Declares an interface that joins IBusinessElement and IUid and adds a method that accepts a list
 * of business elements.
 */
using SELTENIX.ADM.BO;
using Csla;
using System.Collections;
using System.Collections.Generic;
using SELTENIX.Core.Interfaces;


namespace SELTENIX.ADM.BO
{
    public interface IEdytowany : SELTENIX.Core.Interfaces.IBusinessElement, SELTENIX.Core.Interfaces.IUid
    {
        void AddChilds(IList<SELTENIX.Core.Interfaces.IBusinessElement> items);
    }
}
