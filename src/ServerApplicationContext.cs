namespace LightSwitchApplication
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.3.0.0")]
    public abstract class ServerApplicationContext : global::Microsoft.LightSwitch.Server.IServerApplicationContext
    {
        private readonly DataWorkspace _DataWorkspace = new DataWorkspace();

        // Takes the context from the host, which has the application's factory create it.
        public static ServerApplicationContext CreateContext()
        {
            return (ServerApplicationContext)global::Microsoft.LightSwitch.Framework.Server.ServerApplicationHost.CreateContext();
        }

        public DataWorkspace DataWorkspace
        {
            get
            {
                return this._DataWorkspace;
            }
        }

        public void Dispose()
        {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.3.0.0")]
    public sealed class DataWorkspace
    {
        private readonly WCF_RIA_ServiceData _WCF_RIA_ServiceData = new WCF_RIA_ServiceData();

        public WCF_RIA_ServiceData WCF_RIA_ServiceData
        {
            get
            {
                return this._WCF_RIA_ServiceData;
            }
        }
    }
}
