namespace SELTENIX.Core.Interfaces
{
    public static partial class Ops
    {
        /// <summary>Łańcuchy połączeń programu po nazwie (z <see cref="ConnectionsProvider"/>).</summary>
        public partial class ConnectionStrings
        {
            public static readonly ConnectionStrings Instance = new ConnectionStrings();

            private ConnectionStrings()
            {
            }

            public string GetString(string name)
            {
                return ConnectionsProvider.GetConnectionString(name);
            }
        }
    }
}
