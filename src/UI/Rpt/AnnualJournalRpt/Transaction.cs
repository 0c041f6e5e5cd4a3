/*
 * Drives the annual journal report's parameter screen by binding the adapter's parameter table,
 * two lookup datasets for the first account segment, and a journal list view under named bindings
 * during TransactionLoad. Edits to the parameter row pass through ReportParms_ColumnChanging,
 * which validates account codes and the book through the adapter, and through
 * ReportParms_ColumnChanged, which refreshes dependent state. The suppressColumnChangingEvent flag
 * is shared state that turns that validation off while this class writes account codes itself. The
 * run, submit and save-task paths call preSubmit before reaching the adapter. Parameters loaded
 * from defaults, agents or task definitions are followed up by loadParams.
 */
using System;
using System.Text;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

using Ice.Lib;
using Ice.Lib.Framework;
using Ice.Lib.Searches;
using Ice.Lib.ExtendedProps;

using Erp.BO;
using Erp.Adapters;

namespace Erp.UI.Rpt.AnnualJournalRpt
{
	/// <summary>
    /// Main interaction for the Annual Journal Report process.  
    /// Loads all EpiDataViews.
    /// Interacts with the DataSet and network connection.
   /// </summary>
	public class Transaction : EpiReportTransaction
    {
		/// <summary>
		/// Created in TransactionLoad, so the adapter* overrides below, which all forward to it,
		/// depend on that load having run.
		/// </summary>
		public Erp.Adapters.AnnualJournalAdapter adapter;
        /// <summary>
        /// While true, ReportParms_ColumnChanging does nothing, so values this class writes skip
        /// adapter validation. ColumnChanged handling still runs.
        /// </summary>
        private bool suppressColumnChangingEvent = false;
        /// <summary>
        /// Raw "JournalCodesAvailable" value read at load: entries separated by '~', each written
        /// as ID`Desc.
        /// </summary>
        private string journalCodesAvail = "";
        /// <summary>
        /// Stays null until UpdateSelectedJournal first runs. After that it holds the localized
        /// none/all/some summary.
        /// </summary>
        private string journalSelection;
        /// <summary>
        /// Number of '~' pieces in journalCodesAvail. UpdateSelectedJournal compares the selected
        /// list's piece count against it.
        /// </summary>
        private int journalCodesCount = 0;
        public event listPickerChangeHandler ChangeListSelection;


        /// <summary>
        /// Raises the ChangeListSelection event.
        /// </summary>
        protected void OnChangeListSelection()
        {
            // Calls every handler attached to ChangeListSelection, once per UpdateSelectedJournal.
            ChangeListSelection();
        }
        public String JournalSelection
        {
            get
            {
                return journalSelection;
            }
        }

        #region Utility Properties

        /// <summary>
        /// Reads and writes the current parameter row. The getter returns "" when there is no row,
        /// and the setter does nothing in that case.
        /// </summary>
        private String NatAccFrom
        {
            get
            {
                if (ReportParmsView.HasRow)
                    return ReportParmsView.dataView[ReportParmsView.Row]["NatAccFrom"].ToString();
                else
                    return "";
            }
            set
            {
                if (ReportParmsView.HasRow)
                {
                    // The BeginEdit/EndEdit pair commits the assignment to the row right away,
                    // which raises the table's column events.
                    ReportParmsView.dataView[ReportParmsView.Row].BeginEdit();
                    ReportParmsView.dataView[ReportParmsView.Row]["NatAccFrom"] = value;
                    ReportParmsView.dataView[ReportParmsView.Row].EndEdit();
                }
            }
        }
        private String NatAccTo
        {
            get
            {
                if (ReportParmsView.HasRow)
                    return ReportParmsView.dataView[ReportParmsView.Row]["NatAccTo"].ToString();
                else
                    return "";
            }
            set
            {
                if (ReportParmsView.HasRow)
                {
                    ReportParmsView.dataView[ReportParmsView.Row].BeginEdit();
                    ReportParmsView.dataView[ReportParmsView.Row]["NatAccTo"] = value;
                    ReportParmsView.dataView[ReportParmsView.Row].EndEdit();
                }
            }
        }

        #endregion

        #region Declaration of DataViews for Lookup Checks
        
