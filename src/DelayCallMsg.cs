/*
 * Holds a Thrift message together with a DelayMsgFunc callback as one record.
 */
using System.Runtime.CompilerServices;
using Thrift.Protocol;

public class DelayCallMsg
{
    [MethodImpl(MethodImplOptions.NoInlining)]
    public DelayCallMsg()
    {
    }

    public TBase Msg;

    public DelayMsgFunc Callback;
}
