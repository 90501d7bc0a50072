using System.Data;
using System.Data.Common;
using System.IO;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using SELTENIX.CacheDb.Interfaces;

namespace SqliteCache.Tests
{
    [TestClass]
    public class SqliteWrapperTests
    {
        /// <summary>
        /// The cache's own way: a command made without a connection and bound afterwards, values as parameters.
        /// </summary>
        [TestMethod]
        public void CreatesFillsAndReadsCacheTable()
        {
            string file = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".db");
            ICacheDbWrapper w = new SqliteNet40Wrapper.SqliteWrapper();
            using (DbConnection conn = w.CreateConnection("Data Source=" + file))
            {
                conn.Open();
                DbCommand create = w.CreateCommand("create table Repo (Id int, Nazwa text)", null);
                create.Connection = conn;
                create.ExecuteNonQuery();

                DbCommand insert = w.CreateCommand();
                insert.Connection = conn;
                insert.CommandText = "insert into Repo (Id, Nazwa) values (@id, @nazwa)";
                DbParameter id = w.CreateParameter("@id", DbType.Int32);
                DbParameter nazwa = w.CreateParameter("@nazwa", DbType.String);
                insert.Parameters.Add(id);
                insert.Parameters.Add(nazwa);
                id.Value = 7; nazwa.Value = "Towar 7"; insert.ExecuteNonQuery();
                id.Value = 8; nazwa.Value = "Towar 8"; insert.ExecuteNonQuery();

                DbCommand select = w.CreateCommand("select Nazwa from Repo where Id = 8", conn);
                Assert.AreEqual("Towar 8", select.ExecuteScalar());
            }
            File.Delete(file);
        }
    }
}
