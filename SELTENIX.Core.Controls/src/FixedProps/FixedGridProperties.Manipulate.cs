using System;

namespace SELTENIX.Core.Controls.FixedProps
{
    public partial class FixedGridProperties
    {
        /// <summary>Wykonuje zmianę na tym zestawie i zwraca go (do użycia w inicjalizatorach list).</summary>
        public FixedGridProperties Manipulate(Action<FixedGridProperties> manipulate)
        {
            manipulate(this);
            return this;
        }
    }
}
