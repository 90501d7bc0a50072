/*
 * A named setup step with a localized header that applies its configuration to a DevExpress
 * PivotGridControl.
 */
using DevExpress.XtraPivotGrid;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.Mag.WinForms
{
    public interface IPivotGridConfigure
    {
        string Nazwa { get; }
        LocalizationKey HeaderLocalization { get; }
        void ConfigurePivotGrid(PivotGridControl pivotgrid);
    }
}
