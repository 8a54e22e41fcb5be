// Stands in for the host framework's report launch options: a task agent's task, or a task of a process set.
using Ice.Lib.Framework;

namespace Ice.Lib.Report
{
    public class ReportArgs : LaunchFormOptions
    {
        public string agentID { get; set; }
        public long angetSchedNum { get; set; }
        public int agentTaskNum { get; set; }
    }

    public class ProcessArgs : LaunchFormOptions
    {
        public string processCompany { get; set; }
        public string processSystemCode { get; set; }
        public string processID { get; set; }
        public int taskNum { get; set; }
    }
}
