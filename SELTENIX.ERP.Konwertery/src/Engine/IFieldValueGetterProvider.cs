/*
 * Returns a named field's value from a data source, typed by T.
 */
namespace SELTENIX.ERP.Konwertery.Engine
{
    public interface IFieldValueGetterProvider
    {
		object GetValue<T>(object dataSource, string fieldName);
    }
}
