/*
 * Extension methods that read a DataRow column and turn database nulls into C# null, so callers
 * can use a plain null check.
 */
using System;
using System.Linq;
using System.Data;

namespace SELTENIX.ERP.CRM.BO.Procedures
{
    public static class DataRowExtensions
    {
        public static object Get(this DataRow dr, string columnName)
        {
            // A column the table lacks yields null here instead of throwing.
            if (dr.Table.Columns.Contains(columnName))
            {
                var colValue = dr[columnName];
                if (colValue == null)
                    return null;

                if (colValue is System.DBNull)
                    return null;

                return colValue;
            }
            return null;
        }

        public static byte[] GetArray(this DataRow dr, string columnName)
        {
            // Unlike Get, this indexes the column directly, so a missing column throws, and a
            // value that is not a byte array fails the cast.
            var colValue = dr[columnName];
            if (colValue == null)
                return null;

            if (colValue is System.DBNull)
                return null;

            return (byte[])colValue;
        }
    }
}
