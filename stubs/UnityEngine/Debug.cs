// Stand-in for the Unity engine's Debug class, which is not rebuilt here. LogError writes the
// message as one line to standard error.
using System;

namespace UnityEngine
{
	public static class Debug
	{
		public static void LogError( object message ) {
			Console.Error.WriteLine( message );
		}
	}
}
