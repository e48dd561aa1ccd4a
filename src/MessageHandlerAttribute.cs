using System;

/// <summary>
/// Marks a UI method as the handler of a numbered UI message.
/// </summary>
[AttributeUsage(AttributeTargets.Method, AllowMultiple = true)]
public class MessageHandlerAttribute : Attribute
{
    public ushort MessageID;

    public MessageHandlerAttribute(ushort messageID)
    {
        MessageID = messageID;
    }
}
