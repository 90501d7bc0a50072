/*
 * Converter whose data source is read as SQL Server parameters. The property casts DataSource, so
 * a source of another type throws.
 */
using System.Data.Sql;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.Konwertery.Optima
{
    public class ConverterFromOptima : ConverterBase
    {
        public ConverterFromOptima()
            : base()
        {
        }

        public SqlDataSourceParameters SqlServerParameters
        {
            get { return (SqlDataSourceParameters)this.DataSource; }
        }
    }
}
