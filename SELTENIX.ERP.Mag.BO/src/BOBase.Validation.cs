using System;

namespace SELTENIX.ERP.Mag.BO
{
    public abstract partial class BOBase<T>
    {
        /// <summary>Runs the rules of one property (and of those depending on it), so its state shows at once.</summary>
        public void Validate(string propertyName)
        {
            ValidationRules.CheckRules(propertyName);
            OnPropertyChanged(propertyName);
        }
    }
}
