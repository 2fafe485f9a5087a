/*
 * Holds a static initialized flag and a static Initialize method whose body is empty.
 */
using System.Management;
using Microsoft.Win32;
using System.Windows.Forms;
using System.Resources;

namespace JXC.Runtime
{
	internal class StartupGuard
	{
		private static bool initialized;


		internal static void Initialize()
		{
		}
	}
}
