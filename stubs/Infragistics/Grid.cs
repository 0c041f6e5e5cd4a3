// Stand-in for the Infragistics grid combo (Infragistics.Win.UltraWinGrid): a drop-down list of the
// rows of its data source, showing the display column, whose value is the value column of the
// chosen row.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinGrid
{
    public enum UltraComboStyle { DropDown, DropDownList }

    public class UltraGridOverride
    {
        public UIElementBorderStyle BorderStyleCell { get; set; }
        public UIElementBorderStyle BorderStyleRow { get; set; }
    }

    public class UltraGridBand
    {
        public UltraGridBand(string key, int parentIndex) { }
        public bool ColHeadersVisible { get; set; }
        public UltraGridOverride Override { get; } = new UltraGridOverride();
    }

    public class UltraGridLayout
    {
        public List<UltraGridBand> BandsSerializer { get; } = new List<UltraGridBand>();
        public UIElementBorderStyle BorderStyle { get; set; }
    }

    public class UltraGridCell
    {
        internal UltraGridCell(object value) { Value = value; }
        public object Value { get; }
    }

    public class CellsCollection
    {
        readonly DataRowView row;
        internal CellsCollection(DataRowView row) { this.row = row; }
        public UltraGridCell this[string key] => new UltraGridCell(row[key]);
    }

    public class UltraGridRow
    {
        internal UltraGridRow(int index, DataRowView row) { Index = index; Cells = new CellsCollection(row); }
        public int Index { get; }
        public CellsCollection Cells { get; }
    }

    public class BeforeRowInsertEventArgs : CancelEventArgs { }
    public class BeforeRowsDeletedEventArgs : CancelEventArgs { }

    public class UltraCombo : ComboBox, ISupportInitialize
    {
        object dataSource;
        string displayMember, valueMember;
        string[] columnFilter;
        /// <summary>True while the combo fills or selects by itself rather than by the user.</summary>
        protected bool Quiet;

        public UltraCombo() { base.DropDownStyle = ComboBoxStyle.DropDownList; }

        public new object DataSource { get => dataSource; set { dataSource = value; FillItems(); } }
        public new string DisplayMember { get => displayMember; set { displayMember = value; FillItems(); } }
        public new string ValueMember { get => valueMember; set { valueMember = value; FillItems(); } }
        public new AutoCompleteMode AutoCompleteMode { get; set; }
        public new UltraComboStyle DropDownStyle
        {
            get => base.DropDownStyle == ComboBoxStyle.DropDownList ? UltraComboStyle.DropDownList : UltraComboStyle.DropDown;
            set => base.DropDownStyle = value == UltraComboStyle.DropDownList ? ComboBoxStyle.DropDownList : ComboBoxStyle.DropDown;
        }
        public UltraGridLayout DisplayLayout { get; } = new UltraGridLayout();

        DataView View => dataSource as DataView ?? (dataSource as DataTable)?.DefaultView;

        public IList<UltraGridRow> Rows => View == null ? new List<UltraGridRow>() : View.Cast<DataRowView>().Select((row, i) => new UltraGridRow(i, row)).ToList();

        public UltraGridRow SelectedRow
        {
            get => SelectedIndex >= 0 && SelectedIndex < Rows.Count ? Rows[SelectedIndex] : null;
            set => SelectedIndex = value == null ? -1 : value.Index;
        }

        /// <summary>The value column of the chosen row; setting it chooses the row that holds it.</summary>
        public object Value
        {
            get => SelectedRow?.Cells[valueMember].Value;
            set
            {
                var row = Rows.FirstOrDefault(r => Convert.ToString(r.Cells[valueMember].Value) == Convert.ToString(value));
                SelectedIndex = row == null ? -1 : row.Index;
            }
        }

        /// <summary>The columns shown for each row in the list, in place of the display column.</summary>
        public void SetColumnFilter(string[] columns) { columnFilter = columns; FillItems(); }

        /// <summary>Fills the list from the data source's rows, keeping the chosen value.</summary>
        protected void FillItems()
        {
            if (View == null || displayMember == null) return;
            bool quiet = Quiet;
            Quiet = true;
            var value = valueMember == null ? null : Value;
            Items.Clear();
            foreach (DataRowView row in View)
                Items.Add(string.Join(" ", (columnFilter ?? new[] { displayMember }).Select(c => Convert.ToString(row[c]))));
            if (valueMember != null) Value = value;
            Quiet = quiet;
        }

        public void BeginInit() { }
        public void EndInit() { }
    }
}
