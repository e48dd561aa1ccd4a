public class CallBackAwardMsgData
{
	public CallBackAwardBtnGroup.GetAwardMsgType msgType;

	public long charID;

	public short taskID;

	public byte index;
}
