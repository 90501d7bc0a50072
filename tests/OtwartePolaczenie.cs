namespace Tests
{
    /// <summary>An always open connection to no server: the data context reads rows from a given reader.</summary>
    class OtwartePolaczenie : System.Data.Common.DbConnection
    {
        public override string ConnectionString { get { return ""; } set { } }
        public override string Database { get { return ""; } }
        public override string DataSource { get { return ""; } }
        public override string ServerVersion { get { return "10.00.1600"; } }
        public override System.Data.ConnectionState State { get { return System.Data.ConnectionState.Open; } }
        public override void ChangeDatabase(string databaseName) { }
        public override void Close() { }
        public override void Open() { }
        protected override System.Data.Common.DbTransaction BeginDbTransaction(System.Data.IsolationLevel isolationLevel) { return null; }
        protected override System.Data.Common.DbCommand CreateDbCommand() { return new System.Data.SqlClient.SqlCommand(); }
    }
}
