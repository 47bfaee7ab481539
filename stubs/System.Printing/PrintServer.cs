// Stand-in for the framework's System.Printing (Windows print servers), which Mono lacks.
// Only the members that PrintToolPro calls, under their real names. Each host is a folder under
// the folder named by the PRINTNET environment variable, and a server's queues are the text files
// PRINTNET/NAME/queues/QUEUE of Port=, Driver=, Location= and Comment= lines. "localhost" and
// %COMPUTERNAME% name the same host, stored under localhost.
using System.Collections;
using System.Collections.Generic;
using System.IO;

namespace System.Printing
{
    public class PrintServer
    {
        internal readonly string folder;

        public PrintServer(string path)
        {
            string name = path.TrimStart('\\');
            if (name == Environment.GetEnvironmentVariable("COMPUTERNAME")) { name = "localhost"; }
            folder = Path.Combine(Path.Combine(Environment.GetEnvironmentVariable("PRINTNET") ?? "", name), "queues");
            // This stub throws DirectoryNotFoundException for a server it cannot reach, unlike
            // System.Printing, which throws PrintServerException.
            if (!Directory.Exists(folder)) { throw new DirectoryNotFoundException("The print server " + path + " cannot be reached."); }
        }

        public PrintQueueCollection GetPrintQueues()
        {
            List<PrintQueue> queues = new List<PrintQueue>();
            foreach (string file in Directory.GetFiles(folder))
            {
                queues.Add(new PrintQueue(this, Path.GetFileName(file)));
            }
            return new PrintQueueCollection(queues);
        }
    }

    public class PrintQueueCollection : IEnumerable<PrintQueue>
    {
        private readonly List<PrintQueue> queues;

        internal PrintQueueCollection(List<PrintQueue> queues) { this.queues = queues; }

        public IEnumerator<PrintQueue> GetEnumerator() { return queues.GetEnumerator(); }

        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    public class PrintPort
    {
        internal PrintPort(string name) { Name = name; }

        public string Name { get; private set; }
    }

    public class PrintDriver
    {
        internal PrintDriver(string name) { Name = name; }

        public string Name { get; private set; }
    }

    public class PrintQueue
    {
        public PrintQueue(PrintServer printServer, string printQueueName)
        {
            string file = Path.Combine(printServer.folder, printQueueName);
            if (!File.Exists(file)) { throw new FileNotFoundException("The print queue " + printQueueName + " does not exist."); }
            Dictionary<string, string> values = new Dictionary<string, string>();
            foreach (string line in File.ReadAllLines(file))
            {
                int equals = line.IndexOf('=');
                if (equals > 0) { values[line.Substring(0, equals).Trim()] = line.Substring(equals + 1).Trim(); }
            }
            Name = printQueueName;
            QueuePort = new PrintPort(Value(values, "Port"));
            QueueDriver = new PrintDriver(Value(values, "Driver"));
            Location = Value(values, "Location");
            Comment = Value(values, "Comment");
        }

        private static string Value(Dictionary<string, string> values, string key)
        {
            string value;
            return values.TryGetValue(key, out value) ? value : "";
        }

        public string Name { get; private set; }

        public PrintPort QueuePort { get; private set; }

        public PrintDriver QueueDriver { get; private set; }

        public string Location { get; private set; }

        public string Comment { get; private set; }
    }
}
