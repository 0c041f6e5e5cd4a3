// Stand-in for the client framework's searches (Ice.Lib.Searches, ProcessCaller): a search adapter
// named by the caller selects rows of the server's data with the caller's filter; AutoSearch
// returns them, ShowDialog lets the user choose one in a dialog (Cancel returns null).
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Ice.Core;
using Ice.Lib.Searches;

namespace Ice.Lib.Searches
{
    public enum SearchMode { ShowDialog, AutoSearch }
    public enum DataSetMode { RowsDataSet }
    public enum SelectMode { SingleSelect }

    public class SearchOptions
    {
        public SearchOptions(SearchMode searchMode) { SearchMode = searchMode; }
        public SearchMode SearchMode { get; }
        public DataSetMode DataSetMode { get; set; }
        public SelectMode SelectMode { get; set; }
        /// <summary>A DataTable filter expression that selects the rows searched.</summary>
        public string PreLoadSearchFilter { get; set; }
        public Dictionary<string, object> CustomArgs { get; } = new Dictionary<string, object>();
    }
}

namespace Ice.Lib.Framework
{
    public static class ProcessCaller
    {
        public static object LaunchSearch(object sender, string adapterName, SearchOptions options)
        {
            var found = CompanyData.Search(adapterName, options.PreLoadSearchFilter);
            if (options.SearchMode == SearchMode.AutoSearch) return found;

            var table = found.Tables[0];
            var list = new ListBox { Name = "lstResults", Dock = DockStyle.Fill, IntegralHeight = false };
            list.Items.AddRange(table.Rows.Cast<DataRow>().Select(r => string.Join("  ", r.ItemArray)).ToArray());
            var ok = new Button { Name = "btnOK", Text = "OK", DialogResult = DialogResult.OK, Dock = DockStyle.Bottom };
            var cancel = new Button { Name = "btnCancel", Text = "Cancel", DialogResult = DialogResult.Cancel, Dock = DockStyle.Bottom };
            using (var dialog = new Form { Name = "SearchDialog", Text = adapterName.Replace("Adapter", "") + " Search", AcceptButton = ok, CancelButton = cancel, StartPosition = FormStartPosition.CenterParent })
            {
                dialog.Controls.AddRange(new Control[] { list, ok, cancel });
                if (dialog.ShowDialog() != DialogResult.OK || list.SelectedIndex < 0) return null;
                var chosen = table.Rows[list.SelectedIndex];
                foreach (var row in table.Rows.Cast<DataRow>().Where(r => r != chosen).ToList()) table.Rows.Remove(row);
                return found;
            }
        }
    }
}
