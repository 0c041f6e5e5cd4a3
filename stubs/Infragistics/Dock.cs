// Stand-in for the Infragistics dock manager (Infragistics.Win.UltraWinDock): each dock area's panes
// fill the window docking area that the manager owns, as the tabs of a TabControl when there are
// several (the pane's text is the tab's caption).
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinTabs;

namespace Infragistics.Win.UltraWinDock
{
    public enum DockedLocation { DockedLeft, DockedRight, DockedTop, DockedBottom }
    public enum ChildPaneStyle { TabGroup }
    public enum DockAreaLayoutStyle { FillContainer }
    public enum Location { Top, Bottom }

    public abstract class DockablePaneBase
    {
        public string Text { get; set; }
        public Size Size { get; set; }
    }

    public class DockableControlPane : DockablePaneBase
    {
        public DockableControlPane(Guid id, Guid floatingParentId, int floatingIndex, Guid dockedParentId, int dockedIndex) { }
        public Control Control { get; set; }
        public Rectangle OriginalControlBounds { get; set; }
    }

    public class DockAreaPane : DockablePaneBase
    {
        /// <summary>
        /// The location and id are ignored in this stub, which shows an area only in the window
        /// docking area matched to it by list order; in Infragistics the docked location picks the
        /// side of the host the area docks to.
        /// </summary>
        public DockAreaPane(DockedLocation location, Guid id) { }
        public ChildPaneStyle ChildPaneStyle { get; set; }
        public List<DockablePaneBase> Panes { get; } = new List<DockablePaneBase>();
        public Size UnfilledSize { get; set; }
    }

    public class GroupSettings
    {
        public Location TabLocation { get; set; }
        public TabStyle TabStyle { get; set; }
    }

    public class PaneSettings
    {
        public DefaultableBoolean ShowCaption { get; set; }
    }

    public class UltraDockManager : Component, ISupportInitialize
    {
        internal readonly List<WindowDockingArea> WindowAreas = new List<WindowDockingArea>();

        public UltraDockManager() { }
        public UltraDockManager(IContainer container) { container.Add(this); }

        public List<DockAreaPane> DockAreas { get; } = new List<DockAreaPane>();
        public Control HostControl { get; set; }
        public DockAreaLayoutStyle LayoutStyle { get; set; }
        public bool ShowCloseButton { get; set; }
        public bool UseDefaultContextMenus { get; set; }
        public GroupSettings DefaultGroupSettings { get; } = new GroupSettings();
        public PaneSettings DefaultPaneSettings { get; } = new PaneSettings();

        public void BeginInit() { }

        /// <summary>
        /// This stub builds the layout once, so panes added or moved afterwards are not shown;
        /// Infragistics' dock manager updates its layout as panes change.
        /// </summary>
        public void EndInit()
        {
            for (int i = 0; i < DockAreas.Count && i < WindowAreas.Count; i++)
            {
                var panes = DockAreas[i].Panes.OfType<DockableControlPane>().ToList();
                var host = WindowAreas[i];
                host.Controls.Clear();
                if (panes.Count == 1)
                {
                    Fill(host, panes[0].Control);
                    continue;
                }
                var tabs = new TabControl { Dock = DockStyle.Fill, Alignment = DefaultGroupSettings.TabLocation == Location.Bottom ? TabAlignment.Bottom : TabAlignment.Top };
                foreach (var pane in panes)
                {
                    var page = new TabPage(pane.Text) { Name = pane.Text };
                    Fill(page, pane.Control);
                    tabs.TabPages.Add(page);
                }
                host.Controls.Add(tabs);
            }
        }

        static void Fill(Control host, Control content)
        {
            content.Dock = DockStyle.Fill;
            host.Controls.Add(content);
        }
    }

    public class WindowDockingArea : Panel
    {
        UltraDockManager owner;
        public UltraDockManager Owner
        {
            get => owner;
            set { owner = value; owner.WindowAreas.Add(this); }
        }
    }

    public class DockableWindow : Panel
    {
        public UltraDockManager Owner { get; set; }
    }

    public class UnpinnedTabArea : Control
    {
        public UltraDockManager Owner { get; set; }
    }

    public class AutoHideControl : Control
    {
        public UltraDockManager Owner { get; set; }
    }
}
