// Stand-in for WMI (System.Management), which only Windows has. It answers
// "SELECT props FROM Class" queries from wmi.txt beside the program: one line per
// instance, "Class|Property=Value|Property=Value...".
using System.Collections;
using System.Collections.Generic;
using System.IO;

namespace System.Management
{
    public class ManagementObjectSearcher
    {
        private string query;

        public ManagementObjectSearcher(string queryString)
        {
            query = queryString;
        }

        //Returns every instance of the class named after FROM, with the selected properties.
        public ManagementObjectCollection Get()
        {
            string[] words = query.Split(new char[] { ' ', ',' }, StringSplitOptions.RemoveEmptyEntries);
            int from = Array.FindIndex(words, w => w.Equals("FROM", StringComparison.OrdinalIgnoreCase));
            List<string> selected = new List<string>(words).GetRange(1, from - 1);
            string dataFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "wmi.txt");
            ManagementObjectCollection results = new ManagementObjectCollection();
            foreach (string line in File.ReadAllLines(dataFile))
            {
                string[] parts = line.Split('|');
                if (line.StartsWith("#") || !parts[0].Equals(words[from + 1], StringComparison.OrdinalIgnoreCase)) continue;
                ManagementObject instance = new ManagementObject();
                for (int i = 1; i < parts.Length; i++)
                {
                    string[] pair = parts[i].Split(new char[] { '=' }, 2);
                    if (selected.Contains("*") || selected.Contains(pair[0])) instance.properties[pair[0]] = pair[1];
                }
                results.objects.Add(instance);
            }
            return results;
        }
    }

    public class ManagementObjectCollection : IEnumerable
    {
        internal List<ManagementObject> objects = new List<ManagementObject>();

        public IEnumerator GetEnumerator()
        {
            return objects.GetEnumerator();
        }
    }

    public class ManagementObject
    {
        internal Dictionary<string, object> properties = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);

        //A property that was not selected or is not in the data throws, as in WMI.
        public object this[string propertyName]
        {
            get { return properties[propertyName]; }
        }
    }
}
