// Stand-in for the USB licence key's reader class (SoftKey.D8, the vendor's key library).
// No key can be had here, so every call answers that no key is present: FindPort finds no
// port and reads/writes fail. TUserRightsManage.HasDog()/HasRightDog() therefore stay false.

namespace SoftKey
{
    public class D8
    {
        /// <summary>
        /// Non-zero return: no key found.
        /// </summary>
        public const int NoKey = -1;

        /// <summary>
        /// Looks for key number start; 0 and the key's path in OutPath when found.
        /// The stand-in never finds one.
        /// </summary>
        public int FindPort(int start, ref string OutPath)
        {
            OutPath = "";
            return NoKey;
        }

        /// <summary>
        /// Reads a string stored on the key. No key: fails and leaves outstring empty.
        /// </summary>
        public int YReadString(ref string outstring, short Address, short mylen, string HKey, string LKey, string Path)
        {
            outstring = "";
            return NoKey;
        }

        /// <summary>
        /// Writes a string to the key. No key: fails.
        /// </summary>
        public int YWriteString(string InString, short Address, string HKey, string LKey, string Path)
        {
            return NoKey;
        }
    }
}
