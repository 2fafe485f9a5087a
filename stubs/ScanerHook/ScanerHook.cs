// Stand-in for the barcode scanner's keyboard hook (a low-level Windows keyboard hook that
// collects the keys a USB scanner types and hands them over as one code). No device and no
// hook here: Start and Stop only switch the stand-in on and off, and it raises no scans by
// itself. A code typed into the form's own text boxes still works as before.
namespace JXC.Controls
{
    public class ScanerHook
    {
        public delegate void ScanerDelegate(ScanerCodes codes);

        /// <summary>
        /// Raised with each complete code read from the scanner (never, in this stand-in).
        /// </summary>
        public event ScanerDelegate ScanerEvent;

        private bool started;

        /// <summary>
        /// One code read from the scanner.
        /// </summary>
        public class ScanerCodes
        {
            public string Result = "";
        }

        public bool Start()
        {
            started = true;
            return started;
        }

        public bool Stop()
        {
            started = false;
            return true;
        }
    }
}
