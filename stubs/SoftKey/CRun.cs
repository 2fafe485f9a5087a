// Stand-in for the USB licence key's function runner (SoftKey.CRun, the vendor's key library).
// No key can be had here, so every call answers that no key is present.

namespace SoftKey
{
    public class CRun
    {
        /// <summary>
        /// Non-zero return: no key found.
        /// </summary>
        public const int NoKey = -1;

        /// <summary>
        /// Runs the key's algorithm on x and y. No key: fails, result 0.
        /// </summary>
        public int RunFunc(int x, int y, out int result)
        {
            result = 0;
            return NoKey;
        }

        /// <summary>
        /// Searches for the key after a device arrives or leaves. No key: non-zero.
        /// </summary>
        public int FindDogOnPnp()
        {
            return NoKey;
        }
    }
}
