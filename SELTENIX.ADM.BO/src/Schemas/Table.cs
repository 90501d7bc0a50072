using System;
using System.Collections.Generic;
using SELTENIX.Core.Interfaces.Schema;

namespace SELTENIX.ADM.BO.Schemas
{
    /// <summary>
    /// Represents a data base view
    /// </summary>
    public class Table : ITable
    {
        /// <summary>
        /// No field is initialised, so Name, ClassType and all three collections stay null until a
        /// caller assigns them.
        /// </summary>
        private string _Name;
        private Type _ClassType;

        /// <summary>
        /// Columns and ColumnsDictionary are assigned separately, and nothing here keeps them in
        /// step, so whoever fills one must fill the other.
        /// </summary>
        private IList<IColumn> _Columns;
        public IDictionary<string, IColumn> _ColumnsDictionary;

        /// <summary>
        /// Details and Masters are separate lists, so a link between two views must be added to
        /// both tables if each is to see the other.
        /// </summary>
        private IList<IRelationship> _Details;
        private IList<IRelationship> _Masters;
        
        /// <summary>
        /// Name of the data base view
        /// </summary>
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
        /// System class type
        /// </summary>
        public Type ClassType
        {
          get
          {
            return _ClassType;
          }
          set
          {
            _ClassType = value;
          }
        }
        /// <summary>
        /// List of columns in the data base view
        /// </summary>
        public IList<IColumn> Columns
        {
          get
          {
            return _Columns;
          }
          set
          {
            _Columns = value;
          }
        }
        /// <summary>
        /// Dictionary with the columns in the data base view
        /// </summary>
        public IDictionary<string, IColumn> ColumnsDictionary
        {
          get
          {
            return _ColumnsDictionary;
          }
          // The setter keeps the caller's dictionary rather than a copy, so later changes to it
          // show through this table.
          set
          {
            _ColumnsDictionary = value;
          }
        }
        /// <summary>
        /// List of the child tables. Represents the "parent" relationship type
        /// </summary>
        public IList<IRelationship> Details
        {
          get
          {
            return _Details;
          }
          set
          {
            _Details = value;
          }
        }
        /// <summary>
        /// List of the parent tables. Represents the "child" relationship type
        /// </summary>
        public IList<IRelationship> Masters
        {
          get
          {
            return _Masters;
          }
          set
          {
            _Masters = value;
          }
        }
    }
}
