using SELTENIX.Core.Interfaces.Schema;

namespace SELTENIX.ADM.BO.Schemas
{
    public class RelationshipDetail : IRelationshipDetail
    {
        #region private fields
		private IColumn _Column; 
		private IColumn _ColumnRelated; 
	
        #endregion
        #region public properties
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
		#endregion
	}
}
