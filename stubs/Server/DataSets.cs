// Stand-in for the application server's typed data sets (Erp.Rpt, Erp.BO) and the report's service
// contract (Erp.Contracts): the tables and columns that the report form reads and writes.
using System.Data;
using Ice.Core;

namespace Erp.Rpt
{
    public class AnnualJournalParamsDataTable : DataTable
    {
        public AnnualJournalParamsDataTable() : base("AnnualJournalParams")
        {
            TableSchema.AddColumns(this, "BookID", "COACode", "JournalCodesAvailable", "JournalCodeList", "NatAccFrom", "NatAccTo",
                "ReportOption", "FiscalYear:Int32", "FiscalYearSuffix", "StartFiscalPeriod:Int32", "EndFiscalPeriod:Int32",
                "StartDate:DateTime", "EndDate:DateTime", "StartDateToken", "EndDateToken", "IncUnposted:Boolean",
                "PrintSelCriteria:Boolean", "ReportStyleNum:Int32", "ArchiveCode:Int32", "TaskNote",
                "AutoAction", "PrintLocation", "AgentID", "AgentSchedNum:Int64", "AgentTaskNum:Int32", "RecurringTask:Boolean",
                "ProcessTaskNum:Int32", "UIXml", "RowMod");
        }

        public int Count => Rows.Count;
    }

    public class AnnualJournalRptDataSet : DataSet
    {
        public AnnualJournalRptDataSet() : base("AnnualJournalRptDataSet")
        {
            Tables.Add(AnnualJournalParams);
            Tables.Add(ReportStyle);
        }

        public AnnualJournalParamsDataTable AnnualJournalParams { get; } = new AnnualJournalParamsDataTable();
        public DataTable ReportStyle { get; } = TableSchema.AddColumns(new DataTable("ReportStyle"), "StyleNum:Int32", "StyleDescription");
    }
}

namespace Erp.BO
{
    public class COASegValuesListDataTable : DataTable
    {
        public COASegValuesListDataTable() : base("COASegValuesList")
        {
            TableSchema.AddColumns(this, "COACode", "SegmentNbr:Int32", "SegmentCode", "SegmentName");
        }

        public DataRow this[int index] => Rows[index];
    }

    public class COASegValuesListDataSet : DataSet
    {
        public COASegValuesListDataSet() : base("COASegValuesListDataSet") { Tables.Add(COASegValuesList); }
        public COASegValuesListDataTable COASegValuesList { get; } = new COASegValuesListDataTable();
    }
}

namespace Erp.Contracts
{
    public interface AnnualJournalRptSvcContract { }
}
