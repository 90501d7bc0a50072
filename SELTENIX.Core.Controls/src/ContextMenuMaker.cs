/*
 * Builds WinForms context menus from a list of CommandsSpec entries resolved against a Scope's
 * command table. Each spec is one of three kinds: a "-" separator, a name ending in '/' that
 * expands to the visible commands under that root or category key, or a single command key.
 * MakeOnceMenu builds the items once into a new strip. MakeMenu attaches a strip to a control,
 * rebuilds the same items on every Opening and resets them on Closed. Both skip commands hidden
 * from the UI, grey out items whose status is not Enabled, and hand command execution to
 * Cops.ExecuteLater when an item is clicked.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using SELTENIX.Core.Interfaces;
using SELTENIX.Core.Client.Interfaces;
using System.ComponentModel;
using System.Drawing;

namespace SELTENIX.Core.Controls
{
    /// <summary>
    /// One entry in a menu layout: CommandOrGroupName selects a separator, a group or one command,
    /// and Comparison can order a group's commands.
    /// </summary>
    public class CommandsSpec
    {
        public String CommandOrGroupName;
        /// <summary>
        /// Used only for group entries; when null, the group keeps the order in which
        /// scope.Commands.Values yields its commands.
        /// </summary>
        public Comparison<CommandObject> Comparison;
    }

    public static class ContextMenuMaker
    {
        /// <summary>
        /// Returns a fresh, unattached strip whose item states are read once here, so a strip kept
        /// around shows enabled state and visibility as of this call.
        /// </summary>
        public static ContextMenuStrip MakeOnceMenu(Scope scope, params CommandsSpec[] commandsSpecs)
        {
            ContextMenuStrip menuStrip = new ContextMenuStrip();

            // Adds a "-" item, which a ToolStrip turns into a separator, and names it "gina" like
            // the command items.
            Action MakeEmpty = () => { ToolStripItem item = menuStrip.Items.Add("-"); item.Name = "gina"; };

            // Set after a group is written, so a separator goes in before whatever the next
            // non-"-" spec adds; a group at the end gets no trailing separator.
            bool wantsSeparator = false;

            menuStrip.Items.Clear();
            foreach (CommandsSpec compec in commandsSpecs)
            {
                string command_or_group_name = compec.CommandOrGroupName;
                // An explicit "-" spec adds a separator at once and leaves wantsSeparator
                // unchanged.
                if (command_or_group_name == "-")
                {
                    MakeEmpty();
                    continue;
                }
                if (wantsSeparator)
                {
                    wantsSeparator = false;
                    ToolStripSeparator separator = new ToolStripSeparator();
                    menuStrip.Items.Add(separator);
                }

                if (command_or_group_name.Contains('/'))
                {
                    //find the commands that have categoryName as parent, sort them, display them all.  
                    List<CommandObject> cmds = new List<CommandObject>();
                    // Drops the last character, expecting a trailing '/': "Edit/" becomes "Edit",
                    // which is then compared with each command's RootKey and CategoryKey.
                    string text = command_or_group_name.Remove(command_or_group_name.Length - 1, 1);
                    foreach (var item in scope.Commands.Values)
                    {
                        CommandObject cmd = item as CommandObject;

                        // A command is kept only if it belongs to the key and ShowInUi,
                        // Attribute.InUi and Visible are all true.
                        if (cmd.Attribute.RootKey== text || cmd.Attribute.CategoryKey == text)
                            if (cmd != null)
                                if (cmd.ShowInUi && cmd.Attribute.InUi && cmd.Visible)
                                    cmds.Add(cmd);
                    }
                    if (compec.Comparison!= null)
                        cmds.Sort(compec.Comparison);

                    foreach (CommandObject cmd in cmds)
                    {
                        // The image is null when the command has no graphic, which gives a
                        // text-only item.
                        ToolStripItem item = menuStrip.Items.Add(cmd.Text, GetCmdImage(cmd));
                        // Any status other than GinaCommandStatus.Enabled shows the item greyed
                        // out.
                        item.Enabled = cmd.Status ==  GinaCommandStatus.Enabled?true:false;

                        item.Name = "gina";
                        // The foreach variable is fresh on each pass, so each handler runs its own
                        // command; Execute goes to Cops.ExecuteLater instead of running inside the
                        // click event.
                        item.Click += delegate(object o2, EventArgs e2)
                        {
                            Cops.ExecuteLater(delegate()
                            {
                                cmd.Execute();
                            });
                        };
                    }
                    wantsSeparator = true;
                }
                else
                {
                    //find the instance for this command, add it to menu.
                    CommandObject cmd = scope.Commands.GetOrDefault(command_or_group_name);
                    // Unknown keys (GetOrDefault returns null) and hidden commands are skipped
                    // without error, so a layout may name commands that a scope lacks.
                    if (cmd != null)
                        if (cmd.ShowInUi && cmd.Attribute.InUi && cmd.Visible )
                        {
                            ToolStripItem item = menuStrip.Items.Add(cmd.Text, GetCmdImage(cmd));
                            item.Enabled = cmd.Status == GinaCommandStatus.Enabled ? true : false;

                            item.Name = "gina";
                            item.Click += delegate(object o2, EventArgs e2)
                                {
                                    Cops.ExecuteLater(delegate()
                                    {
                                        cmd.Execute();
                                    });
                                };
                        }
                }
            }

            // If every spec was skipped, the strip still gets one separator item, so it never
            // comes back empty.
            if (menuStrip.Items.Count == 0)
            {
                MakeEmpty();
            }

            return menuStrip;
        }

        /// <summary>
        /// The icon size is 16 passed through UiHelper.ScaleImage; a command whose configuration
        /// has no GraphicName gets null.
        /// </summary>
        public static Image GetCmdImage(CommandObject cmd)
        {
            string graphicName =cmd.Configuration.GraphicName;
            int size = SELTENIX.Core.Client.Helpers.UiHelper.ScaleImage(16);
            if (graphicName != null)
                return Cops.Ui.GetSizedImage(graphicName,size);
            else
                return null;
            
        }

        /// <summary>
        /// Uses ctrl's existing strip if it has one and rebuilds its items on every Opening from
        /// the scope's current commands, so enabled state and visibility are read when the menu
        /// opens.
        /// </summary>
        public static ContextMenuStrip MakeMenu(Control ctrl, Scope scope, params CommandsSpec[] commandsSpecs)
        {
            if (ctrl.ContextMenuStrip == null)
                ctrl.ContextMenuStrip = new ContextMenuStrip();
            ContextMenuStrip menuStrip = ctrl.ContextMenuStrip;

            Action MakeEmpty = () => { ToolStripItem item = menuStrip.Items.Add("-"); item.Name = "gina"; };
            MakeEmpty();

            // After the menu closes, the command items and their click handlers are replaced by
            // the single placeholder until the next open.
            ctrl.ContextMenuStrip.Closed += delegate
            {
                menuStrip.Items.Clear();
                MakeEmpty();
            };


            // Same build as MakeOnceMenu; scope and commandsSpecs are captured, so changes to the
            // scope's commands appear on the next open.
            ctrl.ContextMenuStrip.Opening += delegate(object o, CancelEventArgs e)
            {
                bool wantsSeparator = false;

                menuStrip.Items.Clear();
                foreach (CommandsSpec compec in commandsSpecs)
                {
                    string command_or_group_name = compec.CommandOrGroupName;
                    if (command_or_group_name == "-")
                    {
                        MakeEmpty();
                        continue;
                    }
                    if (wantsSeparator)
                    {
                        wantsSeparator = false;
                        ToolStripSeparator separator = new ToolStripSeparator();
                        menuStrip.Items.Add(separator);
                    }

                    if (command_or_group_name.Contains('/'))
                    {
                        //find the commands that have categoryName as parent, sort them, display them all.  
                        List<CommandObject> cmds = new List<CommandObject>();
                        string text = command_or_group_name.Remove(command_or_group_name.Length - 1, 1);
                        foreach (var item in scope.Commands.Values)
                        {
                            CommandObject cmd = item as CommandObject;

                            if (cmd.Attribute.RootKey == text || cmd.Attribute.CategoryKey == text)
                                if (cmd != null)
                                    if (cmd.ShowInUi && cmd.Attribute.InUi && cmd.Visible)
                                        cmds.Add(cmd);
                        }
                        if (compec.Comparison != null)
                            cmds.Sort(compec.Comparison);

                        foreach (CommandObject cmd in cmds)
                        {
                            ToolStripItem item = menuStrip.Items.Add(cmd.Text, GetCmdImage(cmd));
                            item.Enabled = cmd.Status == GinaCommandStatus.Enabled ? true : false;

                            item.Name = "gina";
                            item.Click += delegate(object o2, EventArgs e2)
                            {
                                Cops.ExecuteLater(delegate()
                                {
                                    cmd.Execute();
                                });
                            };
                        }
                        wantsSeparator = true;
                    }
                    else
                    {
                        //find the instance for this command, add it to menu.
                        CommandObject cmd = scope.Commands.GetOrDefault(command_or_group_name);
                        if (cmd != null)
                            if (cmd.ShowInUi && cmd.Attribute.InUi && cmd.Visible )
                            {
                                ToolStripItem item = menuStrip.Items.Add(cmd.Text, GetCmdImage(cmd));
                                item.Enabled = cmd.Status == GinaCommandStatus.Enabled ? true : false;

                                item.Name = "gina";
                                item.Click += delegate(object o2, EventArgs e2)
                                {
                                    Cops.ExecuteLater(delegate()
                                    {
                                        cmd.Execute();
                                    });
                                };
                            }
                    }
                }

                if (menuStrip.Items.Count == 0)
                {
                    MakeEmpty();
                }
            };

            return menuStrip;
        }
    }
}