        /// <summary>
        /// Lookup views bound as "NatAccFrom" and "NatAccTo". They show the segment rows found for
        /// each end of the account range.
        /// </summary>
        internal EpiDataView natAccFromView = new EpiDataView();
        internal EpiDataView natAccToView = new EpiDataView();

        #endregion

        #region Declaration of Datasets

        /// <summary>
        /// Each dataset is cleared and then refilled by Merge on every lookup, so it holds only the
        /// latest search result.
        /// </summary>
        private COASegValuesListDataSet natAccFrom = new COASegValuesListDataSet();
        private COASegValuesListDataSet natAccTo = new COASegValuesListDataSet();
        /// <summary>
        /// Built at load from the available journal codes and registered as "journalList".
        /// </summary>
        EpiDataView journalListView = new EpiDataView();

        #endregion

        /// <summary>
        /// Constructor
       /// </summary>
		public Transaction(Object Sender)
            : base(Sender)
        {
		}

        /// <summary>
        /// Loads up all the information needed for all transactions. 
        /// </summary>
		public override void TransactionLoad()
        {
            // Order matters here: the adapter must exist and be connected before any dataset is
            // read from adapter.ReportData.
            adapter = new Erp.Adapters.AnnualJournalAdapter(this);

            PreTransactionLoad(this);
            adapter.BOConnect();

			AdapterList.Add(adapter);
			SetupCallContext();

            #region Setup Dataviews
            // Constraints are off so rows merged from search results are not checked against the
            // dataset's constraints.
            natAccFrom.EnforceConstraints = false;
            // Keys the lookup table on SegmentCode before the table is bound to its view. The same
            // steps repeat for the "to" dataset.
            setTableKey(natAccFrom.COASegValuesList, new DataColumn[] { natAccFrom.COASegValuesList.Columns["SegmentCode"] }, new object[] { 0, "" });
            loadEpiDataView(natAccFromView, "NatAccFrom", natAccFrom.COASegValuesList, false);
            natAccTo.EnforceConstraints = false;
            setTableKey(natAccTo.COASegValuesList, new DataColumn[] { natAccTo.COASegValuesList.Columns["SegmentCode"] }, new object[] { 0, "" });
            loadEpiDataView(natAccToView, "NatAccTo", natAccTo.COASegValuesList, false);
            // "ReportParam" is the binding name that the row rules and button bindings prefix, as
            // in "ReportParam.Submit".
            loadEpiDataView(ReportParmsView, "ReportParam", adapter.ReportData.AnnualJournalParams, false);
            
            // Attached before GetNewParameters, so later writes to the parameter table go through
            // the two handlers.
            adapter.ReportData.AnnualJournalParams.ColumnChanging += new DataColumnChangeEventHandler(ReportParms_ColumnChanging);
            adapter.ReportData.AnnualJournalParams.ColumnChanged += new DataColumnChangeEventHandler(ReportParms_ColumnChanged);

            StyleList = adapter.ReportData.ReportStyle;
            #endregion

            // The read below indexes the current parameter row, so it expects GetNewParameters to
            // have left one.
            GetNewParameters();

            DataTable tableJournals = new DataTable();
            tableJournals.Columns.Add("ID", typeof(string)); 
            tableJournals.Columns.Add("Desc", typeof(string));

            this.journalCodesAvail = this.ReportParmsView.dataView[this.ReportParmsView.Row]["JournalCodesAvailable"].ToString();
            // Builds one list row per non-empty entry. For "A`Alpha~B`Beta~" the rows are (A,
            // Alpha) and (B, Beta), and the trailing empty piece is skipped.
            foreach (String data in journalCodesAvail.Split('~'))
            {
                if (!String.IsNullOrEmpty(data))
                {
                    String[] journalData = data.Split('`');
                    tableJournals.Rows.Add(journalData[0], journalData[1]);
                }
            }
            // This counts empty pieces too: "A`Alpha~B`Beta" gives 2, while the same string with a
            // trailing '~' gives 3.
            journalCodesCount = journalCodesAvail.Split('~').Length;
            journalListView.dataView = new DataView(tableJournals);
            Add("journalList", journalListView);


            // Row rules go on last, once ReportParmsView is bound to the parameter table.
            setupRowRules();
        }

