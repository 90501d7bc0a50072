using System;
using System.Drawing;
using System.Windows.Forms;

namespace SELTENIX.Core.Client.Helpers
{
    /// <summary>
    /// Skalowanie rozmiarów i obrazków do ustawienia DPI ekranu (96 DPI = 100%).
    /// </summary>
    public static partial class UiHelper
    {
        private static int? scale;

        /// <summary>Czcionka powiększona o <paramref name="modifier"/> punktów (najmniej 1 pt).</summary>
        public static Font MakeFont(Font font, float modifier)
        {
            return new Font(font.FontFamily, Math.Max(1f, font.SizeInPoints + modifier), font.Style, GraphicsUnit.Point);
        }

        /// <summary>Skala ekranu w procentach (100 przy 96 DPI).</summary>
        public static int GetScale()
        {
            if (scale == null)
                using (var g = Graphics.FromHwnd(IntPtr.Zero))
                    scale = (int)Math.Round(g.DpiX * 100 / 96f);
            return scale.Value;
        }

        public static int ScaleSize(int size)
        {
            return (int)Math.Round(size * GetScale() / 100f);
        }

        /// <summary>Rozmiar przy 96 DPI odpowiadający rozmiarowi na ekranie (odwrotność <see cref="ScaleSize"/>).</summary>
        public static int ReverseScaleSize(int size)
        {
            return (int)Math.Round(size * 100f / GetScale());
        }

        /// <summary>Łańcuch aktywnych kontrolek okna: od jego ActiveControl w głąb kontenerów.</summary>
        public static System.Collections.Generic.List<Control> GetActiveControls(Form form)
        {
            var list = new System.Collections.Generic.List<Control>();
            Control active = form.ActiveControl;
            while (active != null)
            {
                list.Add(active);
                var container = active as ContainerControl;
                active = container == null ? null : container.ActiveControl;
            }
            return list;
        }

        /// <summary>Rozmiar obrazka (ikony) po skalowaniu.</summary>
        public static int ScaleImage(int size)
        {
            return ScaleSize(size);
        }

        /// <summary>Całkowita krotność obrazków (1 przy 96 DPI, 2 przy 192 DPI).</summary>
        public static int GetImagesScaleFactor()
        {
            return Math.Max(1, (int)Math.Round(GetScale() / 100f));
        }
    }

    /// <summary>Kursor oczekiwania w całej aplikacji.</summary>
    public static partial class WaitCursor
    {
        public static bool Enabled
        {
            get { return Application.UseWaitCursor; }
            set { Application.UseWaitCursor = value; }
        }
    }
}
