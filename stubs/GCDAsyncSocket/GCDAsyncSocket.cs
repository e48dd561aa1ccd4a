// Plain stand-in for the native iOS socket (CocoaAsyncSocket wrapper): src only holds a field of this type.
public class GCDAsyncSocket
{
}
