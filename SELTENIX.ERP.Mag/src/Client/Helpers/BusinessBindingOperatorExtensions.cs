using SELTENIX.Core.Controls.AutoComplete;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.Mag.Client
{
    public static class BusinessBindingOperatorExtensions
    {
        /// <summary>Hands the lookup the values of the object's properties, each under its name.</summary>
        public static void SetValuesToBusinessBindingOperator(this object obiekt, BusinessBindingOperator bindingOperator)
        {
            var accessor = obiekt.GetPropertyValueAccessor();
            foreach (var property in accessor.Properties)
                bindingOperator.SetValue(property.Name, property.GetValue(obiekt));
        }
    }
}
