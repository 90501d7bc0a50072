/*
 * Pairs two columns in a relationship, Column and ColumnRelated, each readable and settable and
 * null until assigned.
 */
using SELTENIX.Core.Interfaces.Schema;
namespace SELTENIX.ERP.Int.BO.Schemas
{
    public class RelationshipDetail : IRelationshipDetail
    {
        IColumn _Column;
        IColumn _ColumnRelated;
        public IColumn Column
        {
            get { return _Column; }
            set { _Column = value; }
        }

        public IColumn ColumnRelated
        {
            get { return _ColumnRelated; }
            set { _ColumnRelated = value; }
        }
    }
}
