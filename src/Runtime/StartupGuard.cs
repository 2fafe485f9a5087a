using System.Management;
using Microsoft.Win32;
using System.Windows.Forms;
using System.Runtime.CompilerServices;
using System.Resources;

namespace JXC.Runtime
{
	internal class StartupGuard
	{
		private static bool initialized;


		/// <summary>
		/// NoInlining keeps every call to this method an actual call.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void Initialize()
		{
		}
	}
}
