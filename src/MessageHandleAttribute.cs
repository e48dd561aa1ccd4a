using System;

/// <summary>
/// Marks a UI method as the handler of one of its screen's message ids (an enum or constant value).
/// </summary>
[AttributeUsage(AttributeTargets.Method, AllowMultiple = true)]
public class MessageHandleAttribute : Attribute
{
    public object MessageID;

    public MessageHandleAttribute(object messageID)
    {
        MessageID = messageID;
    }
}
