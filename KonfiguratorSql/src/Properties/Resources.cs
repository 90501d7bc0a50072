using System.Drawing;

namespace KonfiguratorSql.Properties
{
    /// <summary>
    /// Zasoby programu. Obrazu logo nie ma w repozytorium: w jego miejscu jest pusty obraz.
    /// </summary>
    internal static class Resources
    {
        internal static Bitmap logo_seltenix_master_01
        {
            get { return new Bitmap(1, 1); }
        }
    }
}
