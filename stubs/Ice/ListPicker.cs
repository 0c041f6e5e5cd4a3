// Stand-in for the client framework's list picker (Ice.Lib.Framework.EpiListPickerPanel): an
// Available list and a Selected list with buttons to move items across; the selected IDs are kept,
// joined by a separator, in one column of a view.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace Ice.Lib.Framework
{
    public class EpiListPickerPanel : UserControl, IEpiBound
    {
        readonly ListBox available = new ListBox { Name = "lstAvailable", Dock = DockStyle.Left, SelectionMode = SelectionMode.MultiExtended, IntegralHeight = false };
        readonly ListBox selected = new ListBox { Name = "lstSelected", Dock = DockStyle.Right, SelectionMode = SelectionMode.MultiExtended, IntegralHeight = false };
        readonly EpiBinder binder;
        string binding, idColumn;
        char separator;
        DataView source;

        public EpiListPickerPanel()
        {
            binder = new EpiBinder(this, () => binding, ShowLists, ro => Enabled = !ro);
            var buttons = new FlowLayoutPanel { Dock = DockStyle.Fill, FlowDirection = FlowDirection.TopDown };
            buttons.Controls.Add(Button("btnAdd", ">", () => MoveItems(available.SelectedItems, true)));
            buttons.Controls.Add(Button("btnAddAll", ">>", () => MoveItems(available.Items, true)));
            buttons.Controls.Add(Button("btnRemove", "<", () => MoveItems(selected.SelectedItems, false)));
            buttons.Controls.Add(Button("btnRemoveAll", "<<", () => MoveItems(selected.Items, false)));
            Controls.Add(buttons);
            Controls.Add(available);
            Controls.Add(selected);
            Resize += (sender, e) => available.Width = selected.Width = Math.Max(0, (Width - 70) / 2);
        }

        public string EpiGuid { get; set; }
        /// <summary>When false, a selected item leaves the Available list.</summary>
        public bool PreserveSourceList { get; set; }
        IEnumerable<EpiBinder> IEpiBound.Binders => new[] { binder };

        static Button Button(string name, string text, Action click)
        {
            var button = new Button { Name = name, Text = text, Width = 50 };
            button.Click += (sender, e) => click();
            return button;
        }

        /// <summary>Lists the rows (ID, description) of the source view; the IDs chosen go to targetView.targetColumn.</summary>
        public void InitDataBind(string sourceView, string idColumn, string descColumn, char separator, string targetColumn, string targetView, EpiTransaction trans)
        {
            source = trans.EpiDataViews[sourceView].dataView;
            this.idColumn = idColumn;
            this.separator = separator;
            available.DisplayMember = selected.DisplayMember = descColumn;
            binding = targetView + "." + targetColumn;
            binder.Bind(trans);
        }

        List<string> SelectedIDs => Convert.ToString(binder.Value).Split(separator).ToList();

        void ShowLists()
        {
            var ids = SelectedIDs;
            var rows = source.Cast<DataRowView>().ToList();
            available.Items.Clear();
            selected.Items.Clear();
            available.Items.AddRange(rows.Where(r => PreserveSourceList || !ids.Contains(r[idColumn].ToString())).ToArray());
            selected.Items.AddRange(rows.Where(r => ids.Contains(r[idColumn].ToString())).ToArray());
        }

        void MoveItems(IList items, bool select)
        {
            var moved = items.Cast<DataRowView>().Select(r => r[idColumn].ToString()).ToList();
            var ids = SelectedIDs;
            binder.Write(string.Join(separator.ToString(), source.Cast<DataRowView>().Select(r => r[idColumn].ToString())
                .Where(id => select ? ids.Contains(id) || moved.Contains(id) : ids.Contains(id) && !moved.Contains(id))));
        }
    }
}
