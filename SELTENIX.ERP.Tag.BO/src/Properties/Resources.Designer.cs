namespace SELTENIX.ERP.Tag.BO.Properties
{
    /// <summary>
    /// Strongly typed access to the module's Resources.resx.
    /// </summary>
    internal class Resources
    {
        private static System.Resources.ResourceManager resourceMan;

        internal static System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                    resourceMan = new System.Resources.ResourceManager("SELTENIX.ERP.Tag.BO.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }

        /// <summary>
        /// Text of the error given when a call needs an authenticated user.
        /// </summary>
        internal static string UserNotAuthenticatedException
        {
            get { return ResourceManager.GetString("UserNotAuthenticatedException"); }
        }
    }
}
