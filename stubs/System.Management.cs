// WMI stand-in, compiled into GalreVan only when it is not built on Windows (see GalreVan.csproj).
// Mono has no WMI: ManagementObjectSearcher.Get() throws there, so the port list could not load.
// This answers the one query the program makes (the serial ports) by listing the ports that are
// there: every entry named COM followed by digits in the working directory, which is where the
// card stand-in links its end of the line (stubs/card.sh).
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;

namespace System.Management
{
    public class ManagementObjectSearcher
    {
        public ManagementObjectSearcher(string queryString)
        {
        }

        public ManagementObjectCollection Get()
        {
            var ports = Directory.GetFileSystemEntries(Directory.GetCurrentDirectory())
                .Select(Path.GetFileName)
                .Where(name => Regex.IsMatch(name, "^COM[0-9]+$"))
                .OrderBy(name => name.Length).ThenBy(name => name)
                .Select(name => new ManagementObject("Serial line (" + name + ")", "Serial line"));
            return new ManagementObjectCollection(ports.ToList());
        }
    }

    public class ManagementObjectCollection : IEnumerable<ManagementObject>
    {
        private readonly List<ManagementObject> objects;

        internal ManagementObjectCollection(List<ManagementObject> objects)
        {
            this.objects = objects;
        }

        public IEnumerator<ManagementObject> GetEnumerator()
        {
            return objects.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }

    public class ManagementObject
    {
        private readonly Dictionary<string, object> properties = new Dictionary<string, object>();

        internal ManagementObject(string name, string description)
        {
            properties["Name"] = name;
            properties["Description"] = description;
        }

        public object this[string propertyName]
        {
            get { return properties[propertyName]; }
        }
    }
}
