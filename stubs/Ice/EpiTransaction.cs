// Stand-in for the client framework's transaction and data views (Ice.Lib.Framework): a transaction
// holds a form's named views; a view is a DataView with a current row, the bindings of the controls
// that show it and its row rules. EpiReportTransaction routes a report form's actions to the
// adapter overrides of the report's own transaction.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Ice.Bpm.Context;
using Ice.Core;
using Ice.Lib.ExtendedProps;
using Infragistics.Win.UltraWinStatusBar;

namespace Ice.Lib.Framework
{
    public enum TransactionEvent { NewRecord, Close }

    /// <summary>Thrown by a transaction's column handlers to reject the value a control proposes.</summary>
    public class UIException : Exception { }

    public interface IReportAdapter
    {
        DataSet ReportDataSet { get; }
        ContextDataSet BpmContext { get; set; }
    }

    public class EpiNotifyArgs : EventArgs
    {
        public EpiNotifyArgs(object sender, int row, int column) { Row = row; }
        public EpiNotifyArgs(object sender, int row, EpiTransaction.NotifyType notifyType) { Row = row; }
        public int Row { get; }
    }

    public class EpiDataView
    {
        public DataView dataView;
        internal readonly List<EpiBinder> Binders = new List<EpiBinder>();
        readonly List<RowRule> rules = new List<RowRule>();

        public int Row { get; set; }
        public int Column { get; set; }
        public bool HasRow => dataView != null && Row >= 0 && Row < dataView.Count;

        public void AddRowRule(RowRule rule) => rules.Add(rule);

        /// <summary>Makes args.Row current, shows it in the bound controls and reapplies the row rules.</summary>
        public void Notify(EpiNotifyArgs args)
        {
            Row = args.Row;
            foreach (var binder in Binders.ToList()) binder.Show();
            var ruled = rules.SelectMany(r => r.Actions).Select(a => a.Binding).ToList();
            var readOnly = rules.Where(r => HasRow && r.Holds(dataView[Row])).SelectMany(r => r.Actions).Select(a => a.Binding).ToList();
            foreach (var binder in Binders.Where(b => ruled.Contains(b.Binding)))
                binder.SetReadOnly(readOnly.Contains(binder.Binding));
        }
    }

    public class EpiTransaction : ILaunch, IDisposable
    {
        public enum NotifyType { Initialize }

        readonly object sender;

        public EpiTransaction(object sender) { this.sender = sender; }

        /// <summary>The session of the launch that made this transaction.</summary>
        public object Session => (sender as ILaunch)?.Session;
        public EpiBaseForm EpiBaseForm { get; set; }
        public Dictionary<string, EpiDataView> EpiDataViews { get; } = new Dictionary<string, EpiDataView>();
        public List<object> AdapterList { get; } = new List<object>();
        public UltraStatusPanel StatusPanel { get; set; }
        public TransactionEvent CurrentEvent { get; private set; }
        public string Name => GetType().Name;

        public virtual void TransactionLoad() { }

        /// <summary>Where a customization would run before the views load; the stand-in has none.</summary>
        protected void PreTransactionLoad(object trans) { }

        /// <summary>Gives every adapter the call context of this transaction.</summary>
        protected void SetupCallContext()
        {
            var context = new ContextDataSet();
            foreach (var adapter in AdapterList.OfType<IReportAdapter>()) adapter.BpmContext = context;
        }

        public void Add(string viewName, EpiDataView view) => EpiDataViews[viewName] = view;

        protected void loadEpiDataView(EpiDataView view, string viewName, DataTable table, bool unused)
        {
            view.dataView = new DataView(table);
            Add(viewName, view);
        }

        protected void setTableKey(DataTable table, DataColumn[] keyColumns, object[] keyValues) => table.PrimaryKey = keyColumns;

        /// <summary>The stand-in keeps no edit state across the transaction's views.</summary>
        protected void TranBeginEdit() { }
        protected void TranEndEdit(DataRowView row) => row.EndEdit();

        public void SetCurrentEvent(TransactionEvent transactionEvent) => CurrentEvent = transactionEvent;

        /// <summary>Grid rows are not added or deleted by a report form; the stand-in does neither.</summary>
        public void GetNewRecord(string binding) { }
        public void Delete() { }

