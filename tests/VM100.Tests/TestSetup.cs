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
        /// CUtility opens its resources in the assembly that first calls it; in the program that
        /// is the program itself, in a test run it would be this assembly.
        /// </summary>
        [System.Runtime.CompilerServices.ModuleInitializer]
        internal static void Initialize()
        {
            typeof(CUtility).GetField("m_ResourceManager", BindingFlags.NonPublic | BindingFlags.Static)
                .SetValue(null, new ResourceManager("VM_100.VM100Res", typeof(CUtility).Assembly));
        }
    }
}