        /// <summary>
        /// Sets Extended Properties RowRule extended property rules.
        /// </summary>
        private void setupRowRules()
        {
            // While no schedule is chosen (0), RecurringTask is read-only. Once a task number is
            // set, the schedule becomes read-only.
            RowRule noScheduleRule = new RowRule("AgentSchedNum", RuleCondition.Equals, 0);
            noScheduleRule.AddAction(RuleAction.AddControlSettings(this, "ReportParam.RecurringTask", SettingStyle.ReadOnly));
            ReportParmsView.AddRowRule(noScheduleRule);

            RowRule agentTaskRule = new RowRule("AgentTaskNum", RuleCondition.NotEqual, 0);
            agentTaskRule.AddAction(RuleAction.AddControlSettings(this, "ReportParam.AgentSchedNum", SettingStyle.ReadOnly));
            ReportParmsView.AddRowRule(agentTaskRule);

            // When ReportOption is "D", the fiscal year, suffix and period fields are read-only.
            // When it is "F", the date and date-token fields are read-only.
            RowRule dateRangeRule = new RowRule("ReportOption", RuleCondition.Equals, "D");
            dateRangeRule.AddAction(RuleAction.AddControlSettings(this, "ReportParam.FiscalYear", SettingStyle.ReadOnly));
            dateRangeRule.AddAction(RuleAction.AddControlSettings(this, "ReportParam.FiscalYearSuffix", SettingStyle.ReadOnly));
            dateRangeRule.AddAction(RuleAction.AddControlSettings(this, "ReportParam.StartFiscalPeriod", SettingStyle.ReadOnly));
            dateRangeRule.AddAction(RuleAction.AddControlSettings(this, "ReportParam.EndFiscalPeriod", SettingStyle.ReadOnly));
            ReportParmsView.AddRowRule(dateRangeRule);

            RowRule fiscalPeriodRule = new RowRule("ReportOption", RuleCondition.Equals, "F");
            fiscalPeriodRule.AddAction(RuleAction.AddControlSettings(this, "ReportParam.StartDate", SettingStyle.ReadOnly));
            fiscalPeriodRule.AddAction(RuleAction.AddControlSettings(this, "ReportParam.EndDate", SettingStyle.ReadOnly));
            fiscalPeriodRule.AddAction(RuleAction.AddControlSettings(this, "ReportParam.StartDateToken", SettingStyle.ReadOnly));
            fiscalPeriodRule.AddAction(RuleAction.AddControlSettings(this, "ReportParam.EndDateToken", SettingStyle.ReadOnly));
            ReportParmsView.AddRowRule(fiscalPeriodRule);
        }

        /// <summary>
        /// Handles button click events. Calls general methods in base and adapter classes.
        /// </summary>
        /// <param name="EpiBinding"></param>
        protected override void OnButtonClick(string EpiBinding)
        {
            // Bindings not listed here do nothing.
            switch (EpiBinding)
            {
                case "ReportParam.Submit":
                    RunDirect("Submit");
                    break;
                case "ReportParam.BtnNatAccFrom":
                    searchSegVals("NatAccFrom");
                    break;
                case "ReportParam.BtnNatAccTo":
                    searchSegVals("NatAccTo");
                    break;
            }
        }//end OnButtonClick

        /// <summary>
        /// Overrides base for getting token list. Calls ReportProcAdapter for Data.
        /// </summary>
        /// <returns></returns>
        protected override string adapterGetTokenList(string tokenDataType)
        {
            return adapter.GetTokenList(tokenDataType);
        }//end adapterGetTokenList

        /// <summary>
        /// Overrides base for this function. Calls ReportProcAdapter for Data.
        /// </summary>
        /// <returns></returns>
        protected override bool adapterRunDirect()
        {
            // The UI layout must be written into the parameter row before the adapter sends the
            // row.
            preSubmit();
            return adapter.RunDirect();
        }//end adapterRunDirect
        /// <summary>
        /// Overrides base for this function. Calls ReportProcAdapter for Data.
        /// </summary>
        protected override void adapterSubmitToAgent(string agentID, long agentSchedNum, int agentTaskNum)
        {
            preSubmit();
            adapter.SubmitToAgent(agentID, agentSchedNum, agentTaskNum);
        }//end adapterSubmitToAgent
        /// <summary>
        /// Overrides base for this function. Calls ReportProcAdapter for Data.
        /// </summary>
        protected override void adapterGetParamsFromAgent(string agentID, long agentSchedNum, int agentTaskNum)
        {
            // After the agent's parameters replace the row, the account descriptions and journal
            // summary are refreshed.
            adapter.GetParamsFromAgent(agentID, agentSchedNum, agentTaskNum);
            // loadParams reads parameter row 0, so it is skipped when there is no parameter row.
            if (ReportParmsView.dataView.Count > 0)
            {
                loadParams();
            }
        }//end adapterGetParamsFromAgent

