#pragma warning disable 1591

namespace SELTENIX.ERP.Konfiguracje.BO.DAL.DAL
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;

	internal class DaLinqDataContext : System.Data.Linq.DataContext
	{
		
		/// <summary>
		/// All contexts built through the first two constructors share this one mapping source. The
		/// last two constructors take the caller's source instead, and their parameter hides this
		/// field.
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
#pragma warning restore 1591
