/*
 * Base for the test classes. Open starts the report form through Launch as the client shell does,
 * and the helpers find controls, type into fields and reach the toolbar. xUnit makes a new
 * instance and calls Dispose for each test. Each test therefore gets its own GUID-named server
 * folder, which is deleted afterwards, and every open form is closed.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Erp.UI.Rpt.AnnualJournalRpt;
using Ice.Lib.App;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>Opens the report form as the client shell does, on a server folder of its own, and drives it as a user would.</summary>
public abstract class FormTest : IDisposable
{
    /// <summary>
    /// Parallel runs are turned off for the assembly because Dispose closes every open form of the
    /// process, which would also close a concurrent test's form.
    /// </summary>
    protected readonly string ServerFolder = Path.Combine(Path.GetTempPath(), "annual-journal-" + Guid.NewGuid());
    protected Launch Launch;
    protected AnnualJournalReportForm Form;
    protected Transaction Trans;

    protected void Open(object launchOptions = null, string printOption = "Server")
    {
        // launchOptions is null for a plain opening, or a ReportArgs or ProcessArgs to open on an
        // agent task or a process task.
        Launch = new Launch { Session = new Ice.Core.Session("tester", ServerFolder) { SsrsPrintOpt = printOption }, LaunchFormOptions = launchOptions };
        Launch.StartProcess();
        Form = (AnnualJournalReportForm)Launch.Form;
        Trans = (Transaction)Launch.Transaction;
    }

    /// <summary>
    /// The current row of the report parameters view.
    /// </summary>
    protected DataRowView Params => Trans.ReportParmsView.dataView[Trans.ReportParmsView.Row];

    protected T Find<T>(string name) where T : Control => (T)Form.Controls.Find(name, true).Single();

    /// <summary>Types text into a field and leaves it for another one.</summary>
    protected void Type(string name, string text)
    {
        var field = Find<TextBox>(name);
        field.Focus();
        field.Text = text;
        // Focus moves on to another field, txtFiscYrSuffix when typing into txtUserDesc itself, so
        // the typed field is left.
        Find<Control>(name == "txtUserDesc" ? "txtFiscYrSuffix" : "txtUserDesc").Focus();
    }

    /// <summary>On the Journals tab, moves the first selected journal back to Available.</summary>
    protected void RemoveFirstJournal()
    {
        var page = Find<TabPage>("Journals");
        ((TabControl)page.Parent).SelectedTab = page;
        Find<ListBox>("lstSelected").SetSelected(0, true);
        Find<Button>("btnRemove").PerformClick();
    }

    /// <summary>
    /// Searches every tool strip in the form, including nested drop-down items, and takes the first
    /// item with that name.
    /// </summary>
    protected ToolStripItem Tool(string key) => Items(new Control[] { Form }).First(i => i.Name == key);

    static System.Collections.Generic.IEnumerable<ToolStripItem> Items(System.Collections.Generic.IEnumerable<Control> controls) =>
        controls.SelectMany(c => (c is ToolStrip strip ? All(strip.Items) : Enumerable.Empty<ToolStripItem>()).Concat(Items(c.Controls.OfType<Control>())));

    static System.Collections.Generic.IEnumerable<ToolStripItem> All(ToolStripItemCollection items) =>
        items.Cast<ToolStripItem>().SelectMany(i => new[] { i }.Concat(i is ToolStripDropDownItem d ? All(d.DropDownItems) : Enumerable.Empty<ToolStripItem>()));

    public void Dispose()
    {
        // Copied to a list first because closing a form removes it from OpenForms.
        foreach (var open in Application.OpenForms.Cast<Form>().ToList()) open.Close();
        if (Directory.Exists(ServerFolder)) Directory.Delete(ServerFolder, true);
    }
}
