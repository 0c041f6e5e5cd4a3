// Stand-in for the application server's Annual Journal report business object (Erp.Proxy.Rpt).
// It builds and checks the report parameters from the company data, keeps defaults and tasks in
// the session's server folder, and renders no report: each run or submission prints one line.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Erp.Rpt;
using Ice.Common;
using Ice.Core;

namespace Erp.Proxy.Rpt
{
    public class AnnualJournalRptImpl : ImplBase<Erp.Contracts.AnnualJournalRptSvcContract>
    {
        public const string AgentID = "SystemTaskAgent";

        /// <summary>The line printed for each run or submission, in order.</summary>
        public static readonly List<string> Requests = new List<string>();

        static IEnumerable<DataRow> Rows(string table) => CompanyData.Table(table).Rows.Cast<DataRow>();

        public AnnualJournalRptDataSet GetNewParameters()
        {
            var data = new AnnualJournalRptDataSet();
            var book = Rows("Book").First(b => (bool)b["MainBook"]);
            var row = data.AnnualJournalParams.NewRow();
            GetJournalCodes(out var available, out var selectable);
            row["JournalCodesAvailable"] = available;
            row["JournalCodeList"] = selectable;
            row["BookID"] = book["BookID"];
            row["COACode"] = book["COACode"];
            row["FiscalYear"] = DateTime.Today.Year;
            row["ReportOption"] = "F";
            row["ReportStyleNum"] = Rows("ReportStyle").First()["StyleNum"];
            row["AgentID"] = AgentID;
            row["RowMod"] = "A";
            data.AnnualJournalParams.Rows.Add(row);
            foreach (var style in Rows("ReportStyle")) data.ReportStyle.Rows.Add(style.ItemArray);
            return data;
        }

        public string GetTokenList(string tokenDataType) => string.Join("~", Rows("DateToken").Select(t => t["Token"]));

        public string GetRptArchiveList() => string.Join("~", Rows("ArchivePeriod").Select(a => a["ArchiveCode"] + "`" + a["Description"]));

        public void GetJournalCodes(out string journalCodesAvailable, out string journalCodesSelectable)
        {
            journalCodesAvailable = string.Join("~", Rows("Journal").Select(j => j["JournalCode"] + "`" + j["Description"]));
            journalCodesSelectable = string.Join("~", Rows("Journal").Select(j => j["JournalCode"]));
        }

        public void OnChangeNatAccSeg(string coaCode, string ipNatAccount)
        {
            if (ipNatAccount != "" && !Rows("COASegValues").Any(s => (string)s["COACode"] == coaCode && (int)s["SegmentNbr"] == 1 && (string)s["SegmentCode"] == ipNatAccount))
                throw new BusinessObjectException($"Natural account {ipNatAccount} is not a value of chart {coaCode}.");
        }

        public void OnChangeBookID(AnnualJournalRptDataSet ds, string ipBookID)
        {
            var book = Rows("Book").FirstOrDefault(b => (string)b["BookID"] == ipBookID)
                ?? throw new BusinessObjectException($"Book {ipBookID} is not valid.");
            ds.AnnualJournalParams.Rows[0]["COACode"] = book["COACode"];
        }

        /// <summary>The natural account range needs nothing else of the parameters.</summary>
        public void NatAccSegChanged(AnnualJournalRptDataSet ds) { }

        public void RunDirect(AnnualJournalRptDataSet ds) => Record("RunDirect", ds.AnnualJournalParams.Rows[0]);

        public void SubmitToAgent(AnnualJournalRptDataSet ds, string agentID, long agentSchedNum, int agentTaskNum, string programName)
        {
            var task = CopyOf(ds);
            int number = agentTaskNum != 0 ? agentTaskNum : ServerStore.Next(Session, "agent-task-");
            task.AnnualJournalParams.Rows[0]["AgentTaskNum"] = number;
            ServerStore.Save(Session, "agent-task-" + number, task);
            Record($"SubmitToAgent {agentID} task {number} of {programName}", task.AnnualJournalParams.Rows[0]);
        }

        public AnnualJournalRptDataSet GetParamsFromAgent(string agentID, long agentSchedNum, int agentTaskNum)
        {
            var task = new AnnualJournalRptDataSet();
            if (!ServerStore.Load(Session, "agent-task-" + agentTaskNum, task))
                throw new BusinessObjectException($"Agent task {agentTaskNum} does not exist.");
            foreach (var style in Rows("ReportStyle")) task.ReportStyle.Rows.Add(style.ItemArray);
            return task;
        }

        public void SaveDefaults(AnnualJournalRptDataSet ds)
        {
            ServerStore.Save(Session, "defaults-" + Session.UserID, CopyOf(ds));
        }

        public void GetDefaults(AnnualJournalRptDataSet ds) => Replace(ds, "defaults-" + Session.UserID);

        public void RemoveDefaults(string paramSetID) => ServerStore.Remove(Session, "defaults-" + Session.UserID);

        public void SaveProcessTask(string programName, AnnualJournalRptDataSet ds)
        {
            int number = ServerStore.Next(Session, "process-task-");
            var task = CopyOf(ds);
            task.AnnualJournalParams.Rows[0]["ProcessTaskNum"] = number;
            ServerStore.Save(Session, "process-task-" + number, task);
            Console.WriteLine($"Saved process task {number} of {programName}");
        }

        public void GetParamTaskDef(AnnualJournalRptDataSet ds)
        {
            if (!Replace(ds, "process-task-" + ds.AnnualJournalParams.Rows[0]["ProcessTaskNum"]))
                throw new BusinessObjectException($"Process task {ds.AnnualJournalParams.Rows[0]["ProcessTaskNum"]} does not exist.");
        }

        static AnnualJournalRptDataSet CopyOf(AnnualJournalRptDataSet ds)
        {
            var copy = new AnnualJournalRptDataSet();
            copy.Merge(ds.AnnualJournalParams);
            return copy;
        }

        /// <summary>Puts the stored parameter row in place of the one in ds; false when none is stored.</summary>
        bool Replace(AnnualJournalRptDataSet ds, string name)
        {
            var stored = new AnnualJournalRptDataSet();
            if (!ServerStore.Load(Session, name, stored)) return false;
            ds.AnnualJournalParams.Clear();
            ds.Merge(stored.AnnualJournalParams);
            return true;
        }

        static void Record(string request, DataRow row)
        {
            var skipped = new[] { "AutoAction", "PrintLocation", "AgentSchedNum", "RecurringTask", "UIXml", "JournalCodesAvailable" };
            var line = $"{request}: {row["AutoAction"]} print={row["PrintLocation"]} schedule={row["AgentSchedNum"]} recurring={row["RecurringTask"]}"
                + $" UIXml={(row["UIXml"].ToString() == "" ? "absent" : "present")} "
                + string.Join(" ", row.Table.Columns.Cast<DataColumn>().Where(c => !skipped.Contains(c.ColumnName)).Select(c => c.ColumnName + "=" + row[c]));
            Requests.Add(line);
            Console.WriteLine(line);
        }
    }
}
