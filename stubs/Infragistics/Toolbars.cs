// Stand-in for the Infragistics toolbars manager (Infragistics.Win.UltraWinToolbars): the tools the
// designer defines are shown as System.Windows.Forms tool strips in the form's top dock area, popup
// menu tools as drop-down menus, and a click on a tool raises ToolClick with the tool's key.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinToolbars
{
    public enum DockedPosition { Top, Bottom, Left, Right }
    public enum DropDownArrowStyle { Standard, Segmented }
    public enum StateButtonMenuDisplayStyle { DisplayCheckmark }
    public enum ToolDisplayStyle { Default, ImageAndText }

    public class ToolAppearances
    {
        public Appearance Appearance { get; set; }
    }

    /// <summary>Properties shared by every instance of a tool (same key) on toolbars and menus.</summary>
    public class SharedProps
    {
        public string Caption { get; set; }
        public bool Enabled { get; set; } = true;
        public bool Visible { get; set; } = true;
        public Shortcut Shortcut { get; set; }
        public ToolDisplayStyle DisplayStyle { get; set; }
        public ToolAppearances AppearancesLarge { get; } = new ToolAppearances();
        public ToolAppearances AppearancesSmall { get; } = new ToolAppearances();
    }

    public class InstanceProps
    {
        public bool IsFirstInGroup { get; set; }
    }

    public abstract class ToolBase
    {
        protected ToolBase(string key) { Key = key; }
        public string Key { get; }
        public SharedProps SharedPropsInternal { get; } = new SharedProps();
        public InstanceProps InstanceProps { get; } = new InstanceProps();
        public string ForceApplyResources { get; set; }
    }

    public class ButtonTool : ToolBase
    {
        public ButtonTool(string key) : base(key) { }
    }

    public class StateButtonTool : ButtonTool
    {
        /// <summary>
        /// This stub ignores the option set key and keeps no checked state, so a click only raises
        /// ToolClick; an Infragistics state button toggles Checked on each click.
        /// </summary>
        public StateButtonTool(string key, string optionSetKey) : base(key) { }
        public StateButtonMenuDisplayStyle MenuDisplayStyle { get; set; }
    }

    public class ControlContainerTool : ToolBase
    {
        /// <summary>
        /// This stub shows the tool as a plain button and hosts no control, unlike Infragistics,
        /// where the tool holds a control on the toolbar.
        /// </summary>
        public ControlContainerTool(string key) : base(key) { }
    }

    public class PopupMenuTool : ToolBase
    {
        public PopupMenuTool(string key) : base(key) { }
        public ToolsCollection Tools { get; } = new ToolsCollection();
        public DropDownArrowStyle DropDownArrowStyle { get; set; }
    }

    public class ToolsCollection : KeyedCollection<string, ToolBase>
    {
        protected override string GetKeyForItem(ToolBase item) => item.Key;
        public void AddRange(ToolBase[] tools) { foreach (var tool in tools) Add(tool); }
    }

    public class ToolbarSettings
    {
        public DefaultableBoolean AllowCustomize { get; set; }
    }

    public class UltraToolbar
    {
        public UltraToolbar(string key) { Key = key; }
        public string Key { get; }
        public string Text { get; set; }
        public int DockedColumn { get; set; }
        public int DockedRow { get; set; }
        public Size FloatingSize { get; set; }
        public ToolsCollection NonInheritedTools { get; } = new ToolsCollection();
        public ToolbarSettings Settings { get; } = new ToolbarSettings();
    }

    public class ToolClickEventArgs : EventArgs
    {
        public ToolClickEventArgs(ToolBase tool) { Tool = tool; }
        public ToolBase Tool { get; }
    }

    public class UltraToolbarsManager : Component, ISupportInitialize
    {
        internal readonly List<UltraToolbarsDockArea> DockAreas = new List<UltraToolbarsDockArea>();

        public UltraToolbarsManager(IContainer container) { container.Add(this); }

        public int DesignerFlags { get; set; }
        public Control DockWithinContainer { get; set; }
        public Type DockWithinContainerBaseType { get; set; }
        public int ShowFullMenusDelay { get; set; }
        public List<UltraToolbar> Toolbars { get; } = new List<UltraToolbar>();
        /// <summary>The tool definitions; toolbars and menus hold instances that refer to them by key.</summary>
        public ToolsCollection Tools { get; } = new ToolsCollection();
        public event EventHandler<ToolClickEventArgs> ToolClick;

        public void BeginInit() { }
        public void EndInit() { Rebuild(); }

        /// <summary>Shows the toolbars, in their docked rows, as tool strips of the top dock area.</summary>
        internal void Rebuild()
        {
            // Every toolbar is put in the top dock area, and nothing is shown without one;
            // Infragistics docks each toolbar in the area of its own docked position.
            var area = DockAreas.FirstOrDefault(a => a.DockedPosition == DockedPosition.Top);
            if (area == null) return;
            area.Controls.Clear();
            foreach (var toolbar in Toolbars.Where(t => t.NonInheritedTools.Count > 0)
                         .OrderByDescending(t => t.DockedRow).ThenByDescending(t => t.DockedColumn))
            {
                var strip = new ToolStrip { Name = toolbar.Key, Text = toolbar.Text, Dock = DockStyle.Top, GripStyle = ToolStripGripStyle.Hidden };
                strip.Items.AddRange(Items(toolbar.NonInheritedTools, false));
                area.Controls.Add(strip);
            }
            area.Height = area.Controls.Cast<Control>().Sum(c => c.Height);
        }

        ToolStripItem[] Items(ToolsCollection instances, bool inMenu)
        {
            var items = new List<ToolStripItem>();
            foreach (var instance in instances)
            {
                var tool = Tools.Contains(instance.Key) ? Tools[instance.Key] : instance;
                if (instance.InstanceProps.IsFirstInGroup && items.Count > 0) items.Add(new ToolStripSeparator());
                ToolStripItem item;
                if (tool is PopupMenuTool popup)
                {
                    var dropDown = inMenu ? (ToolStripDropDownItem)new ToolStripMenuItem() : new ToolStripDropDownButton { ShowDropDownArrow = false };
                    dropDown.DropDownItems.AddRange(Items(popup.Tools, true));
                    item = dropDown;
                }
                else
                {
                    item = inMenu ? (ToolStripItem)new ToolStripMenuItem() : new ToolStripButton();
                    item.Click += (sender, e) => ToolClick?.Invoke(this, new ToolClickEventArgs(tool));
                }
                item.Name = tool.Key;
                item.Text = tool.SharedPropsInternal.Caption ?? tool.Key;
                // The shared values are copied once here, so later changes show only after another
                // Rebuild; in Infragistics a change to the shared properties shows at once on
                // every instance of the tool.
                item.Enabled = tool.SharedPropsInternal.Enabled;
                item.Visible = tool.SharedPropsInternal.Visible;
                items.Add(item);
            }
            return items.ToArray();
        }
    }

    /// <summary>The strip of the form where the toolbars of one side are docked.</summary>
    public class UltraToolbarsDockArea : Control
    {
        DockedPosition position;
        UltraToolbarsManager manager;

        public DockedPosition DockedPosition
        {
            get => position;
            set { position = value; Dock = value == DockedPosition.Top ? DockStyle.Top : value == DockedPosition.Bottom ? DockStyle.Bottom : value == DockedPosition.Left ? DockStyle.Left : DockStyle.Right; }
        }

        public UltraToolbarsManager ToolbarsManager
        {
            get => manager;
            set { manager = value; manager.DockAreas.Add(this); }
        }
    }
}
