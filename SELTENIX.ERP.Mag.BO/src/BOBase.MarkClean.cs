using System;
using Csla;

namespace SELTENIX.ERP.Mag.BO
{
    public abstract partial class BOBase<T>
    {
        /// <summary>Marks the object unchanged (e.g. an address filled from the shop that need not be saved).</summary>
        public new void MarkClean()
        {
            base.MarkClean();
        }

        /// <summary>Marks the object as a child of a list or of another object (saved with its parent).</summary>
        public new void MarkAsChild()
        {
            base.MarkAsChild();
        }

        /// <summary>Runs the object's rules again; true when it is valid.</summary>
        public bool Validate()
        {
            ValidationRules.CheckRules();
            return IsValid;
        }
    }
}
