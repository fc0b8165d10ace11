// Stand-in for the Unity engine, the host that is not rebuilt here: only the members the
// library calls.
using System;

namespace UnityEngine
{
	public class MonoBehaviour
	{
	}

	public static class Debug
	{
		/// <summary>
		/// Writes the message as one line to standard error.
		/// </summary>
		public static void LogError(object message)
		{
			Console.Error.WriteLine(message);
		}
	}
}
