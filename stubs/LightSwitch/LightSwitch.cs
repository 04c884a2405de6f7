// Stand-in for the LightSwitch server runtime (a host program that no registry serves): only the types and
// members that the project's files call. The host part finds the MEF exports in the site's bin folder, has the
// server application factory create the application once, and hands out the contexts that the factory creates.
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition.Hosting;
using System.IO;
using System.Linq;
using Microsoft.LightSwitch.Model;
using Microsoft.LightSwitch.Server;
using Microsoft.LightSwitch.ServerGenerated;
using Microsoft.LightSwitch.Threading;

namespace Microsoft.LightSwitch
{
    public interface IModule { }

    public interface IModuleFactory
    {
        IModule GetModule(IModuleDefinition moduleDefinition);
    }

    public static class DataServiceQueryable
    {
        // Runs the query and returns its rows, which stay readable after the context is disposed.
        public static List<T> Execute<T>(this IEnumerable<T> query)
        {
            return query.ToList();
        }
    }
}

namespace Microsoft.LightSwitch.Model
{
    public interface IServiceApplicationDefinition { }

    public interface IModuleDefinition { }
}

namespace Microsoft.LightSwitch.Threading
{
    public interface IDispatcher { }
}

namespace Microsoft.LightSwitch.Server
{
    public interface IServerApplication { }

    public interface IServerApplicationContext : IDisposable { }
}

namespace Microsoft.LightSwitch.ServerGenerated
{
    public interface IServerApplicationFactory
    {
        IServerApplicationContext CreateContext();
    }
}

namespace Microsoft.LightSwitch.ServerGenerated.Implementation
{
    public abstract class ServerApplicationFactory : IServerApplicationFactory
    {
        protected abstract IServerApplication CreateApplication(IServiceApplicationDefinition applicationDefinition, IDispatcher logicDispatcher);

        public abstract IServerApplicationContext CreateContext();

        internal IServerApplication Start()
        {
            // The stub passes null for both the definition and the dispatcher, while the real
            // runtime hands the application its service definition and logic dispatcher.
            return this.CreateApplication(null, null);
        }
    }
}

namespace Microsoft.LightSwitch.Framework.Base
{
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class ModuleFactoryAttribute : Attribute
    {
        public ModuleFactoryAttribute(string moduleName) { }
    }

    public abstract class ModuleFactory : IModuleFactory
    {
        public abstract IModule GetModule(IModuleDefinition moduleDefinition);
    }
}

namespace Microsoft.LightSwitch.Internal
{
    public interface IEntityImplementation
    {
        IEntityImplementationHost Host { get; }

        void Initialize(IEntityImplementationHost host);
    }

    public interface IEntityImplementationHost
    {
        void RaisePropertyChanged(string propertyName);
    }
}

namespace Microsoft.LightSwitch.Framework.Server
{
    public static class ServerApplicationHost
    {
        private static readonly Lazy<IServerApplicationFactory> factory = new Lazy<IServerApplicationFactory>(Start);

        public static IServerApplication Application { get; private set; }

        public static IModule Module { get; private set; }

        public static IServerApplicationContext CreateContext()
        {
            return factory.Value.CreateContext();
        }

        private static IServerApplicationFactory Start()
        {
            AppDomain domain = AppDomain.CurrentDomain;
            var container = new CompositionContainer(new DirectoryCatalog(Path.Combine(domain.BaseDirectory, domain.RelativeSearchPath ?? "")));
            var applicationFactory = container.GetExportedValue<IServerApplicationFactory>();
            Application = ((ServerGenerated.Implementation.ServerApplicationFactory)applicationFactory).Start();
            Module = container.GetExportedValue<IModuleFactory>().GetModule(null);
            return applicationFactory;
        }
    }
}
