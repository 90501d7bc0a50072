using System.Data.Linq;

namespace SELTENIX.ERP.Biblioteka.BO.DAL.DAL
{
    internal class DaLinqDataContext : DataContext
    {
        private static System.Data.Linq.Mapping.MappingSource mappingSource = new System.Data.Linq.Mapping.AttributeMappingSource();

        public DaLinqDataContext(string connection) 
            : base(connection, mappingSource)
        {
        }

        public DaLinqDataContext(System.Data.IDbConnection connection) 
            : base(connection, mappingSource)
        {
        }

        public DaLinqDataContext(string connection, System.Data.Linq.Mapping.MappingSource mappingSource) 
            :base (connection, mappingSource)
        {
        }

        public DaLinqDataContext(System.Data.IDbConnection connection, System.Data.Linq.Mapping.MappingSource mappingSource) 
            : base(connection, mappingSource)
        {
        }
    }

}
