// Stand-in for the framework's System.ServiceProcess (Windows services), which Mono leaves
// unimplemented on Linux. Only the members that PrintToolPro calls, under their real names. A
// service NAME on machine HOST is the file PRINTNET/HOST/services/NAME, holding its status,
// Running or Stopped, and on an optional second line the milliseconds that a stop takes: until
// then, counted from the file's last write, a Stopped service reads StopPending. "localhost" and
// %COMPUTERNAME% name the same host, stored under localhost.
using System.Diagnostics;
using System.IO;
using System.Threading;

namespace System.ServiceProcess
{
    public enum ServiceControllerStatus
    {
        Stopped = 1,
        StopPending = 3,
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

        public ServiceControllerStatus Status
        {
            get
            {
                if (!File.Exists(file)) { throw new InvalidOperationException("Service " + Path.GetFileName(file) + " was not found."); }
                string[] lines = File.ReadAllLines(file);
                ServiceControllerStatus status = (ServiceControllerStatus)Enum.Parse(typeof(ServiceControllerStatus), lines[0].Trim());
                if (status == ServiceControllerStatus.Stopped && lines.Length > 1 && File.GetLastWriteTime(file).AddMilliseconds(int.Parse(lines[1])) > DateTime.Now) { return ServiceControllerStatus.StopPending; }
                return status;
            }
        }

        // Writes the new status, keeping the stop time, when the service is in the other one, and
        // refuses otherwise.
        private void Change(ServiceControllerStatus from, ServiceControllerStatus to)
        {
            if (Status != from) { throw new InvalidOperationException("The service " + Path.GetFileName(file) + " cannot be set " + to + ": it is not " + from + "."); }
            string[] lines = File.ReadAllLines(file);
            File.WriteAllText(file, to + "\n" + (lines.Length > 1 ? lines[1] + "\n" : ""));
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
            while (Status != desiredStatus)
            {
                if (waited.Elapsed >= timeout) { throw new TimeoutException("The service did not reach " + desiredStatus + " in time."); }
                Thread.Sleep(10);
            }
        }
    }
}
