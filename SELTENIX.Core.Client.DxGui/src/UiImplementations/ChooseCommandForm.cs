/*
 * A modal dialog lets the user pick one command from those bound to a key. ChooseCommand fills the
 * form, shows it, and returns the command of the selected link on OK, or null otherwise. Before
 * the list is built, the commands are reordered by a ShortcutSequences XML resource stored for the
 * scope and key. F9 writes the current order back to that resource and, when a path is configured,
 * to a file. Up and Down move the selection, Enter or a click accepts, and Escape cancels.
 */
using SELTENIX.Core.Client.Helpers;
using SELTENIX.Core.Client.Interfaces;
using DevExpress.XtraEditors;
using DevExpress.XtraNavBar;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using System.Collections.Generic;
using System;
using SELTENIX.Core.Interfaces;
using System.Linq;
using System.Xml;
using System.IO;
using System.Windows.Forms;

namespace SELTENIX.Core.Client.DxGui.UiImplementations
{
    public class ChooseCommandForm : XtraForm 
    {
        Scope scope;
        Keys keys;
        List<CommandObject> cmds;

        /// <summary>
        /// The service is looked up again on every access.
        /// </summary>
        ILayoutsRepositoryService LRS { get { return Cops.Core.GetService<ILayoutsRepositoryService>(); } }

        /// <summary>
        /// The keys value picks which saved sequence applies. The caller's commandsToChoose list is
        /// reordered in place by AssignSequence.
        /// </summary>
        public static CommandObject ChooseCommand (Scope scope, List<CommandObject> commandsToChoose, Keys keys)
        {
            ChooseCommandForm ccf = new ChooseCommandForm();
            ccf.scope = scope;
            ccf.keys = keys;
            ccf.LoadCommands(commandsToChoose);

            if (ccf.ShowDialog () == System.Windows.Forms.DialogResult.OK)
            {
                return ccf.GetSelectedCommand();
            }

            return null;
        }

        private CommandObject GetSelectedCommand ()
        {
            // This needs a selected link, and LoadCommands selects the first one.
            return (CommandObject)commandsGroup.SelectedLink.Item.Tag;
        }

		public ChooseCommandForm ()
		{
			InitializeComponent ();

			this.commandsGroup.Caption = Cops.Localization.LocalizeString ("ViewHeader",  "CommandsToChoose" );
			this.Text = Cops.Localization.LocalizeString ("ViewHeader",  "ChooseCommand" );

		}

		public DevExpress.XtraNavBar.NavBarControl navBarControl;
		public DevExpress.XtraNavBar.NavBarGroup commandsGroup;

		private System.Xml.XmlDocument ShortcutSequencesDoc
		{
			get {
				// The lookup key is the module name plus the configuration name with ".Ops". The
				// result is null when nothing is stored or the resource is not an XmlDocument.
				return LRS.GetResource(this.scope.ModuleName, this.scope.ConfigurationName + ".Ops", "ShortcutSequences") as System.Xml.XmlDocument;
			}
		}

		private void LoadCommands (List<CommandObject> commandsToChoose)
		{
			if (ShortcutSequencesDoc != null) {
				AssignSequence(ShortcutSequencesDoc, commandsToChoose, keys);
			}

			cmds = commandsToChoose;

			foreach (CommandObject co in commandsToChoose)
			{
				// Null entries get no link but still stay in cmds.
				if (co != null)
				{
					NavBarItem nbi = new NavBarItem ();
					nbi.Caption = co.DisplayName;
					nbi.Tag = co;

					if (co.Configuration != null) {
						int size = UiHelper.ScaleImage(24);
						if (co.Configuration.GraphicName != null) nbi.SmallImage = Cops.Ui.GetSizedImage(co.Configuration.GraphicName, size);
					}
					nbi.LinkClicked += new NavBarLinkEventHandler(nbi_LinkClicked);
					
					navBarControl.Items.Add (nbi);
					commandsGroup.ItemLinks.Add (nbi);

					// This keeps the first command preselected as links are added.
					if (commandsGroup.SelectedLinkIndex != 0)
					{
						commandsGroup.SelectedLinkIndex = 0;
					}
				}
			}
		}
		
		void nbi_LinkClicked (object sender, NavBarLinkEventArgs e)
		{
			DialogResult = DialogResult.OK;
		}

