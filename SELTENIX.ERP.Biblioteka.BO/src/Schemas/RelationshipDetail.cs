using SELTENIX.Core.Interfaces.Schema;

namespace SELTENIX.ERP.Biblioteka.BO.Schemas
{
    /// <summary>
    /// One column pairing of a relationship (the module pattern of the other modules' RelationshipDetail).
    /// </summary>
    public class RelationshipDetail : IRelationshipDetail
    {
        public IColumn Column { get; set; }

        public IColumn ColumnRelated { get; set; }
    }
}
