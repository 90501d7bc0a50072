using System.Windows.Forms;

namespace KonfiguratorSerweraAplikacji.InstallerLogic
{
    /// <summary>
    /// Wygląd okna konfiguratora wspólny dla jego ekranów.
    /// </summary>
    public static class Common
    {
        public enum Background
        {
            /// <summary>Tło bez obrazu.</summary>
            Empty
        }

        public static void SetBackStyle(Background background, Form form)
        {
            if (background == Background.Empty)
                form.BackgroundImage = null;
        }
    }
}
