// Stand-in for the client framework's base form and panels (Ice.Lib.Framework): the base form runs
// its transaction's load, binds the Epi controls to the transaction's views and shows itself, and
// sends the tool clicks of its toolbars to the form's OnClick… overrides.
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Ice.Lib.Searches;
using Infragistics.Win.UltraWinDock;
using Infragistics.Win.UltraWinToolbars;

namespace Ice.Lib.Framework
{
    public class EpiBaseForm : Form
    {
        readonly EpiTransaction trans;

        public EpiBaseForm() { }

        /// <summary>Hands the form to the transaction and loads the transaction's views before the form builds its controls.</summary>
        public EpiBaseForm(EpiTransaction trans)
        {
            this.trans = trans;
            trans.EpiBaseForm = this;
            trans.TransactionLoad();
        }

        public string EpiGuid { get; set; }
        public object LaunchFormOpts { get; set; }

        internal void Open()
        {
            SetDisplay();
            try { OnFormLoaded(); }
            catch (System.Exception ex) { ExceptionBox.Show(ex); }
        }

        /// <summary>Binds every Epi control of the form to its view and shows the form.</summary>
        protected virtual void SetDisplay()
        {
            foreach (var binder in Binders(this)) binder.Bind(trans);
            Show();
        }

        internal static IEnumerable<EpiBinder> Binders(Control parent) =>
            parent.Controls.Cast<Control>().SelectMany(c => (c is IEpiBound bound ? bound.Binders : Enumerable.Empty<EpiBinder>()).Concat(Binders(c)));

        /// <summary>Runs once the form is shown: where a form loads the task it was opened on. A refusal is shown in a message.</summary>
        protected virtual void OnFormLoaded() { }

        /// <summary>The stand-in has no toolbar images; this is where the form hands its toolbars to the base, which routes their clicks.</summary>
        protected void SetupToolbarImages(UltraToolbarsManager manager)
        {
            manager.ToolClick += (sender, e) => OnToolClick(e.Tool.Key);
        }

        void OnToolClick(string key)
        {
            switch (key)
            {
                case "NewTool": OnClickNew(); break;
                case "SaveTool": OnClickSave(); break;
                case "DeleteTool": OnClickDelete(); break;
                case "UndoTool": OnClickUndo(); break;
                case "ClearTool": OnClickClear(); break;
                case "ExitTool": Close(); break;
                default: OnClickMiscTool(key); break;
            }
        }

        protected virtual void OnClickNew(string newButtonText) { }
        protected virtual void OnClickNew() { }
        protected virtual void OnClickUndo() { }
        protected virtual void OnClickSave() { }
        protected virtual void OnClickDelete() { }
        protected virtual void OnClickSearch(SearchOptions options) { }
        protected virtual void OnClickClear() { }
        protected virtual void OnClickMiscTool(string ToolKey) { }

        protected override void Dispose(bool disposing)
        {
            if (disposing) trans?.Dispose(true);
            base.Dispose(disposing);
        }
    }

    public class EpiBasePanel : UserControl
    {
        public string EpiGuid { get; set; }
        public UltraDockManager TabDockManager { get; set; }
    }

    public class EpiDockManagerPanel : EpiBasePanel
    {
        protected UltraDockManager baseDockManager;

        public EpiDockManagerPanel() { baseDockManager = new UltraDockManager { HostControl = this }; }

        public string EpiSelectedSheet { get; set; }
    }

    /// <summary>Orders a transaction's lookups; a report form has none to order.</summary>
    public class EpiRetrievalSequencer
    {
        public EpiRetrievalSequencer(EpiTransaction trans) { }
    }
}
