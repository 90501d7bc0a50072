using System;

namespace SELTENIX.Core.Client.Services
{
    public partial class UiService
    {
        public System.Drawing.Icon GetFlexIcon(string name, int size)
        {
            var path = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Images", name + ".ico");
            return System.IO.File.Exists(path) ? new System.Drawing.Icon(path, size, size) : null;
        }
    }
}
