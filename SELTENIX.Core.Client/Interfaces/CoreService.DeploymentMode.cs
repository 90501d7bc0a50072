namespace SELTENIX.Core.Client.Interfaces
{
    public partial interface ICoreService
    {
        /// <summary>Program działa we wdrożeniu (elementy oznaczone "Deployment" są widoczne).</summary>
        bool IsDeploymentMode { get; }
    }

    public partial class GinaCoreService
    {
        public bool IsDeploymentMode { get; set; }
    }
}
