// Stand-in for System.Management (WMI), a Windows host that Mono does not implement.
// It holds only the members that LicenseManager calls, and reads its values from this machine.
namespace System.Management
{
    public sealed class SelectQuery
    {
        internal readonly string className;
        public SelectQuery(string className)
        {
            this.className = className;
        }
    }

    public sealed class ManagementObjectSearcher
    {
        private SelectQuery query;
        public ManagementObjectSearcher(SelectQuery query)
        {
            this.query = query;
        }
        public ManagementObject[] Get()
        {
            return new ManagementObject[] {
                new ManagementObject(query.className)
            };
        }
    }

    public sealed class ManagementObject
    {
        private string className;
        internal ManagementObject(string className)
        {
            this.className = className;
        }
        public object this[string propertyName]
        {
            get {
                if (className == "Win32_OperatingSystem" && propertyName == "SerialNumber") {
                    return System.IO.File.ReadAllText("/etc/machine-id").Trim();
                }
                if (className == "Win32_Processor" && propertyName == "ProcessorID") {
                    return System.Environment.MachineName;
                }
                throw new System.ArgumentException("Not found", propertyName);
            }
        }
    }
}
