using System;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;
using SELTENIX.Core.Interfaces.BussinesConversion;

namespace SELTENIX.ERP.Konwertery.Engine
{
    /// <summary>
    /// Reads the fields of one source record (a DataRow, the current row of a SqlDataReader, or
    /// any object through its properties) as the types the mapping asks for, and records a
    /// skipped record in the shared conversion error list.
    /// </summary>
    public class ConvertedFieldAccessor
    {
        private readonly string source;
        private readonly object record;
        private readonly IFieldValueGetterProvider valueGetter;
        private readonly IRecordDescriptionReaderProvider descriptionReader;

        /// <param name="source">Name of the data being converted, shown as the error's element.</param>
        public ConvertedFieldAccessor(IDataConverter converter, string source, object record)
        {
            this.source = source;
            this.record = record;
            if (record is DataRow)
            {
                valueGetter = new FieldValueGetterViaDataRow();
                descriptionReader = new RecordDescriptionReaderViaDataRow();
            }
            else if (record is SqlDataReader)
            {
                valueGetter = new FieldValueGetterViaSqlDataReader();
                descriptionReader = new RecordDescriptionReaderViaSqlDataReader();
            }
            else
            {
                valueGetter = new FieldValueGetterViaPropertyAccessor();
                this.record = new SELTENIX.Core.Interfaces.PropertyAccessor(record);
            }
        }

        /// <summary>
        /// The field's value converted to T; a null field gives null, which a value type T cannot take.
        /// </summary>
        public T GetFieldValue<T>(string fieldName)
        {
            return ConvertValue<T>(valueGetter.GetValue<T>(record, fieldName));
        }

        /// <summary>
        /// The field's value converted to T, or defaultValue when the field is null.
        /// </summary>
        public T GetFieldValueOrDefault<T>(string fieldName, T defaultValue)
        {
            object val = valueGetter.GetValue<T>(record, fieldName);
            if (val == null || val == DBNull.Value)
                return defaultValue;
            return ConvertValue<T>(val);
        }

        /// <summary>
        /// Records the current record as skipped, with its description, in ConversionErrorService.
        /// </summary>
        public void AddError(string description, Exception ex)
        {
            ConversionErrorService.Instance.ErrorList.Add(new ConversionError
            {
                Source = source,
                Description = description,
                Record = descriptionReader == null ? null : descriptionReader.ReadRecordDescription(record),
                ConversionException = ex
            });
        }

        private static T ConvertValue<T>(object val)
        {
            if (val == DBNull.Value) val = null;
            if (val == null || val is T)
                return (T)val;
            Type target = Nullable.GetUnderlyingType(typeof(T)) ?? typeof(T);
            return (T)Convert.ChangeType(val, target, CultureInfo.InvariantCulture);
        }
    }
}
