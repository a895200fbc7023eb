using System;
using System.IO;
using System.Reflection;
using System.Resources;

namespace System.Runtime.CompilerServices
{
    [AttributeUsage(AttributeTargets.Method)]
    internal sealed class ModuleInitializerAttribute : Attribute
    {
    }
}

namespace VM_100.Tests
{
    internal static class TestSetup
    {
        /// <summary>
        /// The run keeps Mono's machine registry in a folder of its own, named before anything
        /// opens the registry, and deletes it at the end: no run reads or leaves the program's keys.
        /// CUtility opens its resources in the assembly that first calls it; in the program that
        /// is the program itself, in a test run it would be this assembly.
        /// </summary>
        [System.Runtime.CompilerServices.ModuleInitializer]
        internal static void Initialize()
        {
            string registry = Path.Combine(Path.GetTempPath(), "vm100-registry-" + Guid.NewGuid().ToString("N"));
            Environment.SetEnvironmentVariable("MONO_REGISTRY_PATH", registry);
            EventHandler delete = delegate
            {
                if (Directory.Exists(registry)) Directory.Delete(registry, true);
            };
            AppDomain.CurrentDomain.DomainUnload += delete; // the test runner's domain
            AppDomain.CurrentDomain.ProcessExit += delete;
            typeof(CUtility).GetField("m_ResourceManager", BindingFlags.NonPublic | BindingFlags.Static)
                .SetValue(null, new ResourceManager("VM_100.VM100Res", typeof(CUtility).Assembly));
        }
    }
}
