namespace LightSwitchApplication.Implementation
{
    using Microsoft.LightSwitch;
    using Microsoft.LightSwitch.Model;
    using Microsoft.LightSwitch.ServerGenerated;
    using Microsoft.LightSwitch.ServerGenerated.Implementation;
    using Microsoft.LightSwitch.Server;
    using Microsoft.LightSwitch.Threading;

    [System.ComponentModel.Composition.ExportAttribute(typeof(Microsoft.LightSwitch.ServerGenerated.IServerApplicationFactory))]
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    [System.ComponentModel.Composition.PartCreationPolicyAttribute(System.ComponentModel.Composition.CreationPolicy.Shared)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.3.0.0")]
    public sealed class ApplicationFactory : Microsoft.LightSwitch.ServerGenerated.Implementation.ServerApplicationFactory
    {
        protected override Microsoft.LightSwitch.Server.IServerApplication CreateApplication(Microsoft.LightSwitch.Model.IServiceApplicationDefinition applicationDefinition, Microsoft.LightSwitch.Threading.IDispatcher logicDispatcher)
        {
            return new LightSwitchApplication.Implementation.Application(applicationDefinition, logicDispatcher);
        }

        public override Microsoft.LightSwitch.Server.IServerApplicationContext CreateContext()
        {
            return new LightSwitchApplication.Implementation.ServerApplicationContext();
        }
    }

    [System.ComponentModel.Composition.ExportAttribute(typeof(Microsoft.LightSwitch.IModuleFactory))]
    [System.ComponentModel.Composition.PartCreationPolicyAttribute(System.ComponentModel.Composition.CreationPolicy.Shared)]
    [Microsoft.LightSwitch.Framework.Base.ModuleFactoryAttribute("LightSwitchServiceApplication")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.3.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class ModuleFactory : Microsoft.LightSwitch.Framework.Base.ModuleFactory
    {
        public override Microsoft.LightSwitch.IModule GetModule(Microsoft.LightSwitch.Model.IModuleDefinition moduleDefinition)
        {
            return Application.Current;
        }
    }
}