		/// <summary>
		/// KeyPreview is on, so these keys reach the form before the nav bar. Up wraps from the
		/// top: with 3 links, index 0 becomes -1 and is then set to 2. Enter and Escape set
		/// DialogResult but still fall through to the base handler.
		/// </summary>
		protected override bool ProcessCmdKey(ref System.Windows.Forms.Message msg, Keys keyData)
		{
			if (keyData == System.Windows.Forms.Keys.Up)
			{
				this.navBarControl.ActiveGroup.SelectedLinkIndex--;
				if (this.navBarControl.ActiveGroup.SelectedLinkIndex == -1)
				{
					this.navBarControl.ActiveGroup.SelectedLinkIndex = this.navBarControl.ActiveGroup.ItemLinks.Count - 1;
				}
				return true;
			}
			
			if (keyData == System.Windows.Forms.Keys.Down)
			{
				this.navBarControl.ActiveGroup.SelectedLinkIndex++;
				if (this.navBarControl.ActiveGroup.SelectedLinkIndex == -1)
				{
					this.navBarControl.ActiveGroup.SelectedLinkIndex = 0;
				}
				return true;
			}
			
			if (keyData == System.Windows.Forms.Keys.Return)
			{
				DialogResult = DialogResult.OK;
			}

			if (keyData == System.Windows.Forms.Keys.Escape)
			{
				DialogResult = System.Windows.Forms.DialogResult.Cancel;
			}

			return base.ProcessCmdKey(ref msg, keyData);
		}

		void navBarControl_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
		}

		void navBarControl_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// Saving runs only under a debugger or when a GridConfigurations path is set. The
			// scope comes from cmds[0], not from the scope field.
			if (e.KeyCode == System.Windows.Forms.Keys.F9) {
				string path = SELTENIX.Core.Interfaces.Ops.LocalSettings.GetKeyValue("Paths", "GridConfigurations");
				if (System.Diagnostics.Debugger.IsAttached || path != null) {
					XmlDocument doc = MakeDoc();
					LRS.SetResource(this.cmds[0].Scope.ModuleName, this.cmds[0].Scope.ConfigurationName + ".Ops", "ShortcutSequences", doc);
					if (path != null) {
						// For module M and configuration C this gives
						// path\M\C.Ops.ShortcutSequences.Xml.
						string shortcutPath = Path.Combine(path, this.cmds[0].Scope.ModuleName + @"\" + this.cmds[0].Scope.ConfigurationName + ".Ops.ShortcutSequences.Xml");
						doc.Save(shortcutPath);
						
						new MsgBox { MessageText = "Zapisano do pliku : " + shortcutPath }.Show ();
					}
				}
			}
		}

		/// <summary>
		/// Reuses the stored document, or creates one with a ShortcutSequences root. It then finds
		/// the Shortcut element for keys, or adds one, and replaces its children with one Command
		/// per link in display order.
		/// </summary>
		private XmlDocument MakeDoc ()
		{
			XmlDocument doc = ShortcutSequencesDoc;

			if (doc == null) {
				XmlNode sn = SELTENIX.Core.Interfaces.XmlHelper.MakeXml("ShortcutSequences");
				doc = sn.OwnerDocument;
			}

			XmlElement shortcutNode = null;

			foreach (XmlElement n in doc.DocumentElement.ChildNodes) {
				string keystr = SELTENIX.Core.Interfaces.XmlHelper.GetAttributeValue(n, "Key", true);
				// The key is written with keys.ToString(), so Enum.Parse reads it back. A Key
				// attribute that is not a Keys name makes Parse throw.
				Keys keyst = (System.Windows.Forms.Keys)Enum.Parse(typeof(System.Windows.Forms.Keys), keystr);
				if (keys == keyst) {
					shortcutNode = n;
					break;
				}
			}

			if (shortcutNode == null) {
				shortcutNode = (XmlElement)SELTENIX.Core.Interfaces.XmlHelper.CreateChildNodeWithName(doc.DocumentElement, "Shortcut");
				SELTENIX.Core.Interfaces.XmlHelper.SetAttributeValue(shortcutNode, "Key", keys.ToString());
			} else {
				// Clearing the children first keeps earlier entries from piling up on each save.
				shortcutNode.InnerXml = "";
			}

			foreach (NavBarItemLink nbil in commandsGroup.ItemLinks) {
				CommandObject co = (CommandObject)nbil.Item.Tag;
				XmlNode nmt = SELTENIX.Core.Interfaces.XmlHelper.CreateChildNodeWithName(shortcutNode, "Command");
				SELTENIX.Core.Interfaces.XmlHelper.SetAttributeValue(nmt, "Name", co.Name);
			}

			return doc;
		}

