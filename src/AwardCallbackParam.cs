using UnityEngine;

public class AwardCallbackParam
{
	public IxbeLix.CSGetGMPrizeMsg _paramData = null;
	public AwardBagMgr.Callback _callBackFunc = null;

	public void Handle()
	{
		// No callback means the prize message is simply dropped.
		if (_callBackFunc != null)
		{
			_callBackFunc(_paramData);
		}
	}
}
