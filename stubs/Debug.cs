// A stand-in for Unity's engine: Unity itself is not rebuilt here. This holds the one
// member the row classes call, so that they build and run outside Unity.
namespace UnityEngine {
	using System;

	public static class Debug {
		// Writes the message as one line to standard error.
		public static void LogError(object message)
		{
			// Unity instead logs an error entry to its console.
			Console.Error.WriteLine(message);
		}
	}
}
