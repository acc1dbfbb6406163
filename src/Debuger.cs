using UnityEngine;

/// <summary>
/// The studio's logging entry, handed on to Unity's log.
/// </summary>
public static class Debuger
{
    public static void LogError(object message)
    {
        Debug.LogError(message);
    }
}
