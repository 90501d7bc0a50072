/*
 * Holds one decimal Ilosc, edited as a three-decimal spin field, which DodajPartie shows as a
 * prompt before adding partia rows.
 */
using System.ComponentModel;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Mag.BO;
using SELTENIX.ERP.Mag.Client;

namespace SELTENIX.ERP.Mag.WinForms.Views
{
    partial class magPozycjaDokumentuMagazynowegoEditorPresenter
    {
        public class IloscWWariancie
        {
            [Bind(FormatString = "n3", PropertyEditor = BindAttribute.Editor.Spin)] 
            public decimal Ilosc { get; set; }
        }
    }
}
