using System;
using System.Linq;
using System.Windows.Forms;
using Ice.Lib.Framework;
using Xunit;

public class AccountTests : FormTest
{
    /// <summary>Clicks a button that opens a search dialog, and answers the dialog as a user would once it is open.</summary>
    void Search(string button, Action<ListBox, Form> answer)
    {
        // The click returns only after the modal dialog closes, so the answer cannot simply follow
        // it. A Windows Forms timer ticks on the UI thread inside the dialog's message loop,
        // polling every 50 ms for the form named SearchDialog.
        var timer = new Timer { Interval = 50 };
        timer.Tick += (sender, e) =>
        {
            var dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Name == "SearchDialog");
            if (dialog == null) return;
            // Stopped before answering so that no later tick answers the dialog again.
            timer.Stop();
            answer((ListBox)dialog.Controls.Find("lstResults", false).Single(), dialog);
        };
        timer.Start();
        Find<EpiButton>(button).PerformClick();
        timer.Dispose();
    }

    [Fact]
    public void A_typed_account_is_trimmed_checked_and_named()
    {
        Open();

        // Spaces are dropped before the check, so the row and the box both hold 4000, named from
        // chart MAINCHART.
        Type("txtNatAccFromCode", " 4000 ");
        Assert.Equal("4000", Params["NatAccFrom"]);
        Assert.Equal("4000", Find<EpiTextBox>("txtNatAccFromCode").Text);
        Assert.Equal("Sales", Find<EpiTextBox>("txtNatAccFromName").Text);

        Type("txtNatAccFromCode", "");
        Assert.Equal("", Params["NatAccFrom"]);
        Assert.Equal("", Find<EpiTextBox>("txtNatAccFromName").Text);

        // An unknown code is refused: the row and the box are blanked, and the message names the
        // chart.
        Type("txtNatAccToCode", "9999");
        Assert.Equal("", Params["NatAccTo"]);
        Assert.Equal("", Find<EpiTextBox>("txtNatAccToCode").Text);
        Assert.Equal("Natural account 9999 is not a value of chart MAINCHART.", EpiMessageBox.Shown.Last());
    }

    [Fact]
    public void The_search_fills_code_and_name_on_OK_and_changes_nothing_on_Cancel()
    {
        Open();

        Search("btnNatAccTo", (results, dialog) =>
        {
            Assert.Equal(4, results.Items.Count);
            // The second listed value is 2000, Accounts Payable.
            results.SelectedIndex = 1;
            dialog.AcceptButton.PerformClick();
        });
        Assert.Equal("2000", Params["NatAccTo"]);
        Assert.Equal("Accounts Payable", Find<EpiTextBox>("txtNatAccToName").Text);

        Search("btnNatAccTo", (results, dialog) =>
        {
            results.SelectedIndex = 2;
            dialog.CancelButton.PerformClick();
        });
        Assert.Equal("2000", Params["NatAccTo"]);
        Assert.Equal("Accounts Payable", Find<EpiTextBox>("txtNatAccToName").Text);
    }

    [Fact]
    public void Another_book_sets_its_chart_and_names_the_accounts_again_and_an_unknown_book_is_refused()
    {
        Open();
        Type("txtNatAccFromCode", "4000");

        // The second book is LOCAL, and its chart LOCALCHART names account 4000 Revenue, so the
        // name is looked up again.
        Find<Erp.UI.Controls.Combos.GLBookCombo>("cmbBook").SelectedIndex = 1;
        Assert.Equal("LOCAL", Params["BookID"]);
        Assert.Equal("LOCALCHART", Params["COACode"]);
        Assert.Equal("Revenue", Find<EpiTextBox>("txtNatAccFromName").Text);

        // An unknown book set straight into the row throws, and the book and chart stay as they
        // were.
        Assert.Throws<UIException>(() => Params["BookID"] = "NONE");
        Assert.Equal("LOCAL", Params["BookID"]);
        Assert.Equal("LOCALCHART", Params["COACode"]);
        Assert.Equal("Book NONE is not valid.", EpiMessageBox.Shown.Last());
    }

    [Fact]
    public void The_adapter_connects_only_for_a_sender_that_carries_a_session()
    {
        var error = Assert.Throws<ApplicationException>(() => new Erp.Adapters.AnnualJournalAdapter(new object()).BOConnect());
        Assert.Equal("The sender does not carry a session, so the report business object cannot be created.", error.Message);
    }
}
