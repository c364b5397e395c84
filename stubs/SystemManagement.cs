// Stand-in for System.Management (WMI). Mono throws NotImplementedException for WMI, so this
// answers the one query the library makes, Win32_Processor, with this machine's processor name as
// lscpu (util-linux) reports it.
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;

namespace System.Management
{
    public class ManagementObjectSearcher
    {
        private readonly string _query;

        public ManagementObjectSearcher(string scope, string queryString)
        {
            _query = queryString;
        }

        /// <summary>
        /// One object for the processor, named by lscpu's "Model name"; another class gives
        /// nothing.
        /// </summary>
        public IEnumerable<ManagementObject> Get()
        {
            if (_query.IndexOf("Win32_Processor", StringComparison.OrdinalIgnoreCase) < 0)
                return Enumerable.Empty<ManagementObject>();

            var name = Environment.GetEnvironmentVariable("PROCESSOR_IDENTIFIER");
            try
            {
                var info = new ProcessStartInfo("lscpu")
                {
                    UseShellExecute = false,
                    RedirectStandardOutput = true,
                    EnvironmentVariables = { ["LC_ALL"] = "C" }
                };
                using (var lscpu = Process.Start(info))
                {
                    var line = lscpu.StandardOutput.ReadToEnd().Split('\n')
                        .FirstOrDefault(l => l.StartsWith("Model name:"));
                    lscpu.WaitForExit();
                    if (line != null) name = line.Substring(line.IndexOf(':') + 1).Trim();
                }
            }
            catch (ComponentModel.Win32Exception)
            {
                // No lscpu: the environment's answer, if any, stands.
            }
            return new[] { new ManagementObject(new Dictionary<string, object> { ["Name"] = name }) };
        }
    }

    public class ManagementObject
    {
        private readonly Dictionary<string, object> _properties;

        internal ManagementObject(Dictionary<string, object> properties)
        {
            _properties = properties;
        }

        public object this[string propertyName] => _properties.TryGetValue(propertyName, out var v) ? v : null;
    }
}
