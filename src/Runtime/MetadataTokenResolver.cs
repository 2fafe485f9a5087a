/*
 * Turns integer metadata tokens into runtime type and field handles. Each token is resolved
 * against the first module of the assembly that contains this class, and that module's handle is
 * read once into a static field.
 */
using System;
using System.Reflection;

namespace JXC.Runtime
{
	internal class MetadataTokenResolver
	{
		internal static RuntimeTypeHandle ResolveTypeHandle(int token)
		{
			return MetadataTokenResolver.moduleHandle.GetRuntimeTypeHandleFromMetadataToken(token);
		}

		internal static RuntimeFieldHandle ResolveFieldHandle(int token)
		{
			return MetadataTokenResolver.moduleHandle.GetRuntimeFieldHandleFromMetadataToken(token);
		}

		internal static ModuleHandle moduleHandle = typeof(MetadataTokenResolver).Assembly.GetModules()[0].ModuleHandle;
	}
}
