/*
 * Clicks the form's toolbar tools and checks the requests that the report business object records
 * in AnnualJournalRptImpl.Requests, along with what the server folder keeps. Tests that reopen the
 * form call Open again with task arguments. The new session has the same ServerFolder, so tasks
 * and defaults saved by the first opening are found by the second.
 */
using System.IO;
using System.Linq;
using Erp.Proxy.Rpt;
using Ice.Lib.Framework;
using Ice.UI.FormFunctions;
using Xunit;

public class ActionTests : FormTest
{
    static string LastRequest => AnnualJournalRptImpl.Requests.Last();

    [Fact]
    public void Print_preview_and_generate_send_the_forms_values_and_UIXml_to_the_server()
    {
        Open();
        Type("txtNatAccFromCode", "4000");

        // Each tool sends print=Server because Open defaults the print option to Server. With no
        // schedule chosen, each runs directly with schedule 0.
        foreach (var (tool, action) in new[] { ("PrintTool", "Print"), ("PrintPreviewTool", "Preview"), ("GenerateTool", "Generate") })
        {
            Tool(tool).PerformClick();
            Assert.StartsWith($"RunDirect: {action} print=Server schedule=0 recurring=False UIXml=present ", LastRequest);
            Assert.Contains(" BookID=MAIN COACode=MAINCHART ", LastRequest);
            Assert.Contains(" NatAccFrom=4000 ", LastRequest);
        }
        // UIXml records each bound field with its name, binding and value.
        Assert.Contains("Name=\"txtNatAccFromCode\" Binding=\"ReportParam.NatAccFrom\" Value=\"4000\"", Params["UIXml"].ToString());
        Assert.False(Tool("PrintClientTool").Available);
    }

    [Fact]
    public void With_both_print_options_Print_Client_and_Print_Server_replace_Print()
    {
        // With the Both option, the single Print tool is hidden, and Print Client and Print Server
        // send Client and Server.
        Open(printOption: "Both");
        Assert.False(Tool("PrintTool").Available);

        Tool("PrintClientTool").PerformClick();
        Assert.StartsWith("RunDirect: Print print=Client ", LastRequest);
        Tool("PrintServerTool").PerformClick();
        Assert.StartsWith("RunDirect: Print print=Server ", LastRequest);
    }

    [Fact]
    public void A_scheduled_report_becomes_an_agent_task_that_opens_the_form_on_its_values()
    {
        Open();
        Type("txtNatAccFromCode", "4000");
        // Schedule index 2 is Month End, whose schedule number is 2; style index 1 is Summary by
        // Journal.
        Find<EpiUltraCombo>("cboSchedule").SelectedIndex = 2;
        Find<EpiCheckBox>("chkRecurring").Checked = true;
        Find<EpiUltraCombo>("cboStyle").SelectedIndex = 1;

        Tool("PrintTool").PerformClick();
        // With a schedule chosen, the run is submitted to the agent, and it is task 1 because it
        // is the first one saved.
        Assert.StartsWith("SubmitToAgent SystemTaskAgent task 1 of Erp.UIRpt.AnnualJournalRpt: Print print=Server schedule=2 recurring=True UIXml=present ", LastRequest);
        Form.Close();

        // Reopening with the agent, schedule and task numbers loads the task's values, names the
        // account again and disables the schedule combo.
        Open(new ReportArgs { agentID = AnnualJournalRptImpl.AgentID, angetSchedNum = 2, agentTaskNum = 1 });
        Assert.Equal(1, Params["AgentTaskNum"]);
        Assert.Equal("4000", Find<EpiTextBox>("txtNatAccFromCode").Text);
        Assert.Equal("Sales", Find<EpiTextBox>("txtNatAccFromName").Text);
        Assert.Equal("Month End", Find<EpiUltraCombo>("cboSchedule").Text);
        Assert.False(Find<EpiUltraCombo>("cboSchedule").Enabled);
        Assert.Equal("Summary by Journal", Find<EpiUltraCombo>("cboStyle").Text);

        // An adapter made on the same Launch reads the stored task's parameters without the form.
        var adapter = new Erp.Adapters.AnnualJournalAdapter(Launch);
        adapter.BOConnect();
        adapter.GetParamsFromAgent(AnnualJournalRptImpl.AgentID, 2, 1);
        Assert.Equal("4000", adapter.ReportData.AnnualJournalParams.Rows[0]["NatAccFrom"]);
    }

