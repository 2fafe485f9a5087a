// Stand-in names for the start-up call: aPepp840MTcj10T8LZ.WVVpLLnMM1wX3WM8qx.QLfs046zx7WKa()
// and Protection.Startup.Initialize() are the same call as JXC.Runtime.StartupGuard.Initialize().

namespace aPepp840MTcj10T8LZ
{
    public static class WVVpLLnMM1wX3WM8qx
    {
        public static void QLfs046zx7WKa()
        {
            JXC.Runtime.StartupGuard.Initialize();
        }
    }
}

// AssemblyLoader.Load0() (constructor of JXC.Forms.PMember) is the same start-up call.
namespace JXC
{
    public static class AssemblyLoader
    {
        public static void Load0()
        {
            JXC.Runtime.StartupGuard.Initialize();
        }
    }
}

namespace Protection
{
    public static class Startup
    {
        public static void Initialize()
        {
            JXC.Runtime.StartupGuard.Initialize();
        }
    }
}