        /// <summary>
        /// Detaches the handlers attached in TransactionLoad. If that fails, a message naming this
        /// transaction is shown, and base disposal still runs.
        /// </summary>
        public override void Dispose(bool disposing)
        {
            if (disposing)
            {
                try
                {
                    adapter.ReportData.AnnualJournalParams.ColumnChanging -= new DataColumnChangeEventHandler(ReportParms_ColumnChanging);
                    adapter.ReportData.AnnualJournalParams.ColumnChanged -= new DataColumnChangeEventHandler(ReportParms_ColumnChanged);
                }
                catch { EpiMessageBox.Show(EpiString.GetString("EventDeregError") + Name); }
            }
            base.Dispose(disposing);
        }//end Dispose


        /// <summary>
        /// Clears the datasets.
        /// </summary>
        protected override void adapterClearDataSets()
        {
            try
            {
                // Failures are shown to the user instead of propagating.
                adapter.clearData();
            }
            catch (Exception ex)
            {
                ExceptionBox.Show(ex);
            }
        }//end adapterClearDataSets

        /// <summary>
        /// Overrides base for this function. Calls ReportProcAdapter for Data.
        /// </summary>
        protected override string adapterGetRptArchiveList()
        {
            return adapter.GetRptArchiveList();
        }//end adapterGetRptArchiveList

        /// <summary>
        /// Overrides base for this function. Calls ReportProcAdapter for Data.
        /// </summary>
        /// <returns></returns>
        protected override bool adapterGetDefaults()
        {
            // The result is returned even when loading fails. The refresh and Notify run only when
            // a parameter row exists, so bound controls show the loaded defaults.
            bool bOK = adapter.GetDefaults();
            if (ReportParmsView.dataView.Count > 0)
            {
                loadParams();
                ReportParmsView.Notify(new EpiNotifyArgs(this, ReportParmsView.Row, ReportParmsView.Column));
            }
            return bOK;
        }//end adapterGetDefaults

        /// <summary>
        /// Overrides base for this function. Calls ReportProcAdapter for Data.
        /// </summary>
        protected override bool adapterSaveDefaults()
        {
            return adapter.SaveDefaults();
        }//end adaterSaveDefaults

        /// <summary>
        /// Forwards the removal of the parameter set named by paramSetID and returns the adapter's
        /// result.
        /// </summary>
        protected override bool adapterRemoveDefaults(string paramSetID)
        {
            return adapter.RemoveDefaults(paramSetID);
        }//end adapterRemoveDefaults

        private void preSubmit()
        {
            // Serializes the form's current control settings and stores them in the row's UIXml
            // column, inside a transaction edit.
            String UIControls = UIControlsParser.GetUIControlsXML(EpiBaseForm, false, string.Empty, string.Empty);

            TranBeginEdit();
            ReportParmsView.dataView[ReportParmsView.Row]["UIXml"] = UIControls;
            TranEndEdit(ReportParmsView.dataView[ReportParmsView.Row]);
        }

