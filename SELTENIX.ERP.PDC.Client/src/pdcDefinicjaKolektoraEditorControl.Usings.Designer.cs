using SELTENIX.Core.Controls.AutoComplete;
using SELTENIX.Core.Interfaces;
 
namespace SELTENIX.ERP.PDC.Client
{
    partial class pdcDefinicjaKolektoraEditorControl
    {
    }
}
