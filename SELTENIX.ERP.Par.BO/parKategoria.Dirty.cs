using System.Linq;

namespace SELTENIX.ERP.Par.BO
{
    public partial class parKategoria
    {
        /// <summary>
        /// Oznacza kategorię jako zmienioną, gdy zmieniono któryś z jej parametrów (własnych albo dziedziczonych),
        /// tak by ich wartości zapisały się z rekordem.
        /// </summary>
        public void SprawdzCzyDirty()
        {
            if (parParametrs.Concat(ParametryDziedziczone).Any(p => p.IsDirty))
                MarkDirty();
        }
    }
}