        protected internal virtual void OnButtonClick(string EpiBinding) { }

        public void Dispose() => Dispose(true);
        public virtual void Dispose(bool disposing) { }
    }

    public abstract class EpiReportTransaction : EpiTransaction
    {
        DataTable schedules;

        protected EpiReportTransaction(object sender) : base(sender) { }

        public EpiDataView ReportParmsView { get; } = new EpiDataView();
        public DataTable StyleList { get; set; }
        public string SsrsPrintOpt => (Session as Session)?.SsrsPrintOpt;

        /// <summary>The agent's schedules (AgentSchedNum, SchedDesc); 0 runs the report now.</summary>
        public DataTable Schedules => schedules ?? (schedules = CompanyData.Table("AgentSchedule"));

        public bool GetNewParameters() => adapterGetNewParameters();
        public string GetRptArchiveList() => adapterGetRptArchiveList();
        internal string GetTokenList(string tokenDataType) => adapterGetTokenList(tokenDataType);

        public void RunDirect(string action) => RunDirect(action, "Server");

        /// <summary>Runs the report now, or submits it to the agent when a schedule is chosen.</summary>
        public void RunDirect(string action, string printLocation)
        {
            var row = ReportParmsView.dataView[ReportParmsView.Row];
            row["AutoAction"] = action;
            row["PrintLocation"] = printLocation;
            long schedule = Convert.ToInt64(row["AgentSchedNum"]);
            if (schedule == 0) adapterRunDirect();
            else adapterSubmitToAgent(row["AgentID"].ToString(), schedule, Convert.ToInt32(row["AgentTaskNum"]));
        }

        public bool SaveDefaults() => adapterSaveDefaults();
        public bool GetDefaults() => adapterGetDefaults();
        public bool RemoveDefaults(string paramSetID) => adapterRemoveDefaults(paramSetID);
        public void SaveProcessTask() => adapterSaveProcessTask();

        public void GetParamsFromAgent(string agentID, long agentSchedNum, int agentTaskNum)
        {
            adapterGetParamsFromAgent(agentID, agentSchedNum, agentTaskNum);
            ReportParmsView.Notify(new EpiNotifyArgs(this, ReportParmsView.Row, NotifyType.Initialize));
        }

        public void GetParamTaskDef(string company, string systemCode, string processID, int taskNum)
        {
            ReportParmsView.dataView[ReportParmsView.Row]["ProcessTaskNum"] = taskNum;
            adapterGetParamTaskDef();
            ReportParmsView.Notify(new EpiNotifyArgs(this, ReportParmsView.Row, NotifyType.Initialize));
        }

        protected abstract string adapterGetTokenList(string tokenDataType);
        protected abstract bool adapterRunDirect();
        protected abstract void adapterSubmitToAgent(string agentID, long agentSchedNum, int agentTaskNum);
        protected abstract void adapterGetParamsFromAgent(string agentID, long agentSchedNum, int agentTaskNum);
        protected abstract void adapterClearDataSets();
        protected abstract string adapterGetRptArchiveList();
        protected abstract bool adapterGetDefaults();
        protected abstract bool adapterSaveDefaults();
        protected abstract bool adapterRemoveDefaults(string paramSetID);
        protected abstract bool adapterGetNewParameters();
        protected abstract void adapterGetParamTaskDef();
        protected abstract void adapterSaveProcessTask();
    }

    public static class FormFunctions
    {
        public static object getILaunchSession(object sender) => (sender as ILaunch)?.Session;

        /// <summary>Fills table (Code, Description) from "code`description~…" and makes it the combo's list.</summary>
        public static void ComboFillDescrp(string list, DataTable table, EpiUltraCombo combo, bool clearFirst)
        {
            if (table.Columns.Count == 0) TableSchema.AddColumns(table, "Code", "Description");
            if (clearFirst) table.Rows.Clear();
            foreach (var entry in list.Split(new[] { '~' }, StringSplitOptions.RemoveEmptyEntries))
            {
                var parts = entry.Split('`');
                table.Rows.Add(parts[0], parts.Length > 1 ? parts[1] : parts[0]);
            }
            combo.DataSource = table;
            combo.ValueMember = "Code";
            combo.DisplayMember = "Description";
        }
    }
}