        /// <summary>
        /// Opens the segment-value search dialog and copies the chosen SegmentCode into the
        /// NatAccFrom or NatAccTo column given by bindColumn.
        /// </summary>
        private void searchSegVals(string bindColumn)
        {

            String whereSegVal = "";
            try
            {
                //gets account segments (natFrom/natTo)
                DataSet retDs;
                SearchOptions searchOptions = new SearchOptions(SearchMode.ShowDialog);

                // Segment selected to 1 for search filter                
                whereSegVal = String.Format("{0} SegmentNbr = 1 and", whereSegVal);
                // Single quotes in COACode are doubled so the code stays one SQL-style literal.
                // For COACode "MAIN" the filter reads " SegmentNbr = 1 and COACode = 'MAIN'".
                whereSegVal = whereSegVal + " COACode = '" + this.ReportParmsView.dataView[this.ReportParmsView.Row]["COACode"].ToString().Replace("'", "''") + "'";

                searchOptions.DataSetMode = DataSetMode.RowsDataSet;
                searchOptions.SelectMode = SelectMode.SingleSelect;
                searchOptions.PreLoadSearchFilter = whereSegVal;


                // Segment selected to 1 for search filter.
                searchOptions.CustomArgs["SearchForm"] = "SegValSegNbrSearchForm";
                // The filter above uses the current row, while this argument reads row 0.
                searchOptions.CustomArgs["COACode"] = this.ReportParmsView.dataView[0]["COACode"];

                retDs = (DataSet)ProcessCaller.LaunchSearch(this, "COASegValuesAdapter", searchOptions);

                // A cancelled or empty search leaves the parameters unchanged.
                if (retDs != null && retDs.Tables[0].Rows.Count > 0)
                {
                    // Suppression means the picked code is not re-validated through
                    // OnChangeNatAccSeg. The ColumnChanged handler still calls NatAccSegChanged.
                    suppressColumnChangingEvent = true;
                    switch (bindColumn)
                    {
                        case "NatAccFrom":
                            TranBeginEdit();
                            natAccFrom.Clear();
                            natAccFrom.Merge(retDs, true, MissingSchemaAction.Ignore);
                            // Only the first returned row is used, matching single-select mode.
                            ReportParmsView.dataView[ReportParmsView.Row][bindColumn] = natAccFrom.COASegValuesList[0]["SegmentCode"];
                            ReportParmsView.Notify(new EpiNotifyArgs(this, ReportParmsView.Row, ReportParmsView.Column));
                            // Ends the edit on the last row of the refreshed lookup view, then
                            // asks its bound controls to reinitialize.
                            TranEndEdit(natAccFromView.dataView[natAccFromView.dataView.Count - 1]);
                            natAccFromView.Notify(new EpiNotifyArgs(this, natAccFromView.dataView.Count - 1, EpiTransaction.NotifyType.Initialize));
                            break;
                        case "NatAccTo":
                            TranBeginEdit();
                            natAccTo.Clear();
                            natAccTo.Merge(retDs, true, MissingSchemaAction.Ignore);
                            ReportParmsView.dataView[ReportParmsView.Row][bindColumn] = natAccTo.COASegValuesList[0]["SegmentCode"];
                            ReportParmsView.Notify(new EpiNotifyArgs(this, ReportParmsView.Row, ReportParmsView.Column));
                            TranEndEdit(natAccToView.dataView[natAccToView.dataView.Count - 1]);
                            natAccToView.Notify(new EpiNotifyArgs(this, natAccToView.dataView.Count - 1, EpiTransaction.NotifyType.Initialize));
                            break;
                    }
                    suppressColumnChangingEvent = false;
                }
            }
            catch (Exception ex)
            {
                // The flag is reset here too, so a failed search cannot leave validation switched
                // off.
                suppressColumnChangingEvent = false;
                ExceptionBox.Show(ex);
            }
        }

