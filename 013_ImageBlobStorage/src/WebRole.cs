/*
 * Azure role entry point whose startup only defers to the base class.
 */
using Microsoft.WindowsAzure.ServiceRuntime;

namespace ImageBlobStorage
{
    public class WebRole : RoleEntryPoint
    {
        public override bool OnStart()
        {
            return base.OnStart();
        }
    }
}
