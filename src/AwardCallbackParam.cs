/*
 * Packs an ID, a parameter and a prize type into a GM prize message at construction and hands that
 * message to the stored callback when Handle runs.
 */
using UnityEngine;

public class AwardCallbackParam
{
	public IxbeLix.CSGetGMPrizeMsg _paramData = null;
	public AwardBagMgr.Callback _callBackFunc = null;

	public AwardCallbackParam(long id, long param, IxbeLix.PrizeType prizeType, AwardBagMgr.Callback callBackFunc)
	{
		_paramData = new IxbeLix.CSGetGMPrizeMsg();
		_paramData.Id = id;
		_paramData.Param = param;
		_paramData.PrizeType = prizeType;
		_callBackFunc = callBackFunc;
	}

	public void Handle()
	{
		// A null callback makes Handle a no-op.
		if (_callBackFunc != null)
		{
			_callBackFunc(_paramData);
		}
	}
}
