/*
 * Shows report groups in a navigation pane and passes the chosen group as a Filter through
 * CurrentChanged. AddGrupyRaportow fills the groups pane with an "all" entry, one entry per given
 * filter, and a starred entry, and records each item's Filter in dict. A click looks up that
 * Filter and raises the event. AddGrupyRaportow must run before any click, because dict is only
 * created there.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraNavBar;
using SELTENIX.Core.Interfaces;
using SELTENIX.Core.Client.Helpers;
namespace SELTENIX.ERP.Report.Client.Editors
{
    public partial class GrupaRaportowControl : XtraUserControl
    {
        public GrupaRaportowControl()
        {
            // The designer must build navBarControl and both groups before the handler and the
            // localized captions can be attached to them.
            this.InitializeComponent();
            this.navBarControl.LinkClicked += new NavBarLinkEventHandler(navBarControl_LinkClicked);
            this.GrupyRaportow.Caption = lkGrupyRaportow.Localize();
            this.OstatnieUzywane.Caption = lkOstatnie.Localize();
           
         }
        
        public static LocalizationKey lkWszystkie = new LocalizationKey("SELTENIX.ERP.Report") { PurposeEnum = LocalizationPurposeEnum.ControlCaption, Group = "RaportMenadzerNavigation", Key = "WszystkieRaporty", PL = "Wszystkie" };
        public static LocalizationKey lkGrupyRaportow = new LocalizationKey("SELTENIX.ERP.Report") { PurposeEnum = LocalizationPurposeEnum.ControlCaption, Group = "RaportMenadzerNavigation", Key = "GrupyRaportow", PL = "Grupy raportów" };
        public static LocalizationKey lkOstatnie = new LocalizationKey("SELTENIX.ERP.Report") { PurposeEnum = LocalizationPurposeEnum.ControlCaption, Group = "RaportMenadzerNavigation", Key = "OstatnioUruchamianeRaporty", PL = "Ostatnie" };
        public static LocalizationKey lkOznaczoneGwiazdka = new LocalizationKey("SELTENIX.ERP.Report") { PurposeEnum = LocalizationPurposeEnum.ControlCaption, Group = "RaportMenadzerNavigation", Key = "OznaczoneGwiazdka", PL = "Oznaczone gwiazdką" };

        /// <summary>
        /// A null Filter stands for all reports, and a CaptionKey of "OznaczoneGwiazdka" marks the
        /// starred entry.
        /// </summary>
        public class Filter
        {
            public string CaptionKey;
            public Int64 IdModulu;
        }


        #region Filter
        public event EventHandler<SELTENIX.Core.Interfaces.EventArgs<Filter>> CurrentChanged;
        #endregion

        private void navBarControl_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            // The event key is the Filter mapped to the clicked item, which is null for the "all"
            // entry.
            this.navBarControl.SelectedLink = e.Link;
            if (CurrentChanged != null)
                CurrentChanged(this, new SELTENIX.Core.Interfaces.EventArgs<GrupaRaportowControl.Filter>() { Key = dict[e.Link.Item] });
        }
        /// <summary>
        /// Maps each nav item to its Filter and is rebuilt on each AddGrupyRaportow call.
        /// </summary>
        Dictionary<NavBarItem, Filter> dict;
        public void AddGrupyRaportow(List<Filter> list)
        {
            // Scales the base icon size of 24 for the "all" and starred icons.
            int imageSize = UiHelper.ScaleImage(24);
            dict = new Dictionary<NavBarItem, Filter>();
            var item = new NavBarItem(lkWszystkie.Localize());
            item.SmallImage = Cops.Ui.GetSizedImage("unchecked", imageSize);
            dict.Add(item, null);
            this.GrupyRaportow.ItemLinks.Add(item);

            NavBarItem wszystkie;
            foreach (var filter in list)
            {
                // The CaptionKey is used as the caption text exactly as given.
                wszystkie = new NavBarItem(filter.CaptionKey);
                dict.Add(wszystkie, filter);
                this.GrupyRaportow.ItemLinks.Add(wszystkie);
            }

            item = new NavBarItem(lkOznaczoneGwiazdka.Localize());
            // The starred entry leaves IdModulu at 0 and is told apart only by its CaptionKey.
            dict.Add(item, new Filter() { CaptionKey = "OznaczoneGwiazdka" });
            item.SmallImage = Cops.Ui.GetSizedImage("favenable", imageSize);
            this.GrupyRaportow.ItemLinks.Add(item);

            // Setting the selection from code does not go through LinkClicked, so CurrentChanged
            // is not raised here.
            this.navBarControl.SelectedLink = this.GrupyRaportow.ItemLinks[0];
        }
    }
}
