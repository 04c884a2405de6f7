namespace LightSwitchApplication.Implementation
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.3.0.0")]
    public sealed class Application : global::Microsoft.LightSwitch.Server.IServerApplication, global::Microsoft.LightSwitch.IModule
    {
        public Application(global::Microsoft.LightSwitch.Model.IServiceApplicationDefinition applicationDefinition, global::Microsoft.LightSwitch.Threading.IDispatcher logicDispatcher)
        {
            Application.Current = this;
        }

        public static Application Current { get; private set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.3.0.0")]
    public sealed class ServerApplicationContext : global::LightSwitchApplication.ServerApplicationContext
    {
    }
}
