using System.Windows.Forms;

namespace SELTENIX.Core.Client.Interfaces
{
    /// <summary>Okna wyboru plików aplikacji.</summary>
    public static partial class DialogOps
    {
        public static SaveFileDialog CreateSaveFileDialog()
        {
            return new SaveFileDialog { RestoreDirectory = true };
        }

        public static OpenFileDialog CreateOpenFileDialog()
        {
            return new OpenFileDialog { RestoreDirectory = true };
        }
    }
}
