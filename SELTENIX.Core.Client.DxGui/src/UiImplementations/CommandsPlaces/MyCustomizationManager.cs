/*
 * Replaces the DevExpress toolbar customization behaviour. It shows its own popup for the selected
 * link, with alignment, begin-group and show-text choices. When customization stops, it writes the
 * first bar's layout as XML to Cops.Configurations, along with the second bar's layout and the
 * dock position. StartCustomization must run before StopCustomization so that a floating toolbar
 * can be re-docked to its starting style. The Manager is expected to be a MyBarManager.
 */
using System;
using System.Xml;
using System.Drawing;
using SELTENIX.Core.Interfaces;
using SELTENIX.Core.Interfaces.Tools;
using SELTENIX.Core.Client.Interfaces;
using System.Windows.Forms;

using DevExpress.XtraBars;
using DevExpress.XtraBars.Controls;
using DevExpress.XtraBars.Utils;
using SELTENIX.Core.Controls.Controls;

namespace SELTENIX.Core.Client.DxGui.UiImplementations.CommandsPlaces
{
	class MyCustomizationManager : BarCustomizationManager
	{
		public MyCustomizationManager(BarManager manager) :
			base(manager) { }
		/// <summary>
		/// Holds the design-time manager; it is set on each ShowItemDesigner call and owns the
		/// popup's items.
		/// </summary>
		BarManager bm;
		/// <summary>
		/// These keys supply the popup captions, with PL as the Polish text.
		/// </summary>
		public static LocalizationKey lkDoPrawej = new LocalizationKey("SELTENIX.Core.Client") { PurposeEnum = LocalizationPurposeEnum.Object, Key = "DoPrawej", PL = "Do prawej" };
		public static LocalizationKey lkDoLewej = new LocalizationKey("SELTENIX.Core.Client") { PurposeEnum = LocalizationPurposeEnum.Object, Key = "DoLewej", PL = "Do lewej" };
		public static LocalizationKey lkPokazTekst = new LocalizationKey("SELTENIX.Core.Client") { PurposeEnum = LocalizationPurposeEnum.Object, Key = "PokazTekst", PL = "Pokaż tekst" };
		public static LocalizationKey lkZaczynaGrupe = new LocalizationKey("SELTENIX.Core.Client") { PurposeEnum = LocalizationPurposeEnum.Object, Key = "ZaczynaGrupe", PL = "Rozpoczyna grupę" };

		public override void ShowItemDesigner()
		{
			// Outside customization and design mode, right-clicks open no designer.
			if (!IsCustomizing && !Manager.IsDesignMode)
				return;
			// With no selected link there is nothing to edit, so any open designer is hidden.
			if (Manager.CustomizeSelectedLink == null)
			{
				HideItemDesigner();
			}
			else
			{
				CreateDesignTimeManager();
				bm = DesignTimeManager.DesignManager;
				GinaPopupMenu pm = new GinaPopupMenu(bm);
				this.bm.ItemClick += (object o, ItemClickEventArgs e) =>
				{
				};
				this.bm.ItemPress += (object o, ItemClickEventArgs e) =>
				{
				};
				BarItem bi;
				// The menu offers only the opposite alignment: a link that is not right-aligned
				// gets "Do prawej", and a right-aligned one gets "Do lewej".
				if (Manager.CustomizeSelectedLink.Item.Alignment != BarItemLinkAlignment.Right)
				{
					bi = new BarButtonItem(bm, lkDoPrawej.Localize());
					bi.ItemClick += (object o, ItemClickEventArgs e) =>
					{
						Manager.CustomizeSelectedLink.Item.Alignment = BarItemLinkAlignment.Right;
					};
					bi.ItemPress += (object o, ItemClickEventArgs e) =>
					{
					};
					pm.ItemLinks.Add(bi);
				}
				else
				{
					bi = new BarButtonItem(bm, lkDoLewej.Localize());
					bi.ItemClick += (object o, ItemClickEventArgs e) =>
					{
						Manager.CustomizeSelectedLink.Item.Alignment = BarItemLinkAlignment.Left;
					};
					pm.ItemLinks.Add(bi);
				}
				// The check state mirrors the link's current BeginGroup, and clicking flips it.
				bi = new BarCheckItem(bm, Manager.CustomizeSelectedLink.BeginGroup);
				bi.Caption = lkZaczynaGrupe.Localize();
				bi.ItemClick += (object o, ItemClickEventArgs e) =>
					{
						Manager.CustomizeSelectedLink.BeginGroup = !Manager.CustomizeSelectedLink.BeginGroup;
					};
				pm.ItemLinks.Add(bi);
				// "Show text" counts as checked only for CaptionGlyph; clicking switches between
				// CaptionGlyph and CaptionInMenu.
				bi = new BarCheckItem(bm, Manager.CustomizeSelectedLink.UserPaintStyle == BarItemPaintStyle.CaptionGlyph);
				bi.Caption = lkPokazTekst.Localize();
				bi.ItemClick += (object o, ItemClickEventArgs e) =>
					{
						if (Manager.CustomizeSelectedLink.UserPaintStyle == BarItemPaintStyle.CaptionGlyph)
							Manager.CustomizeSelectedLink.UserPaintStyle = BarItemPaintStyle.CaptionInMenu;
						else
							Manager.CustomizeSelectedLink.UserPaintStyle = BarItemPaintStyle.CaptionGlyph;
					};
				pm.ItemLinks.Add(bi);
				pm.ShowPopup(Control.MousePosition);
			}
		}
		public override bool CheckAndCustomizationMouseMove(CustomLinksControl control, MouseEventArgs e, System.Drawing.Point downPoint, BarItemLink linkByPoint)
		{
			return base.CheckAndCustomizationMouseMove(control, e, downPoint, linkByPoint);
		}

