/*
 * Checks single fields of the opened form: the combos' lists and first choices, the journal
 * picker, the fields each report option makes read-only, the recurring check box and the date
 * tokens. Each value set on a control is read back from the parameter row through Params.
 */
using System.Linq;
using System.Windows.Forms;
using Ice.Lib.Framework;
using Xunit;

public class FieldTests : FormTest
{
    [Fact]
    public void Combos_hold_the_servers_lists_with_the_main_book_chosen()
    {
        Open();

        Assert.Equal(new[] { "Now", "Nightly", "Month End" }, Find<EpiUltraCombo>("cboSchedule").Items.Cast<string>());
        Assert.Equal(new[] { "Forever", "One Week", "One Month" }, Find<EpiUltraCombo>("cboArchive").Items.Cast<string>());
        var book = Find<Erp.UI.Controls.Combos.GLBookCombo>("cmbBook");
        Assert.Equal(new[] { "Main Book", "Local Statutory Book" }, book.Items.Cast<string>());
        Assert.Equal("MAIN", book.SelectedRow.Cells["BookID"].Value);
    }

    [Fact]
    public void Picking_journals_sets_the_list_and_the_Journals_box()
    {
        Open();
        RemoveFirstJournal();
        // The list joins the selected codes with ~ in their order, so with GJ removed three remain
        // and the box reads Some Selected.
        Assert.Equal("PJ~SJ~CD", Params["JournalCodeList"]);
        Assert.Equal("Some Selected", Find<EpiTextBox>("txtJournals").Text);
        // Available items are row views whose description column is Desc.
        Assert.Equal(new[] { "General Journal" }, Find<ListBox>("lstAvailable").Items.Cast<System.Data.DataRowView>().Select(r => r["Desc"]));

        Find<Button>("btnRemoveAll").PerformClick();
        Assert.Equal("", Params["JournalCodeList"]);
        Assert.Equal("None Selected", Find<EpiTextBox>("txtJournals").Text);

        Find<Button>("btnAddAll").PerformClick();
        Assert.Equal("GJ~PJ~SJ~CD", Params["JournalCodeList"]);
        Assert.Equal("All Selected", Find<EpiTextBox>("txtJournals").Text);
    }

    [Fact]
    public void The_chosen_option_keeps_its_fields_editable_and_makes_the_others_read_only()
    {
        Open();
        // The fiscal fields are reached as TextBox, and the date fields through the text box
        // inside each token date.
        var fiscal = new[] { "nbrFiscalYear", "txtFiscYrSuffix", "numStartFiscal", "numEndFiscal" }.Select(Find<TextBox>).ToList();
        var dates = new[] { "tdtStartDate", "tdtEndDate" }.Select(n => Find<EpiTokenDate>(n).Controls.OfType<TextBox>().Single()).ToList();

        Find<EpiRadioButton>("radDateRange").PerformClick();
        // Option D makes the fiscal fields read-only and leaves the dates editable; F does the
        // reverse.
        Assert.Equal("D", Params["ReportOption"]);
        Assert.All(fiscal, f => Assert.True(f.ReadOnly));
        Assert.All(dates, d => Assert.False(d.ReadOnly));

        Find<EpiRadioButton>("radFiscalPeriod").PerformClick();
        Assert.Equal("F", Params["ReportOption"]);
        Assert.All(fiscal, f => Assert.False(f.ReadOnly));
        Assert.All(dates, d => Assert.True(d.ReadOnly));
    }

    [Fact]
    public void Recurring_is_editable_only_with_a_schedule_and_clearing_the_schedule_turns_it_off()
    {
        Open();
        var schedule = Find<EpiUltraCombo>("cboSchedule");
        var recurring = Find<EpiCheckBox>("chkRecurring");
        // Recurring starts disabled, because no schedule is chosen.
        Assert.False(recurring.Enabled);

        schedule.SelectedIndex = 1;
        // The schedule number is stored as a long, so index 1 gives 1L.
        Assert.Equal(1L, Params["AgentSchedNum"]);
        Assert.True(recurring.Enabled);
        recurring.Checked = true;
        Assert.Equal(true, Params["RecurringTask"]);

        // Going back to index 0, Now, clears recurring in the row and on screen and disables it.
        schedule.SelectedIndex = 0;
        Assert.Equal(false, Params["RecurringTask"]);
        Assert.False(recurring.Checked);
        Assert.False(recurring.Enabled);
    }

    [Fact]
    public void Date_fields_offer_the_servers_tokens_and_keep_the_chosen_one()
    {
        Open();
        Find<EpiRadioButton>("radDateRange").PerformClick();
        var token = Find<EpiTokenDate>("tdtStartDate").Controls.OfType<ComboBox>().Single();

        // The token list starts with an empty entry, followed by the server's tokens.
        Assert.Equal(new[] { "", "Today", "FirstDayOfCurMonth", "LastDayOfPrevMonth", "FirstDayOfCurYear" }, token.Items.Cast<string>());
        token.SelectedItem = "FirstDayOfCurYear";
        Assert.Equal("FirstDayOfCurYear", Params["StartDateToken"]);
    }
}
