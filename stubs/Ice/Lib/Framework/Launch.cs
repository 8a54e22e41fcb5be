// Stands in for the host framework's launcher: sign-in, the launch arguments and the screen's form run.
using System;
using System.Windows.Forms;
using Ice.Core;
using Ice.Lib.Report;

namespace Ice.Lib.Framework
{
    public interface ILaunch
    {
        Session Session { get; }
    }

    public class LaunchFormOptions
    {
        public object ValueIn { get; set; }
    }

    /// <summary>
    /// Only a type here: the form's web constructor names it.
    /// </summary>
    public class Win2WebArgs
    {
    }

    public static class WCFServiceSupport
    {
        /// <summary>
        /// The in-process service for the session.
        /// </summary>
        public static T CreateImpl<T>(Session session, string uriPath) where T : class
        {
            return (T)Activator.CreateInstance(typeof(T), session);
        }
    }

    public abstract class EpiBaseLaunch : ILaunch
    {
        protected EpiTransaction lTrans;
        protected EpiBaseForm lForm;

        public Session Session { get; private set; }

        protected abstract void InitializeLaunch();

        /// <summary>
        /// Signs in, creates the transaction and the form, loads the transaction and hands the
        /// launch options to the form. The form is returned without being shown.
        /// </summary>
        public EpiBaseForm Open(string[] args)
        {
            Session = new Session();
            InitializeLaunch();
            lTrans.TransactionLoad();
            lForm.LaunchFormOpts = ParseArgs(args);
            EpiTransaction trans = lTrans;
            lForm.FormClosed += delegate { trans.Dispose(); };
            return lForm;
        }

        public void Start(string[] args)
        {
            Application.EnableVisualStyles();
            EpiMessageBox.ShowsBox = true;
            Application.Run(Open(args));
        }

        /// <summary>
        /// none; --invoice N; --agent AGENT SCHED TASK; --process COMPANY SYSTEM PROCESS TASK.
        /// Anything else gives no launch options.
        /// </summary>
        private static LaunchFormOptions ParseArgs(string[] args)
        {
            if (args == null || args.Length == 0)
            {
                return null;
            }
            if (args[0] == "--invoice" && args.Length == 2)
            {
                return new LaunchFormOptions { ValueIn = args[1] };
            }
            if (args[0] == "--agent" && args.Length == 4)
            {
                return new ReportArgs { agentID = args[1], angetSchedNum = long.Parse(args[2]), agentTaskNum = int.Parse(args[3]) };
            }
            if (args[0] == "--process" && args.Length == 5)
            {
                return new ProcessArgs { processCompany = args[1], processSystemCode = args[2], processID = args[3], taskNum = int.Parse(args[4]) };
            }
            return null;
        }
    }
}
