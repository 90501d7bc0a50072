/*
 * A LINQ to SQL data context that declares no tables, opened from a connection string or an
 * existing IDbConnection.
 */
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Linq.Expressions;

#pragma warning disable 1591

namespace SELTENIX.ERP.PDC.DAL.DAL
{
	internal class DaLinqDataContext : global::System.Data.Linq.DataContext
	{
		/// <summary>
		/// One static attribute mapping, shared by every instance whose constructor takes no
		/// mapping source, so the metadata is built only once.
		/// </summary>
		private static MappingSource mappingSource = new AttributeMappingSource();

		public DaLinqDataContext(string connection) :
				base(connection, DaLinqDataContext.mappingSource)
		{
		}

		public DaLinqDataContext(IDbConnection connection) :
				base(connection, DaLinqDataContext.mappingSource)
		{
		}

		/// <summary>
		/// A mapping source passed here replaces the shared attribute mapping.
		/// </summary>
		public DaLinqDataContext(string connection, MappingSource mappingSource) :
				base(connection, mappingSource)
		{
		}

		public DaLinqDataContext(IDbConnection connection, MappingSource mappingSource) :
				base(connection, mappingSource)
		{
		}
	}
}
#pragma warning restore 1591
