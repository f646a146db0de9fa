// Stand-in for the Windows device list (WMI), which Mono leaves unimplemented. Only what the
// program calls is here. Win32_PnPEntity lists the serial ports present on this machine: each
// COMn entry in the working directory (where Mono opens PortName "COMn"), named
// "<what it links to> (COMn)". Every other class has no instances.
using System.Collections.ObjectModel;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;
using System.Text.RegularExpressions;

namespace System.Management
{
    public class ManagementClass
    {
        readonly string className;

        public ManagementClass(string path)
        {
            className = path;
        }

        public ManagementObjectCollection GetInstances()
        {
            var found = new ManagementObjectCollection();
            if (className != "Win32_PnPEntity") return found;
            foreach (string path in Directory.GetFileSystemEntries(Directory.GetCurrentDirectory(), "COM*"))
            {
                string port = Path.GetFileName(path);
                if (Regex.IsMatch(port, @"^COM[1-9][0-9]*$")) found.Add(new ManagementObject(LinkTarget(path) + " (" + port + ")"));
            }
            return found;
        }

        [DllImport("libc", SetLastError = true)]
        static extern int readlink(string path, byte[] buffer, int size);

        static string LinkTarget(string path)
        {
            var buffer = new byte[4096];
            int n = readlink(path, buffer, buffer.Length);
            return n < 0 ? path : Encoding.UTF8.GetString(buffer, 0, n);
        }
    }

    public class ManagementObjectCollection : Collection<ManagementObject>
    {
    }

    public class ManagementObject
    {
        readonly string name;

        internal ManagementObject(string name)
        {
            this.name = name;
        }

        public object GetPropertyValue(string propertyName)
        {
            return propertyName == "Name" ? name : null;
        }
    }
}
