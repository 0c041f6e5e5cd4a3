// Stand-in for the client framework's launch (Ice.Lib.Framework, Ice.UI.FormFunctions): what the
// client shell does to open a form. StartProcess makes the transaction and the form
// (InitializeLaunch), shows the form (SetDisplay) and then lets it load a task (OnFormLoaded).
namespace Ice.Lib.Framework
{
    public interface ILaunch
    {
        object Session { get; }
    }

    public abstract class EpiBaseLaunch : ILaunch
    {
        protected EpiTransaction lTrans;
        protected EpiBaseForm lForm;

        public object Session { get; set; }
        /// <summary>A task to open the form on: a ReportArgs (agent task) or a ProcessArgs (process task).</summary>
        public object LaunchFormOptions { get; set; }
        public EpiBaseForm Form => lForm;
        public EpiTransaction Transaction => lTrans;

        protected abstract void InitializeLaunch();

        public void StartProcess()
        {
            InitializeLaunch();
            lForm.LaunchFormOpts = LaunchFormOptions;
            lForm.Open();
        }
    }

    /// <summary>Arguments of a form opened in a web client; this client never makes them.</summary>
    public class Win2WebArgs { }
}

namespace Ice.UI.FormFunctions
{
    /// <summary>Opens a report form on the parameters of an agent's task.</summary>
    public class ReportArgs
    {
        public string agentID;
        public long angetSchedNum;
        public int agentTaskNum;
    }

    /// <summary>Opens a report form on the parameters of a saved process task.</summary>
    public class ProcessArgs
    {
        public string processCompany;
        public string processSystemCode;
        public string processID;
        public int taskNum;
    }
}
