using UnityEngine;

/// <summary>
/// The client's log. Log, LogWarning and LogError go to the engine's console; the Ex forms are
/// the same calls that the code uses for its extended (diagnostic) messages.
/// </summary>
public class ClientLog
{
    private static readonly ClientLog s_Instance = new ClientLog();

    public static ClientLog Instance
    {
        get { return s_Instance; }
    }

    public void Log(object message)
    {
        Debug.Log(message);
    }

    public void LogWarning(object message)
    {
        Debug.LogWarning(message);
    }

    // The context object only points the editor at the sender; the message is logged the same way.
    public void LogWarning(object message, Object context)
    {
        LogWarning(message);
    }

    public void LogError(object message)
    {
        Debug.LogError(message);
    }

    public void LogEx(object message)
    {
        Log(message);
    }

    public void LogWarningEx(object message)
    {
        LogWarning(message);
    }

    public void LogErrorEx(object message)
    {
        LogError(message);
    }
}
