/*
 * Internal LINQ to SQL context whose constructors take either a connection string or an open
 * IDbConnection, optionally with a custom mapping source.
 */
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data.Common;
using System.Linq.Expressions;

namespace SELTENIX.ERP.EDI.BO.DAL.DAL
{
	internal class DaLinqDataContext : System.Data.Linq.DataContext
	{
		
		/// <summary>
		/// A static, shared attribute-based mapping source, used by the two-argument-less overloads
		/// so mapping metadata is built once.
		/// </summary>
		private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();
		public DaLinqDataContext(string connection) : 
				base(connection, mappingSource)
		{
		}
		
		public DaLinqDataContext(System.Data.IDbConnection connection) : 
				base(connection, mappingSource)
		{
		}
		
		public DaLinqDataContext(string connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
		}
		
		public DaLinqDataContext(System.Data.IDbConnection connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
		}
	}
}
