using System;
using System.Collections.Generic;

namespace SELTENIX.Core.Interfaces.Schema
{
    /// <summary>
    /// A column of a data base view.
    /// </summary>
    public partial interface IColumn
    {
        string Name { get; }
    }

    /// <summary>
    /// A data base view and the class that maps it.
    /// </summary>
    public partial interface ITable
    {
        IDictionary<string, IColumn> ColumnsDictionary { get; }
    }

    /// <summary>
    /// A link between two data base views.
    /// </summary>
    public partial interface IRelationship
    {
    }

    /// <summary>
    /// A pair of related columns of a link between two views.
    /// </summary>
    public partial interface IRelationshipDetail
    {
    }

    /// <summary>
    /// A data base view (the modules' schemas build their tables from these).
    /// </summary>
    public partial class Table : ITable
    {
        public string Name { get; set; }
        public Type ClassType { get; set; }
        public IList<IColumn> Columns { get; set; }
        public IDictionary<string, IColumn> ColumnsDictionary { get; set; }
        public IList<IRelationship> Details { get; set; }
        public IList<IRelationship> Masters { get; set; }
    }

    /// <summary>
    /// A column of a data base view.
    /// </summary>
    public partial class Column : IColumn
    {
        public string Name { get; set; }
        public Type ColumnType { get; set; }
    }

    /// <summary>
    /// A link from a data base view to a related one.
    /// </summary>
    public partial class Relationship : IRelationship
    {
        public string Name { get; set; }
        public string PropertyName { get; set; }
        public ITable TableRelated { get; set; }
        public IList<IRelationshipDetail> RelationshipDetails { get; set; }
    }
}
