// Stand-in for the hidden-string table under the other names callers use
// (StringTable, Protection.StringTable, FuStrings, StringDecoder, StringResources,
// ProtectedStrings, AD, JXC.Controls.TLangSwh). Each only forwards to
// amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd, which answers a key as its decimal digits.

namespace JXC
{
    public static class StringTable
    {
        public static string Get(int n)
        {
            return amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(n);
        }
    }

    public static class FuStrings
    {
        public static string Get(int n)
        {
            return amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(n);
        }
    }

    public static class StringDecoder
    {
        public static string Get(int n)
        {
            return amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(n);
        }
    }

    public static class StringResources
    {
        public static string Get(int n)
        {
            return amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(n);
        }
    }

    public static class ProtectedStrings
    {
        public static string Get(int n)
        {
            return amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(n);
        }
    }

    public static class AD
    {
        public static string Get(int n)
        {
            return amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(n);
        }
    }
}

namespace JXC.Controls
{
    public static class TLangSwh
    {
        public static string pvlE7kMsLZB(int n)
        {
            return amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(n);
        }
    }
}

namespace Protection
{
    public static class StringTable
    {
        public static string Get(int n)
        {
            return amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(n);
        }
    }
}
