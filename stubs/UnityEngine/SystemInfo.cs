// Stand-in for the engine: SystemInfo, read from this machine.
using System;

namespace UnityEngine
{
	public static class SystemInfo
	{
		public static int systemMemorySize { get { return (int)(GC.GetGCMemoryInfo().TotalAvailableMemoryBytes / (1024 * 1024)); } }
	}
}
