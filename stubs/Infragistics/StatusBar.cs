// Stand-in for the Infragistics status bar (Infragistics.Win.UltraWinStatusBar): a StatusStrip whose
// panels are found by key.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinStatusBar
{
    public enum PanelSizingMode { Automatic, Spring }
    public enum PanelStyle { Text, Date, Time }

    public class UltraStatusPanel
    {
        internal readonly ToolStripStatusLabel Label = new ToolStripStatusLabel();
        public string Key { get; set; }
        public PanelSizingMode SizingMode { get; set; }
        public PanelStyle Style { get; set; }
        public string Text { get => Label.Text; set => Label.Text = value; }
    }

    public class StatusPanelsCollection : KeyedCollection<string, UltraStatusPanel>
    {
        readonly StatusStrip owner;
        internal StatusPanelsCollection(StatusStrip owner) { this.owner = owner; }
        protected override string GetKeyForItem(UltraStatusPanel item) => item.Key;

        protected override void InsertItem(int index, UltraStatusPanel item)
        {
            base.InsertItem(index, item);
            item.Label.Name = item.Key;
            item.Label.Spring = item.SizingMode == PanelSizingMode.Spring;
            // This stub sets the text once, when the panel is added, and never refreshes it; in
            // Infragistics a Date or Time panel keeps showing the current date or time.
            if (item.Style == PanelStyle.Date) item.Text = DateTime.Today.ToShortDateString();
            if (item.Style == PanelStyle.Time) item.Text = DateTime.Now.ToShortTimeString();
            owner.Items.Insert(index, item.Label);
        }

        public void AddRange(UltraStatusPanel[] panels) { foreach (var panel in panels) Add(panel); }
    }

    public class UltraStatusBar : StatusStrip, ISupportInitialize
    {
        public UltraStatusBar() { Panels = new StatusPanelsCollection(this); }
        public StatusPanelsCollection Panels { get; }
        public void BeginInit() { }
        public void EndInit() { }
    }
}
