// Stand-in for the framework's System.Management (WMI), which Mono leaves unimplemented: the types
// Win32Helper calls. "Select * from win32_Printer" yields the installed printers
// (PrinterSettings.InstalledPrinters), each with its "Name"; where there are none (Mono without a print
// server), the label printer stand-in: the DevExpress stand-in writes the jobs sent to it as PNGs.
using System.Collections;
using System.Collections.Generic;
using System.Drawing.Printing;
using System.Linq;
using System.Text.RegularExpressions;

namespace System.Management
{
    public class ManagementPath
    {
        public ManagementPath(string path) { Path = path; }

        public string Path { get; }

        public static ManagementPath DefaultPath { get; } = new ManagementPath(@"\\.\root\cimv2");
    }

    public class ManagementScope
    {
        public ManagementScope(ManagementPath path) { Path = path; }

        public ManagementPath Path { get; }

        public bool IsConnected { get; private set; }

        public void Connect() { IsConnected = true; }
    }

    public class SelectQuery
    {
        public string QueryString { get; set; }
    }

    public class ManagementObject
    {
        private readonly Dictionary<string, object> _properties = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);

        public object this[string propertyName]
        {
            get { return _properties[propertyName]; }
            internal set { _properties[propertyName] = value; }
        }
    }

    public class ManagementObjectCollection : IEnumerable
    {
        private readonly List<ManagementObject> _objects;

        internal ManagementObjectCollection(List<ManagementObject> objects) { _objects = objects; }

        public int Count => _objects.Count;

        public IEnumerator GetEnumerator() => _objects.GetEnumerator();
    }

    public class ManagementObjectSearcher
    {
        // the printer listed when the machine has none installed
        const string EtiketYazicisi = "EtiketYazici";

        private readonly ManagementScope _scope;
        private readonly SelectQuery _query;

        public ManagementObjectSearcher(ManagementScope scope, SelectQuery query)
        {
            _scope = scope;
            _query = query;
        }

        public ManagementObjectCollection Get()
        {
            if (!_scope.IsConnected)
                _scope.Connect();

            string sinif = Regex.Match(_query.QueryString ?? "", @"\bfrom\s+(\w+)", RegexOptions.IgnoreCase).Groups[1].Value;
            if (!sinif.Equals("win32_Printer", StringComparison.OrdinalIgnoreCase))
                throw new NotSupportedException("WMI class not available here: " + sinif);

            var printers = new List<ManagementObject>();
            var names = PrinterSettings.InstalledPrinters.Count > 0 ? PrinterSettings.InstalledPrinters.Cast<string>() : new[] { EtiketYazicisi };
            foreach (string name in names)
            {
                var mo = new ManagementObject();
                mo["Name"] = name;
                printers.Add(mo);
            }
            return new ManagementObjectCollection(printers);
        }
    }
}
