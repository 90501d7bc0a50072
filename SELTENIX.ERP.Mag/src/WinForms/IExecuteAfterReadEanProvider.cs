/*
 * Lets a view make the object found by an EAN read its current object.
 */
using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.Mag.WinForms
{
    public interface IExecuteAfterReadEanProvider
    {
        void SetCurrentAfterReadEan(object newCurrent);
    }
}
