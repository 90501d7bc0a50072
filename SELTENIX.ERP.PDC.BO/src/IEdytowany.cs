/*
 * Declares an interface for business elements with a uid that accept a list of child business
 * elements.
 */
namespace SELTENIX.ERP.PDC.BO
{
    using System.Collections.Generic;
    using SELTENIX.Core.Interfaces;

    /// <summary>
    /// Interfejs repezentujący edytawany obiekt
    /// </summary>
    public interface IEdytowany : IBusinessElement, IUid
    {
        void AddChilds(IList<IBusinessElement> items);
    }
}
