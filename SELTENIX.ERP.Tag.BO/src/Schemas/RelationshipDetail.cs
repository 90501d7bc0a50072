/*
 * Holds one column pair of a relationship: Column belongs to the table that owns the relationship,
 * and ColumnRelated belongs to its TableRelated. Both are plain settable references.
 */
using SELTENIX.Core.Interfaces.Schema;

namespace SELTENIX.ERP.Tag.BO.Schemas
{
    public class RelationshipDetail : IRelationshipDetail
    {
        #region IRelationshipDetail Members

        private IColumn _Column;

        public IColumn Column
        {
            get { return _Column; }
            set { _Column = value; }
        }

        private IColumn _ColumnRelated;

        public IColumn ColumnRelated
        {
            get { return _ColumnRelated; }
            set { _ColumnRelated = value; }
        }

        #endregion
    }
}
