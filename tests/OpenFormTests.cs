/*
 * Opens the form with no task and checks the title, parameters, journals and styles it shows from
 * the server.
 */
using System;
using System.Linq;
using Ice.Lib.Framework;
using Xunit;

public class OpenFormTests : FormTest
{
    [Fact]
    public void Opening_through_launch_shows_the_servers_parameters_journals_and_styles()
    {
        Open();

        Assert.Equal("Annual Journal Report", Form.Text);
        Assert.Equal(new object[] { "MAIN", "MAINCHART", DateTime.Today.Year, "F", "GJ~PJ~SJ~CD" },
            new[] { "BookID", "COACode", "FiscalYear", "ReportOption", "JournalCodeList" }.Select(c => Params[c]));
        // The journal list view holds the four codes of the default GJ~PJ~SJ~CD list.
        Assert.Equal(4, Trans.EpiDataViews["journalList"].dataView.Count);
        Assert.Equal(new[] { "Standard", "Summary by Journal" }, Find<EpiUltraCombo>("cboStyle").Items.Cast<string>());
        Assert.Equal("All Selected", Find<EpiTextBox>("txtJournals").Text);
    }
}
