/*
 * Exposes one functionality's permission flags for the role currently held by the editor beu. The
 * flags are stored as rows in beu.funkcjonalnosciRoli, keyed by functionality id, role id and a
 * prohibition type. The two bool? properties pass type 1 (viewing) or type 2 (executing) to
 * GetZabronienie and SetZabronienie. Those methods keep a viewing ban paired with an execution
 * ban, and every write ends by asking the editor to refresh its bound data.
 */
using System;
using SELTENIX.ERP.Uprawnienia.BO;
using static SELTENIX.ERP.Uprawnienia.Client.Cops;
using System.Linq;

namespace SELTENIX.ERP.Uprawnienia.Client.Editors.Helpers
{
    public class FunkcjonalnoscZUprawnieniami
    {
        public BindowalnyEdytorUprawnien beu;
        public depFunkcjonalnosc funkcjonalnosc;
        public string Nazwa
        {
            get
            {

                return Localization.LocalizeString("FunctionalityName", funkcjonalnosc.Nazwa);
            }
        }
        public string Opis
        {
            get
            {

                return Localization.LocalizeStringOrNull("FunctionalityTip", "", funkcjonalnosc.Nazwa);
            }
        }

        public string SortNazwa
        {
            get
            {
                // The "All" entry returns an empty key so that it sorts ahead of the localized
                // names.
                if (funkcjonalnosc.Nazwa == "All")
                    return "";
                return Nazwa;
            }
        }
        /// <summary>
        /// Returns true when any row matches this functionality, the editor's current role and the
        /// given type, and false otherwise, so it never returns null.
        /// </summary>
        private bool? GetZabronienie(int idTypuZabronienia)
        {
            foreach (var dr in beu.funkcjonalnosciRoli.Where(dr => (dr.IdFunkcjonalnosci == funkcjonalnosc.IdFunkcjonalnosci && dr.IdRoli == beu.rola.IdRoli) && dr.IdTypuZabronienia == idTypuZabronienia))
                return true;
            return false;
        }
        private void SetZabronienie(int typZabronienia, bool? value)
        {
            var ogladZabroniony = false;
            var wykonZabroniony = false;
            // ToList copies the matches first because rows are removed from the collection inside
            // the loop.
            foreach (var dr in beu.funkcjonalnosciRoli.Where(dr => (dr.IdFunkcjonalnosci == funkcjonalnosc.IdFunkcjonalnosci && dr.IdRoli == beu.rola.IdRoli)).ToList())
            {
                var datarow = dr;
                if (datarow.IdTypuZabronienia == 1)
                    ogladZabroniony = true;
                if (datarow.IdTypuZabronienia == 2)
                    wykonZabroniony = true;
                // A null or false value for type 2 removes rows of both types, so no viewing ban
                // outlives the execution ban, while for type 1 it removes only type 1 rows. For
                // example, rows of types 1 and 2 with value false and type 2 leave no rows.
                if ((value == null || !value.Value) && (typZabronienia == 2 || typZabronienia == datarow.IdTypuZabronienia))
                {
                    beu.funkcjonalnosciRoli.Remove(datarow);
                    beu.rola.ModifyTime = System.DateTime.Now;
                }
            }
            if (value != null && value.Value)
            {
                if ((!ogladZabroniony && typZabronienia == 1))
                {
                    var datarow = beu.funkcjonalnosciRoli.AddNew();
                    datarow.IdRoli = beu.rola.IdRoli;
                    datarow.IdFunkcjonalnosci = funkcjonalnosc.IdFunkcjonalnosci;
                    datarow.IdTypuZabronienia = typZabronienia;
                }
                // An execution ban row is added for either type when none existed, so setting
                // ZabronionoOgladania to true also bans executing.
                if ((!wykonZabroniony))
                {
                    var datarow = beu.funkcjonalnosciRoli.AddNew();
                    datarow.IdRoli = beu.rola.IdRoli;
                    datarow.IdFunkcjonalnosci = funkcjonalnosc.IdFunkcjonalnosci;
                    datarow.IdTypuZabronienia = 2;
                }
            }
            beu.TriggerRefreshData();
        }
        public bool? ZabronionoOgladania
        {
            get
            {
                return GetZabronienie(1);
            }
            set
            {
                SetZabronienie(1, value);
            }
        }
        public bool? ZabronionoWykonywania
        {
            get
            {
                return GetZabronienie(2);
            }
            set
            {
                SetZabronienie(2, value);
            }
        }
    }
}
