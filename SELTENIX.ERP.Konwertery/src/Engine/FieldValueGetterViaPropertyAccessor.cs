/*
 * Reads a named value through the PropertyAccessor passed as the data source and returns it as is,
 * with no DBNull mapping; a source of any other type makes the as-cast yield null.
 */
using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.Konwertery.Engine
{
    public class FieldValueGetterViaPropertyAccessor : IFieldValueGetterProvider
    {
        public object GetValue<T>(object dataSource,string fieldName)
        {
            PropertyAccessor accessor = dataSource as PropertyAccessor;
            return accessor[fieldName];
        }
    }
}