		public override void CheckAndStartHotCustomization(CustomLinksControl control, MouseEventArgs e, BarItemLink linkByPoint)
		{
			base.CheckAndStartHotCustomization(control, e, linkByPoint);
		}
		/// <summary>
		/// Dock style of Bars[0] when customization began; SaveCustomizations restores it if the
		/// bar was left floating.
		/// </summary>
		BarDockStyle intialDockStyle;
		public override void StartCustomization()
		{
			var tb = Manager.Bars[0];
			intialDockStyle = tb.DockStyle;
			base.StartCustomization();
		}

		/// <summary>
		/// The base stop runs first so that the saved layout is the final one; the controller is
		/// then reinitialised from that state.
		/// </summary>
		public override void StopCustomization()
		{
			base.StopCustomization();
			SaveCustomizations();
			(Manager as MyBarManager).CPCController.ReInit();
		}
		/// <summary>
		/// Dock codes are Top 1, Left 2, Bottom 3 and Right 4; Standalone stores 0. If
		/// ConfigurationName is "Orders", the toolbar goes to "ScopeData.ToolbarData.Orders" and
		/// the second bar to "ScopeData.ToolbarData.Orders.MainMenu".
		/// </summary>
		public void SaveCustomizations()
		{
			var tb = Manager.Bars[0];
			string s = GetCustomizationString(tb);
			if (tb.DockStyle != BarDockStyle.None)
			{
				int i = 0;
				switch (tb.DockStyle)
				{
					case BarDockStyle.Bottom:
						i = 3;
						break;
					case BarDockStyle.Left:
						i = 2;
						break;
					case BarDockStyle.None:
						break;
					case BarDockStyle.Right:
						i = 4;
						break;
					case BarDockStyle.Standalone:
						break;
					case BarDockStyle.Top:
						i = 1;
						break;
				}
				Cops.Configurations.SetValue("SELTENIX.Ui.MainToolbar.DockPosition", i);
			}
			else
			{
				// A floating bar stores no dock position; it is put back to its starting style
				// instead. The XML string was built before this step.
				tb.DockStyle = intialDockStyle;
			}
			string seonName = "ScopeData.ToolbarData." + (this.Manager as MyBarManager).Scope.ConfigurationName;
			Cops.Configurations.SetValue(seonName, s);
			if (Manager.Bars.Count > 1)
			{
				string sm = GetCustomizationString(Manager.Bars[1]);
				Cops.Configurations.SetValue(seonName + ".MainMenu", sm);
			}

		}
		/// <summary>
		/// Builds a "Toolbar" root named "Main", and adds ShowMainMenu="1" when the controller's
		/// main menu is visible. Each link becomes a Command, Menu, Separator or Folder node,
		/// depending on its item's Tag type and checked in that order; links with any other Tag are
		/// left out.
		/// </summary>
		private string GetCustomizationString(Bar bar)
		{
			XmlNode xm = XmlHelper.MakeXml("Toolbar");
			XmlHelper.SetAttributeValue(xm, "Name", "Main");
			bool mainMenuVisible = (Manager as MyBarManager).CPCController.MainMenuVisible;
			if (mainMenuVisible)
				XmlHelper.SetAttributeValue(xm, "ShowMainMenu", "1");
			foreach (BarItemLink bl in bar.ItemLinks)
			{
				object o = bl.Item.Tag;
				XmlNode xl = null;
				CommandObject c = o as CommandObject;
				if (c != null)
				{
					xl = XmlHelper.CreateChildNodeWithName(xm, "Command");
					XmlHelper.SetAttributeValue(xl, "Name", c.Name);
				}
				else
				{
					MenuElement m = o as MenuElement;
					if (m != null)
					{
						xl = XmlHelper.CreateChildNodeWithName(xm, "Menu");
						XmlHelper.SetAttributeValue(xl, "Name", m.Name);
					}
					else
					{
						ToolbarSeparator ts = o as ToolbarSeparator;
						if (ts != null)
						{
							xl = XmlHelper.CreateChildNodeWithName(xm, "Separator");
							XmlHelper.SetAttributeValue(xl, "Name", ts.Name);
						}
						else
						{
							FolderElement f = o as FolderElement;
							if (f != null)
							{
								xl = XmlHelper.CreateChildNodeWithName(xm, "Folder");
								XmlHelper.SetAttributeValue(xl, "Name", f.Name);
							}
						}
					}
				}
				if (xl != null)
				{
					if (bl.BeginGroup)
						XmlHelper.SetAttributeValue(xl, "GroupBefore", "1");
					if(bl.Alignment == BarItemLinkAlignment.Right)
						XmlHelper.SetAttributeValue(xl, "Alignment", "Right");
					// Only CaptionInMenu maps to OnlyImage; every other paint style, Default
					// included, is saved as TextAndImage.
					if (bl.UserPaintStyle == BarItemPaintStyle.CaptionInMenu)
						XmlHelper.SetAttributeValue(xl, "ShowMode", "OnlyImage");
					else
						XmlHelper.SetAttributeValue(xl, "ShowMode", "TextAndImage");
				}
			}
			string s = xm.OwnerDocument.OuterXml;
			return s;
		}
	}
}
