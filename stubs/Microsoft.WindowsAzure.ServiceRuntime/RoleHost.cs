// Stand-in for the Azure fabric's role host: RoleHost <role assembly> <ServiceConfiguration.cscfg>
// creates the role's RoleEntryPoint and calls OnStart, then watches the configuration file. When a
// setting or the instance count changes it raises RoleEnvironment.Changing; when a handler cancels,
// it restarts the role (a new RoleEntryPoint, OnStart again). It runs until its input closes or
// gives a line.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;

namespace Microsoft.WindowsAzure.ServiceRuntime
{
    internal static class RoleHost
    {
        private static int Main(string[] args)
        {
            Type roleType = Assembly.LoadFrom(args[0]).GetTypes().First(t => typeof(RoleEntryPoint).IsAssignableFrom(t));
            RoleEnvironment.ConfigurationFile = Path.GetFullPath(args[1]);
            Dictionary<string, string> settings = RoleEnvironment.ReadSettings(RoleEnvironment.ConfigurationFile);
            StartRole(roleType);
            Thread input = new Thread(() => Console.In.ReadLine()) { IsBackground = true };
            input.Start();
            while (!input.Join(1000))
            {
                Dictionary<string, string> now;
                try
                {
                    now = RoleEnvironment.ReadSettings(RoleEnvironment.ConfigurationFile);
                }
                catch (Exception e) when (e is IOException || e is System.Xml.XmlException)
                {
                    continue; // the file is being written
                }
                List<RoleEnvironmentChange> changes = Changes(roleType.Namespace, settings, now);
                settings = now;
                if (changes.Count > 0 && RoleEnvironment.RaiseChanging(changes))
                {
                    Console.WriteLine("Role " + roleType.FullName + ": restarting for the change");
                    RoleEnvironment.ClearHandlers();
                    StartRole(roleType);
                }
            }
            return 0;
        }

        private static void StartRole(Type roleType)
        {
            RoleEntryPoint role = (RoleEntryPoint)Activator.CreateInstance(roleType);
            Console.WriteLine("Role " + roleType.FullName + ": OnStart returned " + role.OnStart());
        }

        internal static List<RoleEnvironmentChange> Changes(string roleName, Dictionary<string, string> before, Dictionary<string, string> now)
        {
            List<RoleEnvironmentChange> changes = new List<RoleEnvironmentChange>();
            foreach (string name in before.Keys.Union(now.Keys))
            {
                string a, b;
                before.TryGetValue(name, out a);
                now.TryGetValue(name, out b);
                if (a == b)
                    continue;
                if (name == "#Instances")
                    changes.Add(new RoleEnvironmentTopologyChange(roleName));
                else
                    changes.Add(new RoleEnvironmentConfigurationSettingChange(name));
            }
            return changes;
        }
    }
}
