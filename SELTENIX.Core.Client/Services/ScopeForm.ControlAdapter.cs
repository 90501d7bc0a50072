using System.Windows.Forms;
using SELTENIX.Core.Client.Interfaces;

namespace SELTENIX.Core.Client.Services
{
    public partial class ScopeForm
    {
        /// <summary>To okno nie zakłada adapterów elementów systemowych dla kontrolek widoku.</summary>
        public ISystemElementAdapter GetControlAdapter(Control ctrl)
        {
            return null;
        }
    }
}
