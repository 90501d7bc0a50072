using System.Collections.Generic;

namespace SELTENIX.Core.Interfaces.Schema
{
    public partial interface ITable
    {
        string Name { get; }
        IList<IColumn> Columns { get; }
        IList<IRelationship> Details { get; }
        IList<IRelationship> Masters { get; }
    }

    public partial interface IRelationship
    {
        string PropertyName { get; }
        ITable TableRelated { get; }
    }
}
