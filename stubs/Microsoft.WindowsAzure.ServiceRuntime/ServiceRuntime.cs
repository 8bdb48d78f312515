// Stand-in for the Azure fabric's role runtime (Microsoft.WindowsAzure.ServiceRuntime) and its
// diagnostics (Microsoft.WindowsAzure.Diagnostics). A role's settings are read from the
// ServiceConfiguration.cscfg beside the role: in a web app its root folder, in RoleHost the file
// that it is given.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Xml.Linq;

namespace Microsoft.WindowsAzure.ServiceRuntime
{
    public abstract class RoleEntryPoint
    {
        public virtual bool OnStart()
        {
            return true;
        }
    }

    public static class RoleEnvironment
    {
        internal static string ConfigurationFile =
            Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ServiceConfiguration.cscfg");

        public static event EventHandler<RoleEnvironmentChangingEventArgs> Changing;

        /// <summary>
        /// Unlike the Azure runtime, which throws RoleEnvironmentException for an unknown setting,
        /// this stub throws InvalidOperationException, and it rereads the configuration file on
        /// every call.
        /// </summary>
        public static string GetConfigurationSettingValue(string configurationSettingName)
        {
            string value;
            if (!ReadSettings(ConfigurationFile).TryGetValue(configurationSettingName, out value))
                throw new InvalidOperationException("No such role setting: " + configurationSettingName);
            return value;
        }

        /// <summary>The settings of the file's role, and its instance count under "#Instances".</summary>
        internal static Dictionary<string, string> ReadSettings(string file)
        {
            XElement role = XDocument.Load(file).Root.Elements().First(e => e.Name.LocalName == "Role");
            Dictionary<string, string> settings = role.Descendants()
                .Where(e => e.Name.LocalName == "Setting")
                .ToDictionary(e => (string)e.Attribute("name"), e => (string)e.Attribute("value"));
            XElement instances = role.Elements().FirstOrDefault(e => e.Name.LocalName == "Instances");
            settings["#Instances"] = instances == null ? "1" : (string)instances.Attribute("count");
            return settings;
        }

        /// <summary>Raises Changing; true when a handler cancelled, which restarts the role.</summary>
        internal static bool RaiseChanging(IList<RoleEnvironmentChange> changes)
        {
            RoleEnvironmentChangingEventArgs args = new RoleEnvironmentChangingEventArgs(changes);
            EventHandler<RoleEnvironmentChangingEventArgs> handler = Changing;
            if (handler != null)
                handler(null, args);
            return args.Cancel;
        }

        internal static void ClearHandlers()
        {
            Changing = null;
        }
    }

    public class RoleEnvironmentChangingEventArgs : CancelEventArgs
    {
        internal RoleEnvironmentChangingEventArgs(IList<RoleEnvironmentChange> changes)
        {
            Changes = new ReadOnlyCollection<RoleEnvironmentChange>(changes);
        }

        public ReadOnlyCollection<RoleEnvironmentChange> Changes { get; private set; }
    }

    public abstract class RoleEnvironmentChange
    {
    }

    public class RoleEnvironmentConfigurationSettingChange : RoleEnvironmentChange
    {
        internal RoleEnvironmentConfigurationSettingChange(string name)
        {
            ConfigurationSettingName = name;
        }

        public string ConfigurationSettingName { get; private set; }
    }

    public class RoleEnvironmentTopologyChange : RoleEnvironmentChange
    {
        internal RoleEnvironmentTopologyChange(string roleName)
        {
            RoleName = roleName;
        }

        public string RoleName { get; private set; }
    }
}

namespace Microsoft.WindowsAzure.Diagnostics
{
    using Microsoft.WindowsAzure.ServiceRuntime;

    public class DiagnosticMonitor
    {
        /// <summary>Starts collecting into the storage account that the named setting holds.</summary>
        public static DiagnosticMonitor Start(string diagnosticsStorageAccountConfigurationSettingName)
        {
            string connectionString = RoleEnvironment.GetConfigurationSettingValue(diagnosticsStorageAccountConfigurationSettingName);
            Console.WriteLine("Diagnostics: collecting to " + connectionString);
            return new DiagnosticMonitor();
        }
    }
}
