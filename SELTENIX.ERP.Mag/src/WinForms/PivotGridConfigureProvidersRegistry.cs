/*
 * Keeps the available pivot analysis providers in a dictionary that is built on first access and
 * keyed by each provider's Nazwa.
 */
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Security;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using SELTENIX.Core.Client;
using DevExpress.XtraPivotGrid;

namespace SELTENIX.ERP.Mag.WinForms
{
    public static class PivotGridConfigureProvidersRegistry
    {
        private static Dictionary<string, IPivotGridConfigure> _reg;

        private static void Add(IPivotGridConfigure analiza)
        {
            // Dictionary.Add throws if two providers share a Nazwa.
            _reg.Add(analiza.Nazwa, analiza);
        }

        public static Dictionary<string, IPivotGridConfigure> Reg
        {
            get
            {
                // Filled once, so later reads return the same provider instances.
                if (_reg == null)
                {
                    _reg = new Dictionary<string, IPivotGridConfigure>();

                    Add(new PivotGridConfigureProviderAnalizaSprzedazy());
                    Add(new PivotGridConfigureProviderAnalizaZakupu());
                    Add(new PivotGridConfigureProviderAnalizaZamowienOdbiorcow());
                }
                return _reg;
            }
        }
    }

   
}
