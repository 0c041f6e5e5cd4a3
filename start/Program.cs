using System;
using System.Configuration;
using System.IO;
using System.Windows.Forms;
using Ice.UI.FormFunctions;

/// <summary>
/// Does the client shell's part: makes a session on the server stand-in, then creates and starts
/// the report's Launch, on a saved task when one is named:
///   AnnualJournalStart [--process-task N | --agent-task N]
/// </summary>
static class Program
{
    [STAThread]
    static void Main(string[] args)
    {
        string folder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, ConfigurationManager.AppSettings["ServerFolder"]);
        var session = new Ice.Core.Session(Environment.UserName, folder) { SsrsPrintOpt = ConfigurationManager.AppSettings["SsrsPrintOpt"] };
        var launch = new Ice.Lib.App.Launch { Session = session };
        if (args.Length == 2 && args[0] == "--process-task")
            launch.LaunchFormOptions = new ProcessArgs { processCompany = "", processSystemCode = "Erp", processID = "", taskNum = int.Parse(args[1]) };
        else if (args.Length == 2 && args[0] == "--agent-task")
            launch.LaunchFormOptions = new ReportArgs { agentID = Erp.Proxy.Rpt.AnnualJournalRptImpl.AgentID, agentTaskNum = int.Parse(args[1]) };
        else if (args.Length != 0)
        {
            Console.Error.WriteLine("usage: AnnualJournalStart [--process-task N | --agent-task N]");
            return;
        }
        launch.StartProcess();
        Application.Run(launch.Form);
    }
}
