/*
 * Holds a column's name and System.Type as plain settable values with no validation, so either
 * stays null until a caller assigns it.
 */
using System;
using SELTENIX.Core.Interfaces.Schema;

namespace SELTENIX.ADM.BO.Schemas
{
    /// <summary>
    /// Represents a column in a data base view
    /// </summary>
    public class Column : IColumn
    {
        private string _Name;
        private Type _ColumnType;

        public string Name
        {
          get
          {
            return _Name;
          }
          set
          {
            _Name = value;
          }
        }
        /// <summary>
        /// Stored exactly as assigned; nothing here checks it against Name.
        /// </summary>
        public Type ColumnType
        {
          get
          {
            return _ColumnType;
          }
          set
          {
            _ColumnType = value;
          }
        }
    }
}
