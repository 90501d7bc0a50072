namespace SELTENIX.Core.Interfaces
{
    public static partial class Ops
    {
        /// <summary>How the running program reaches its data.</summary>
        public static ServerTypeEnum ServerType { get; set; }
    }
}
