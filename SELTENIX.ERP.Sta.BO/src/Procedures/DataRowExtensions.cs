/*
 * Extension helpers that read a DataRow column and turn database nulls into C# null, so callers
 * get either a value or null.
 */
using System;
using System.Data;
using System.Linq;

namespace SELTENIX.ERP.Sta.BO.Procedures {
    public static class DataRowExtensions {
        public static object Get(this  DataRow dr, string columnName) {
            // Get also returns null when the row's table has no such column, instead of throwing.
            if (dr.Table.Columns.Contains(columnName)) {
                object ret = dr[columnName];
                if (ret == null)
                    return null;
                if (ret is System.DBNull == true)
                    return null;
                return ret;
            } else
                return null;
        }

        /// <summary>
        /// GetArray indexes the column directly, so an unknown column name throws, and a value that
        /// is not a byte[] fails the cast.
        /// </summary>
        public static byte[] GetArray(this  DataRow dr, string columnName) {
            object ret = dr[columnName];
            if (ret == null)
                return null;
            if (ret is System.DBNull == true)
                return null;
            return (byte[])ret;
        }

    }
}
