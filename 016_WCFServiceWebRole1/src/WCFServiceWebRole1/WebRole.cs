/*
 * Azure role entry point. On start it begins diagnostics with the named connection setting, then
 * cancels any environment change that includes a configuration-setting change, so the role
 * instance restarts instead.
 */
using System.Linq;
using Microsoft.WindowsAzure.Diagnostics;
using Microsoft.WindowsAzure.ServiceRuntime;
namespace WCFServiceWebRole1
{
	public class WebRole : RoleEntryPoint
	{
		public override bool OnStart()
		{
			DiagnosticMonitor.Start("DiagnosticsConnectionString");
			RoleEnvironment.Changing += RoleEnvironmentChanging;
			return base.OnStart();
		}
		private void RoleEnvironmentChanging(object sender, RoleEnvironmentChangingEventArgs e)
		{
			if (e.Changes.Any((RoleEnvironmentChange change) => change is RoleEnvironmentConfigurationSettingChange))
			{
				e.Cancel = true;
			}
		}
	}
}
