/*
 * Passes DBF field handling to two strategies supplied through the constructor: building a
 * DataColumn from a field descriptor and a value goes to the column getter, and reading a field's
 * value from a record reader goes to the value getter.
 */
using SELTENIX.Core.Interfaces;
using System.Data;
using System.IO;

namespace SELTENIX.ERP.Konwertery.DbfService
{
  public class DbfOperator
  {
    IDataColumnGetter DataColumnGetter;
    IValueGetter ValueGetter;

    public DataColumn GetDataColumn(DbfFieldDescriptor descriptor, string value)
    {
      return DataColumnGetter.GetDataColumn(descriptor, value);
    }

    public object GetValue(DbfFieldDescriptor descriptor, BinaryReader recordReader)
    {
      return ValueGetter.GetValue(descriptor, recordReader);
    }

    public DbfOperator(IDataColumnGetter dcGetter, IValueGetter valueGetter) 
    {
      DataColumnGetter = dcGetter;
      ValueGetter = valueGetter;
    }
  }
}
