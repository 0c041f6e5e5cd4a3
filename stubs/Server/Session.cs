// Stand-in for the application server's session and service connection (Ice.Core): a session is
// the signed-in user and the server's settings; CreateImpl hands it to a business object, which
// runs in this process. Sign-in is not rebuilt: a session is made for any user name.
using Ice.Bpm.Context;

namespace Ice.Core
{
    public class Session
    {
        public Session(string userID, string serverFolder)
        {
            UserID = userID;
            ServerFolder = serverFolder;
        }

        public string UserID { get; }
        /// <summary>Folder where the server keeps saved defaults, process tasks and agent tasks.</summary>
        public string ServerFolder { get; }
        /// <summary>Where Print sends a report: "Client", "Server", or "Both" to offer Print Client and Print Server.</summary>
        public string SsrsPrintOpt { get; set; }
    }

    public abstract class ImplBase
    {
        public Session Session { get; internal set; }
        public ContextDataSet BpmContext { get; set; }
    }

    public abstract class ImplBase<TContract> : ImplBase
    {
        public static string UriPath => typeof(TContract).Name;
    }

    public static class WCFServiceSupport
    {
        public static T CreateImpl<T>(Session session, string uriPath) where T : ImplBase, new()
        {
            return new T { Session = session };
        }
    }
}

namespace Ice.Bpm.Context
{
    /// <summary>The call context that goes with each business-object call.</summary>
    public class ContextDataSet : System.Data.DataSet { }
}

namespace Ice.Common
{
    /// <summary>A business object's refusal, with a message for the user.</summary>
    public class BusinessObjectException : System.Exception
    {
        public BusinessObjectException(string message) : base(message) { }
    }
}

namespace Ice.Lib.ClassAttribute
{
    public static class ClassAttributeHandler
    {
        /// <summary>The server stand-in defines no class attributes, so there is nothing to apply.</summary>
        public static void GetAttributes(System.Data.DataSet dataSet, string className, string classNamespace, object session) { }
    }
}
