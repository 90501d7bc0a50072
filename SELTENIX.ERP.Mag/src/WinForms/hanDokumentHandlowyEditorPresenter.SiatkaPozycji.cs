using DevExpress.XtraGrid.Views.Grid;
using SELTENIX.Core.Client.Interfaces;

namespace SELTENIX.ERP.Mag.WinForms
{
    internal partial class hanDokumentHandlowyEditorPresenter
    {
        /// <summary>Rejestr klienta: jego pamięć podręczna trzyma słowniki modułu (stawki VAT, fundusze promocji).</summary>
        static ICoreRegistryService Registry
        {
            get { return SELTENIX.ERP.Mag.Client.Cops.Registry; }
        }

        /// <summary>Siatka pozycji dokumentu: odświeża komórki pozycji po zmianie liczonej poza siatką (np. rabatu dokumentu).</summary>
        SiatkaPozycji adGrid
        {
            get { return new SiatkaPozycji(_view.PozycjeDokumentu.ItemView); }
        }

        /// <summary>Odświeżanie komórek siatki pozycji.</summary>
        internal class SiatkaPozycji
        {
            private readonly GridView _gridView;

            public SiatkaPozycji(GridView gridView)
            {
                _gridView = gridView;
            }

            /// <summary>
            /// Przerysowuje wiersz <paramref name="rowHandle"/>, gdy siatka ma kolumnę <paramref name="fieldName"/> albo
            /// gdy <paramref name="wymus"/>.
            /// </summary>
            public void RefreshCell(int rowHandle, string fieldName, bool wymus)
            {
                if (_gridView == null)
                    return;
                if (wymus || _gridView.Columns[fieldName] != null)
                    _gridView.RefreshRow(rowHandle);
            }
        }
    }
}
