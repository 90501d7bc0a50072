using SELTENIX.Core.Interfaces.Schema;

namespace SELTENIX.ERP.EDI.BO.Schemas
{
    /// <summary>
    /// A pair of related columns of a link between two of the module's views.
    /// </summary>
    public class RelationshipDetail : IRelationshipDetail
    {
        public IColumn Column { get; set; }
        public IColumn ColumnRelated { get; set; }
    }
}
