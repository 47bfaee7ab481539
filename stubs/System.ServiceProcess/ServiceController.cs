// Stand-in for the framework's System.ServiceProcess (Windows services), which Mono leaves
// unimplemented on Linux. Only the members that PrintToolPro calls, under their real names. A
// service NAME on machine HOST is the file PRINTNET/HOST/services/NAME, holding its status,
// Running or Stopped. "localhost" and %COMPUTERNAME% name the same host, stored under localhost.
using System.Diagnostics;
using System.IO;
using System.Threading;

namespace System.ServiceProcess
{
    public enum ServiceControllerStatus
    {
        Stopped = 1,
        Running = 4
    }

    public class TimeoutException : SystemException
    {
        public TimeoutException(string message) : base(message) { }
    }

    public class ServiceController
    {
        private readonly string file;

        public ServiceController(string name, string machineName)
        {
            if (string.IsNullOrEmpty(machineName)) { throw new ArgumentException("Invalid value '" + machineName + "' for parameter 'machineName'."); }
            if (machineName == Environment.GetEnvironmentVariable("COMPUTERNAME")) { machineName = "localhost"; }
            file = Path.Combine(Path.Combine(Path.Combine(Environment.GetEnvironmentVariable("PRINTNET") ?? "", machineName), "services"), name);
        }

        private string Status()
        {
            return File.Exists(file) ? File.ReadAllText(file).Trim() : null;
        }

        // Writes the new status when the service is in the other one, and refuses otherwise.
        private void Change(ServiceControllerStatus from, ServiceControllerStatus to)
        {
            if (Status() != from.ToString()) { throw new InvalidOperationException("The service " + Path.GetFileName(file) + " cannot be set " + to + ": it is not " + from + "."); }
            File.WriteAllText(file, to + "\n");
        }

        public void Stop()
        {
            Change(ServiceControllerStatus.Running, ServiceControllerStatus.Stopped);
        }

        public void Start()
        {
            Change(ServiceControllerStatus.Stopped, ServiceControllerStatus.Running);
        }

        public void WaitForStatus(ServiceControllerStatus desiredStatus, TimeSpan timeout)
        {
            Stopwatch waited = Stopwatch.StartNew();
            while (Status() != desiredStatus.ToString())
            {
                if (waited.Elapsed >= timeout) { throw new TimeoutException("The service did not reach " + desiredStatus + " in time."); }
                Thread.Sleep(10);
            }
        }
    }
}