        /// <summary>
        /// Fetches the description row for a single segment code without showing a dialog. It
        /// returns false only when the search throws.
        /// </summary>
        private bool LookupSegVals(string bindColumn, string currValue)
        {
            // An empty code clears the matching lookup dataset instead of searching.
            if (currValue == "")
            {
                return clearNatAcc(bindColumn);
            }

            DataSet retDs;
            String whereSegVal = "";

            try
            {
                //gets account segments (natFrom/natTo)
                SearchOptions searchOptions = new SearchOptions(SearchMode.AutoSearch);

                // For COACode "MAIN" and code "4000" the filter becomes " SegmentNbr = 1 and
                // COACode = 'MAIN' and SegmentCode = '4000'".
                whereSegVal = String.Format("{0} SegmentNbr = 1 ", whereSegVal);
                whereSegVal = whereSegVal + "and COACode = '" + this.ReportParmsView.dataView[this.ReportParmsView.Row]["COACode"].ToString().Replace("'", "''") + "' ";
                whereSegVal = whereSegVal + "and SegmentCode = '" + currValue?.Replace("'", "''") + "'";
                searchOptions.PreLoadSearchFilter = whereSegVal;
                searchOptions.DataSetMode = DataSetMode.RowsDataSet;
                searchOptions.SelectMode = SelectMode.SingleSelect;
                searchOptions.CustomArgs["SearchForm"] = "SegValSegNbrSearchForm";
                searchOptions.CustomArgs["COACode"] = this.ReportParmsView.dataView[0]["COACode"];

                retDs = (DataSet)ProcessCaller.LaunchSearch(this, "COASegValuesAdapter", searchOptions);
                // When nothing matches, the lookup dataset keeps its previous rows and true is
                // still returned.
                if (retDs != null && retDs.Tables[0].Rows.Count > 0)
                {
                    switch (bindColumn)
                    {
                        case "NatAccFrom":
                            natAccFrom.Clear();
                            natAccFrom.Merge(retDs, true, MissingSchemaAction.Ignore);
                            natAccFromView.Notify(new EpiNotifyArgs(this, 0, EpiTransaction.NotifyType.Initialize));
                            break;
                        case "NatAccTo":
                            natAccTo.Clear();
                            natAccTo.Merge(retDs, true, MissingSchemaAction.Ignore);
                            natAccToView.Notify(new EpiNotifyArgs(this, 0, EpiTransaction.NotifyType.Initialize));
                            break;
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionBox.Show(ex);
                // The exception has been shown, and false tells the caller the lookup failed.
                return false;
            }
            return true;
        }

        protected override bool adapterGetNewParameters()
        {
            bool bOK = true;

            // Filters are cleared before the adapter fetches fresh parameters.
            clearFilters();
            bOK = adapter.GetNewParameters();

            if (bOK)
            {
                // Only non-empty codes are looked up, so blank fields keep their lookup datasets
                // as they are.
                if (!string.IsNullOrEmpty(NatAccFrom))
                {
                    LookupSegVals("NatAccFrom", NatAccFrom);
                }
                if (!string.IsNullOrEmpty(NatAccTo))
                {
                    LookupSegVals("NatAccTo", NatAccTo);
                }
            }

            return bOK;
        }

        /// <summary>
        /// Validates proposed values before they are stored. Throwing UIException from this event
        /// aborts the assignment, so the column keeps its old value.
        /// </summary>
        private void ReportParms_ColumnChanging(object sender, DataColumnChangeEventArgs e)
        {
            if (!suppressColumnChangingEvent)
            {
                // Ends any open edit on the row before validating.
                e.Row.EndEdit();
                switch (e.Column.ColumnName)
                {
                    case "NatAccFrom":
                    case "NatAccTo":
                        // The row is marked modified before validation, so a rejected change still
                        // leaves it flagged.
                        setRowMod(e.Row);
                        // Surrounding spaces are dropped from the stored value: "  4000 " becomes
                        // "4000".
                        e.ProposedValue = e.ProposedValue.ToString().Trim();
                        // The adapter checks the code against the row's chart of accounts. When it
                        // accepts, the description lookup runs for the same column.
                        if (!adapter.OnChangeNatAccSeg(this.ReportParmsView.dataView[this.ReportParmsView.Row]["COACode"].ToString(), e.ProposedValue.ToString()))
                            throw new UIException();
                        else
                            LookupSegVals(e.Column.ColumnName, e.ProposedValue.ToString());
                        break;
                    case "BookID":
                        // A new book can change segment descriptions, so after the adapter accepts
                        // it both account lookups rerun.
                        setRowMod(e.Row);
                        if (!adapter.OnChangeBookID(e.ProposedValue.ToString()))
                            throw new UIException();
                        else
                            UpdateSegValsNames();
                        break;
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// Updates dependent state once a parameter value has been stored. This runs even while
        /// suppressColumnChangingEvent is set.
        /// </summary>
        private void ReportParms_ColumnChanged(object sender, DataColumnChangeEventArgs ea)
        {
            ea.Row.EndEdit();
            switch (ea.Column.ColumnName)
            {
                case "AgentSchedNum":
                    // Setting the schedule back to 0 also clears RecurringTask. Notify then
                    // reapplies the row rules that tie these fields together.
                    if (Convert.ToInt64(ea.ProposedValue) == 0)
                        ea.Row["RecurringTask"] = false;
                    ReportParmsView.Notify(new EpiNotifyArgs(this, ReportParmsView.Row, ReportParmsView.Column));
                    break;
                case "IssuedComplete":
                    break;
                case "NatAccFrom":
                case "NatAccTo":
                    // Lets the adapter react to either end of the account range changing.
                    adapter.NatAccSegChanged();
                    break;
                case "JournalCodeList":
                    // A changed journal selection refreshes the summary text and raises
                    // ChangeListSelection.
                    UpdateSelectedJournal();
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Clears one lookup dataset by name, or both for any other value such as an empty string.
        /// Both views are notified either way, and it always returns true.
        /// </summary>
        private bool clearNatAcc(string natAccType)
        {
            switch (natAccType)
            {
                case "NatAccFrom":
                    natAccFrom.Clear();
                    break;
                case "NatAccTo":
                    natAccTo.Clear();
                    break;
                default:
                    natAccFrom.Clear();
                    natAccTo.Clear();
                    break;
            }
            natAccToView.Notify(new EpiNotifyArgs(this, 0, 0));
            natAccFromView.Notify(new EpiNotifyArgs(this, 0, 0));
            return true;
        }

        /// <summary>
        /// Blanks both range codes under suppression, so the writes are not validated or looked up,
        /// and then clears both lookup datasets.
        /// </summary>
        public void clearNatAccValues()
        {
            suppressColumnChangingEvent = true;
            NatAccFrom = "";
            NatAccTo = "";
            clearNatAcc(string.Empty);
            suppressColumnChangingEvent = false;
        }

        /// <summary>
        /// Sets RowMod to "U" unless it is already "U" or "A", so an added row keeps its "A" state.
        /// </summary>
        private void setRowMod(DataRow dr)
        {
            if (dr["RowMod"].ToString() != "U" && dr["RowMod"].ToString() != "A")
            {
                dr["RowMod"] = "U";
            }
        }
        #region Delegates
        public delegate void listPickerChangeHandler();
        #endregion

        private void clearFilters()
        {
        }

        /// <summary>
        /// Reads parameter row 0, so callers first check that the view has a row.
        /// </summary>
        public void loadParams()
        {
           clearFilters();
           UpdateSegValsNames();
           UpdateSelectedJournal();
        }

        public void UpdateSegValsNames()
        {
           // Row 0's codes drive the lookups. An empty code clears its dataset through
           // clearNatAcc.
           LookupSegVals("NatAccFrom", ReportParmsView.dataView[0]["NatAccFrom"].ToString());
           LookupSegVals("NatAccTo", ReportParmsView.dataView[0]["NatAccTo"].ToString());
        }

        protected override void adapterGetParamTaskDef()
        {
            adapter.GetParamTaskDef();
            // The refresh is skipped when the task definition leaves no parameter row.
            if (ReportParmsView.dataView.Count > 0)
            {
                loadParams();
            }
        }

        protected override void adapterSaveProcessTask()
        {
            // The UI layout is stored before the task is saved, as on the run and submit paths.
            preSubmit();
            adapter.SaveProcessTask();
        }

        protected void GetJournalCodes(out String journalCodesAvail, out String journalCodesSelect)
        {
            // Forwards to the adapter. The out parameters shadow the field of the same name and do
            // not update it.
            adapter.GetJournalCodes(out journalCodesAvail, out journalCodesSelect);
        }

        public void UpdateSelectedJournal()
        {
            // JournalCodeList holds the selected IDs separated by '~'.
            String selected = this.ReportParmsView.dataView[this.ReportParmsView.Row]["JournalCodeList"].ToString();
            // With 2 available journals, "A~B" gives 2 and reads as all selected, "A" gives 1 and
            // reads as some, and "" reads as none because the empty check comes first.
            int count = selected.Split('~').Length;
            if (String.IsNullOrEmpty(selected))
            {
                journalSelection = EpiString.GetString("NoneSelected");
            }
            else if (count == journalCodesCount)
            {
                journalSelection = EpiString.GetString("AllSelected");
            }
            else
            {
                journalSelection = EpiString.GetString("SomeSelected");
            }
            // Handlers are called after every recomputation, even when the text is unchanged.
            OnChangeListSelection();
        }
	}//end class Transaction
}
