using UnityEngine;

/// <summary>
/// The game's log entry point; it writes to the engine log.
/// </summary>
public static class MWDebug
{
	public static void LogError(string message)
	{
		Debug.LogError(message);
	}
}
