// Stand-in for the program's hidden-string table (a resource that is not in this repository).
// It decodes nothing: every key answers as its own decimal digits, so Get(2044) is "2044".
// All the other hidden-string names in this folder forward here.

namespace amE1bfQZ3e6GFiIY4S
{
    public class lbWB73ECfnQFvURdQd
    {
        public static string pvlE7kMsLZB(int n)
        {
            return n.ToString();
        }
    }
}
