using System.Collections.Generic;
using SELTENIX.Core.Interfaces.Schema;

namespace SELTENIX.ADM.BO.Schemas
{
    /// <summary>
    /// Represents a database view related to another
    /// </summary>
    public class Relationship : IRelationship
    {
        /// <summary>
        /// Name and PropertyName are separate values, and each stays null until it is assigned.
        /// </summary>
        private string _Name;
        private string _PropertyName;
        private ITable _TableRelated;
        /// <summary>
        /// Each entry pairs a column of this view with a column of TableRelated, so a link over
        /// several columns has several entries.
        /// </summary>
        private IList<IRelationshipDetail> _RelationshipDetails;

        /// <summary>
        /// Name of the relationship.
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
        /// Name of the navigation property in the
        /// data model
        /// </summary>
        public string PropertyName
        {
          get
          {
            return _PropertyName;
          }
          set
          {
            _PropertyName = value;
          }
        }
        /// <summary>
        /// Represents the database view related to another
        /// </summary>
        public ITable TableRelated
        {
          get
          {
            return _TableRelated;
          }
          set
          {
            _TableRelated = value;
          }
        }
        /// <summary>
        /// List of the columns related between the two views
        /// </summary>
        public IList<IRelationshipDetail> RelationshipDetails
        {
          get
          {
            return _RelationshipDetails;
          }
          // The setter keeps the list it is given rather than a copy.
          set
          {
            _RelationshipDetails = value;
          }
        }
    }
}
