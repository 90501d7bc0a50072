/*
 * Constant names of every intDefinicja property (five columns and three child lists), so code can
 * refer to properties by name without repeating string literals. FetchAsNew_Generated checks its
 * properties filter against these names to decide which columns to copy.
 */
using System.ComponentModel.DataAnnotations;
using System.Linq.Expressions;
using System.Data.Linq;
using Csla.Validation;
using SELTENIX.Core.Interfaces;
using SELTENIX.Core.Interfaces.Schema;

namespace SELTENIX.ERP.Int.BO
{
    public partial class intDefinicja
    {
        #region UIPropertiesToObfuscate
        public static class PropertyNames
        {
            public const string IdDefinicji = "IdDefinicji";
            public const string Nazwa = "Nazwa";
            public const string Typ = "Typ";
            public const string CzyAktywna = "CzyAktywna";
            public const string Opis = "Opis";
            /// <summary>
            /// The child list names are listed too, although FetchAsNew_Generated only looks up the
            /// four column names.
            /// </summary>
            public const string intMapowaniePlatnoscis = "intMapowaniePlatnoscis";
            public const string intMapowanieStatusows = "intMapowanieStatusows";
            public const string intPozycjaDefinicjis = "intPozycjaDefinicjis";
        }
        #endregion UIPropertiesToObfuscate
        #region TextForeignsEmpty
        #endregion 
        #region Autocompletion
        #endregion Autocompletion
        
        #region ToolTips
        #endregion ToolTips
    }
}
