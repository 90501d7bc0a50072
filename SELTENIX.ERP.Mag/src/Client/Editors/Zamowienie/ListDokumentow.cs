/*
 * Binding list of RealizacjaZamowieniaDataClass rows whose empty RemoveItem override makes Remove
 * and RemoveAt leave every item in place.
 */
using System.ComponentModel;

namespace SELTENIX.ERP.Mag.Client.Editors.Zamowienie
{
    public class ListDokumentow : BindingList<WinForms.RealizacjaZamowieniaDataClass>
    {
        protected override void RemoveItem(int index)
        {
            
        }
    }
}
