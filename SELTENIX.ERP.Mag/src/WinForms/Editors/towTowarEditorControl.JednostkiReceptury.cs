using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using SELTENIX.Core.Controls.Controls;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Mag.BO;

namespace SELTENIX.ERP.Mag.WinForms.Editors
{
    public partial class towTowarEditorControl
    {
        /// <summary>
        /// Dostawca błędów rodzaju (typu) towaru: błędy pól towaru, także jego rodzaju, pokazuje dostawca głównego
        /// obiektu edytora.
        /// </summary>
        private ExtendedErrorProvider TypElementuErrorProvider
        {
            get { return extendedErrorProvider; }
        }

        /// <summary>
        /// Po przełączeniu znacznika jednostki (podstawowa, sprzedaży, zakupu) w siatce jednostek: jednostka, która go
        /// dostała, staje się tą jednostką towaru, pozostałe jednostki go tracą, a siatka pokazuje zmianę.
        /// </summary>
        private void OdswiezJednostke(GridColumn column, object ob)
        {
            towJednostkaMiary jednostka = ob as towJednostkaMiary;
            towTowar towar = BindingSource.Current as towTowar;
            bool? wartosc = Extenders.GetPropertyValueAccessor(ob).GetNullableValue<bool>(column.FieldName);
            if (jednostka != null && towar != null && wartosc == true)
            {
                foreach (object inna in towJednostkaMiaryDodatkowasBindingSource)
                    if (inna != ob)
                        Extenders.SetPropertyValue(inna, column.FieldName, false);
                if (column == colCzyJednostkaPodstawowa)
                    towar.towJednostkaMiary = jednostka;
                else if (column == colCzyJednostkaSprzedazy)
                    towar.towJednostkaMiarySprzedazy = jednostka;
                else if (column == colCzyJednostkaZakupu)
                    towar.towJednostkaMiaryZakupu = jednostka;
            }
            JednostkiDodatkoweGridView.RefreshData();
        }

        /// <summary>
        /// Sprawdza reguły pozycji bieżącej receptury i odświeża ich podpowiedzi błędów.
        /// </summary>
        private void ValidateEditTowarPozycjeReceptur()
        {
            towReceptura receptura = CurrentReceptura;
            if (receptura == null || receptura.towRecepturaPozycjas == null)
                return;
            foreach (towRecepturaPozycja pozycja in receptura.towRecepturaPozycjas)
                pozycja.CheckRules();
            extendedErrorProviderPozycjeReceptur.RefreshControls();
            gridViewPozycjeReceptury.RefreshData();
        }
    }
}
