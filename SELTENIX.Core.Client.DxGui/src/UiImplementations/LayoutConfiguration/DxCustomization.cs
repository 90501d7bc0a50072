/*
 * Adds a DevExpress layout item with a serialized localization key, command name and menu-building
 * function names. Adds a property-grid wrapper that shows the key and command name under
 * Localization and Commands by forwarding to the wrapped item. While a key is set, the item's text
 * comes from the Prompt localization rather than from its stored text.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Utils.Serializing;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraLayout;
using DevExpress.XtraTreeList;
using SELTENIX.Core.Client.Helpers;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Controls;
using SELTENIX.Core.Controls.Controls;
using SELTENIX.Core.Interfaces;
using static SELTENIX.Core.Interfaces.Ops;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraVerticalGrid;
using DevExpress.XtraVerticalGrid.Rows;


namespace SELTENIX.Core.Client.DxGui.UiImplementations.LayoutConfiguration
{
	/// <summary>
	/// Property-grid view of SeltenixLayoutControlItem that exposes its localization key and command
	/// name.
	/// </summary>
	public class SeltenixLayoutControlItemWrapper : DevExpress.XtraLayout.LayoutControlItemWrapper
	{
		/// <summary>
		/// Casts the wrapped Item, so using this wrapper on any other item type throws
		/// InvalidCastException when a property is read or written.
		/// </summary>
		private SeltenixLayoutControlItem MyItem
		{
			get { return ((SeltenixLayoutControlItem)(Item)); }
		}

		[CategoryAttribute("Localization")]
		public string LocalizationKeyString
		{
			get
			{
				return MyItem.LocalizationKeyString;
			}
			set
			{
				MyItem.LocalizationKeyString = value;
			}
		}


		[CategoryAttribute("Commands")]
		public string CommandName
		{
			get
			{
				return MyItem.CommandName;
			}
			set
			{
				MyItem.CommandName = value;
			}
		}


		public override BasePropertyGridObjectWrapper Clone()
		{
			SeltenixLayoutControlItemWrapper wrapper = new SeltenixLayoutControlItemWrapper();
			return wrapper;
		}

	}


	public class SeltenixLayoutControlItem : DevExpress.XtraLayout.LayoutControlItem, ICommandsItem
	{
		/// <summary>
		/// Fixed type name for this item class, replacing the base item's.
		/// </summary>
		public override string TypeName
		{
			get { return "SeltenixLayoutControlItem"; }
		}


		public SeltenixLayoutControlItem()
			: base()
		{
		}

		public SeltenixLayoutControlItem(LayoutControlGroup parent)
			: base(parent)
		{
		}



		string linkCore;
		string localizationKeyString;

		Control controlCore = null;


		/// <summary>
		/// Saved with the layout. Assigning a non-empty key overwrites the stored base text with
		/// the current time string. That text shows only after the key is set back to null or
		/// empty.
		/// </summary>
		[DevExpress.Utils.Serializing.XtraSerializableProperty()]
		public string LocalizationKeyString
		{
			get
			{
				return localizationKeyString;
			}
			set
			{
				localizationKeyString = value;
				if (value != null && value != string.Empty)
					this.Text = DateTime.Now.ToString();
			}
		}

		/// <summary>
		/// A null or empty key returns the stored text. Otherwise the key is localized in the
		/// Prompt group on every read.
		/// </summary>
		public override string Text
		{
			get
			{
				if (LocalizationKeyString == null || LocalizationKeyString == "")
					return base.Text;
				else return Cops.Localization.LocalizeString("Prompt", LocalizationKeyString);
			}
			set
			{
				base.Text = value;
			}
		}

		/// <summary>
		/// Backing field of CommandName, which is saved with the layout through the attribute on
		/// the property.
		/// </summary>
		string ls;
		[XtraSerializableProperty]
		public string CommandName { get => ls; set => ls = value; }

		/// <summary>Etykieta pierwszego polecenia menu elementu (tekst elementu).</summary>
		public string Caption { get { return Text; } }

		/// <summary>Funkcje zakresu dokładające pozycje do menu elementu.</summary>
		[XtraSerializableProperty]
		public string[] MenuBuildingFunctionNames { get; set; }
	}
}