    [Fact]
    public void Defaults_are_saved_got_back_and_removed()
    {
        Open();
        Type("txtNatAccFromCode", "4000");
        Tool("DefSaveTool").PerformClick();
        Type("txtNatAccFromCode", "5000");

        // Get brings back the saved 4000 over the later 5000.
        Tool("DefGetTool").PerformClick();
        Assert.Equal("4000", Find<EpiTextBox>("txtNatAccFromCode").Text);
        Assert.Equal("Sales", Find<EpiTextBox>("txtNatAccFromName").Text);

        Tool("DefRemoveTool").PerformClick();
        Type("txtNatAccFromCode", "1000");
        // With the defaults removed, Get leaves the typed 1000 as it is.
        Tool("DefGetTool").PerformClick();
        Assert.Equal("1000", Params["NatAccFrom"]);
    }

    [Fact]
    public void A_saved_process_task_opens_the_form_on_its_values()
    {
        Open();
        Type("txtNatAccToCode", "5000");
        Find<EpiRadioButton>("radDateRange").PerformClick();
        RemoveFirstJournal();
        // The first process task in an empty server folder is saved as process-task-1.xml.
        Tool("ProcessTool").PerformClick();
        Assert.True(File.Exists(Path.Combine(ServerFolder, "process-task-1.xml")));
        Form.Close();

        Open(new ProcessArgs { processSystemCode = "Erp", taskNum = 1 });
        Assert.Equal("5000", Find<EpiTextBox>("txtNatAccToCode").Text);
        Assert.Equal("Cost of Sales", Find<EpiTextBox>("txtNatAccToName").Text);
        Assert.True(Find<EpiRadioButton>("radDateRange").Checked);
        Assert.Equal("Some Selected", Find<EpiTextBox>("txtJournals").Text);
        Form.Close();

        // A task number with no saved task shows a message, yet the form stays open on fresh
        // values with all journals selected.
        Open(new ProcessArgs { processSystemCode = "Erp", taskNum = 99 });
        Assert.Equal("Process task 99 does not exist.", EpiMessageBox.Shown.Last());
        Assert.True(Form.Visible);
        Assert.Equal("All Selected", Find<EpiTextBox>("txtJournals").Text);
    }

    [Fact]
    public void Clear_blanks_the_accounts_and_fetches_fresh_parameters()
    {
        Open();
        Type("txtNatAccFromCode", "1000");
        Type("txtNatAccToCode", "5000");
        Find<EpiRadioButton>("radDateRange").PerformClick();
        RemoveFirstJournal();

        // Clear blanks both accounts and brings back option F and all journals.
        Tool("ClearTool").PerformClick();
        Assert.Equal(new[] { "", "", "", "" }, new[] { "txtNatAccFromCode", "txtNatAccFromName", "txtNatAccToCode", "txtNatAccToName" }.Select(n => Find<EpiTextBox>(n).Text));
        Assert.Equal("F", Params["ReportOption"]);
        Assert.True(Find<EpiRadioButton>("radFiscalPeriod").Checked);
        Assert.Equal("All Selected", Find<EpiTextBox>("txtJournals").Text);
    }

    [Fact]
    public void Exit_closes_the_form_and_detaches_the_transaction_from_the_parameters()
    {
        Open();
        // Held before Exit so that the row can still be written after the form is gone.
        var parameters = Trans.adapter.ReportData.AnnualJournalParams;

        Tool("ExitTool").PerformClick();
        Assert.True(Form.IsDisposed);
        Assert.Equal(TransactionEvent.Close, Trans.CurrentEvent);
        // The write after closing neither throws nor is changed back.
        parameters.Rows[0]["NatAccFrom"] = "9999";
        Assert.Equal("9999", parameters.Rows[0]["NatAccFrom"]);
    }
}
