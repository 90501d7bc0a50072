/*
 * Describes one SourceRow field: its name, display name and type, how text is assigned to a row,
 * and how the row's value is formatted back.
 */
using System;

namespace SELTENIX.ERP.PDC.Interfaces.Custom
{
    public interface IDataCollectorFieldProvider
    {
        string Name { get; }
        string DisplayName { get; }
        Type FieldType { get; }
        void AssignValue(SourceRow row, string value);
        string FormatField(FieldConfiguration fc, DataStructure structure, SourceRow row);
    }
}
