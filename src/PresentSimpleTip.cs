/*
 * Shows a small tip panel for one present: the other party's name, a date line, the first item's
 * total cost and a head icon. Awake caches the child widgets, subscribes to the show-tip event and
 * hides the panel. The event handler picks the receive or send layout from the present system's
 * current page, fills it, then shows the panel. Both fill methods share SetBaseInfo and differ
 * only in their message templates.
 */
using System;
using UnityEngine;
using IxbeLix;

[AddComponentMenu("rrmusic/BusinessCard/PresentSimpleTip")]
public class PresentSimpleTip : MonoBehaviour
{
	/// <summary>
	/// Found by child path in Awake and null when the child is absent, hence the null checks before
	/// each write.
	/// </summary>
	UILabel              txtName ;
    UILabel              txtPrice ;
    UILabel              txtSendTime ;
    UISprite             spPriceIcon ;
	UITexture texHeadIcon;
	private UserHeadIconWidget headIconWidget;

    public void SetSendPresentInfo(IxbeLix.Wish present)
    {
        if(present == null)
        {
            return;
        }

        SetBaseInfo(present);

        string str = GlobalScriptInstanceMgr.Instance._DataLoader.GetMessageTxt(MESSAGE_ID.PRESENT_SENDER_TIP);
        str = StringFormat.Format(str, present.OverCharName);

        if (null != txtName)
        {
            txtName.text = str;
        }

        DateTime time = MathUtility.TransSrvTimeStampToLocalTime(present.OverTime);

        // Month and day are not zero-padded, so the fifth of March reads year-3-5.
        string strDate = StringFormat.Format("{0}-{1}-{2}", time.Year, time.Month, time.Day);
        str = GlobalScriptInstanceMgr.Instance._DataLoader.GetMessageTxt(MESSAGE_ID.PRESENT_SENDER_TIME_TIP);
        str = StringFormat.Format(str, strDate);

        if (null != txtSendTime)
        {
            txtSendTime.text = str;
        }
    }

    /// <summary>
    /// Mirrors SetSendPresentInfo but formats the receiver templates.
    /// </summary>
    public void SetRecvPresentInfo (IxbeLix.Wish present)
    {
        if(present == null)
        {
            return;
        }

        SetBaseInfo(present);

        string str = GlobalScriptInstanceMgr.Instance._DataLoader.GetMessageTxt(MESSAGE_ID.PRESENT_RECIVER_TIP);
        str = StringFormat.Format(str, present.OverCharName);

        if (null != txtName)
        {
            txtName.text = str;
        }

        DateTime time = MathUtility.TransSrvTimeStampToLocalTime(present.OverTime);

        string strDate = StringFormat.Format("{0}-{1}-{2}", time.Year, time.Month, time.Day);
        str = GlobalScriptInstanceMgr.Instance._DataLoader.GetMessageTxt(MESSAGE_ID.PRESENT_RECIVER_TIME_TIP);
        str = StringFormat.Format(str, strDate);

        if (null != txtSendTime)
        {
            txtSendTime.text = str;
        }

    }

    void SetBaseInfo(IxbeLix.Wish present)
    {
        // The returned widget is stored on every call so that OnDestroy releases the current one.
        headIconWidget = UserHeadIconWidget.ChangeUserHeadIconWidget(headIconWidget, present.OverHeadIconId, texHeadIcon);

        // With no items, the price label and icon keep the values from the previous present.
        if(present.Items == null || present.Items.Count <= 0)
        {
            return;
        }

        IxbeLix.SimpleMallItem item = present.Items[0];

        if (null != txtPrice)
        {
            // Only the first item counts: price 30 with count 2 shows 60.
            txtPrice.text = (item.Price * item.Count).ToString();
        }


        if (null != spPriceIcon)
        {
	        spPriceIcon.spriteName = GlobalFunction.GetMoneyIcon(item.CurrencyType);
        }
    }

    void Awake()
	{
        txtName        = NGUITools.FindChildComponent<UILabel>(gameObject, "Name");
        txtSendTime    = NGUITools.FindChildComponent<UILabel>(gameObject, "Time");
        txtPrice       = NGUITools.FindChildComponent<UILabel>(gameObject, "Cost/Label");

        spPriceIcon    = NGUITools.FindChildComponent<UISprite>(gameObject, "Cost/Icon");
		texHeadIcon = NGUITools.FindChildComponent <UITexture>(gameObject, "Photo/Photo");

        // Paired with the unregister in OnDestroy.
        EventMgr.Instance.RegisterEvent(EEventType.BusinessCardInfo_ShowPresentSimpleTip, OnShowPresentSimpleTip);

        gameObject.SetActive(false);
    }

	void OnDestroy()
	{
        EventMgr.Instance.UnRegisterEvent(EEventType.BusinessCardInfo_ShowPresentSimpleTip, OnShowPresentSimpleTip);
			UserHeadIconWidget.ReleaseUserHeadIconWidget(headIconWidget);
	}

    void OnShowPresentSimpleTip(object param)
    {
        // A null parameter is the hide signal.
        if(param == null)
        {
            gameObject.SetActive(false);
            return;
        }

        PresentSimpleSummary summary = param as PresentSimpleSummary;
        // Any other parameter type is ignored and the panel keeps its state.
        if(null == summary)
        {
            return;
        }

        // The Gift page lists received presents, so it uses the receiver layout.
        if (PresentSystem.Instance.CurrShowPage == EPresentUIPage.Gift)
        {
            SetRecvPresentInfo(summary.PresentInfo);
        }
        else
        {
            SetSendPresentInfo(summary.PresentInfo);
        }

        gameObject.SetActive(true);
    }
}