		/// <summary>
		/// Commands named in the sequence move to the front in that order, and unknown names are
		/// skipped. The rest keep their relative order at the end. For example, [A,B,C] with
		/// sequence [C,X,A] becomes [C,A,B].
		/// </summary>
		private void AssignSequence(System.Xml.XmlDocument doc, List<CommandObject> commandsToExecute, Keys keys)
		{
			foreach (XmlElement n in doc.DocumentElement.ChildNodes) {
				string keystr = SELTENIX.Core.Interfaces.XmlHelper.GetAttributeValue(n, "Key", true);
				Keys keyst = (System.Windows.Forms.Keys)Enum.Parse(typeof(System.Windows.Forms.Keys), keystr);
				if (keys == keyst) {
					List<string> sequence = new List<string>();
					foreach (XmlElement cn in n.ChildNodes) {
						sequence.Add(SELTENIX.Core.Interfaces.XmlHelper.GetAttributeValue(cn, "Name", true));
					}

					List<CommandObject> availCommands = new List<CommandObject>();
					availCommands.AddRange(commandsToExecute);

					// The list is cleared and refilled rather than replaced, so the caller's list
					// reflects the new order.
					commandsToExecute.Clear();

					foreach (string cmdName in sequence) {
						CommandObject cmd = availCommands.FirstOrDefault(co => co.Name == cmdName);
						if (cmd != null) {
							commandsToExecute.Add(cmd);
							availCommands.Remove(cmd);
						}
					}

					commandsToExecute.AddRange(availCommands);

					// Only the first Shortcut element matching the key is used.
					return;
				}
			}
		}

		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.navBarControl = new DevExpress.XtraNavBar.NavBarControl();
			this.commandsGroup = new DevExpress.XtraNavBar.NavBarGroup();
			((System.ComponentModel.ISupportInitialize)(this.navBarControl)).BeginInit();
			this.SuspendLayout();
			// 
			// navBarControl
			// 
			this.navBarControl.ActiveGroup = this.commandsGroup;
			this.navBarControl.AllowSelectedLink = true;
			this.navBarControl.ContentButtonHint = null;
			this.navBarControl.Dock = System.Windows.Forms.DockStyle.Fill;
			this.navBarControl.Groups.AddRange(new DevExpress.XtraNavBar.NavBarGroup[] {
				this.commandsGroup});
			this.navBarControl.HideGroupCaptions = true;
			this.navBarControl.Location = new System.Drawing.Point(0, 0);
			this.navBarControl.Name = "navBarControl";
			this.navBarControl.OptionsNavPane.ExpandedWidth = 295;
			this.navBarControl.OptionsNavPane.ShowExpandButton = false;
			this.navBarControl.OptionsNavPane.ShowOverflowPanel = false;
			this.navBarControl.OptionsNavPane.ShowSplitter = false;
			this.navBarControl.Size = new System.Drawing.Size(439, 372);
			this.navBarControl.TabIndex = 1;
			this.navBarControl.TabStop = true;
			this.navBarControl.Text = "navBarControl1";
			this.navBarControl.View = new DevExpress.XtraNavBar.ViewInfo.SkinNavigationPaneViewInfoRegistrator();
			this.navBarControl.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.navBarControl_KeyPress);
			this.navBarControl.KeyDown += new System.Windows.Forms.KeyEventHandler(this.navBarControl_KeyDown);
			// 
			// commandsGroup
			// 
			this.commandsGroup.Caption = "Commands";
			this.commandsGroup.Expanded = true;
			this.commandsGroup.Name = "commandsGroup";
			this.commandsGroup.NavigationPaneVisible = false;
			// 
			// ChooseCommandForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(439, 372);
			this.Controls.Add(this.navBarControl);
			this.KeyPreview = true;
			this.Name = "ChooseCommandForm";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "ChooseCommand";
			((System.ComponentModel.ISupportInitialize)(this.navBarControl)).EndInit();
			this.ResumeLayout(false);
		}
	}
}
