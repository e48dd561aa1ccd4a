/*
 * Sends an add-friend request and pages results on a play-status screen for one character ID.
 * Start caches singletons and registers a refresh handler once, and OnDestroy removes it. When a
 * becoming-friend event arrives and that character is now a friend, the object hides itself.
 */
using UnityEngine;

public class StatusUIButtonEvent : MonoBehaviour
{


    private ClientNetwork m_ClientNetWork;

    private MusicDanceMain m_MusicDemoMain;

    private DynamicUI m_DynamicUI;

    private long m_lCharId;

    private bool m_bRegEvent = false;

    void Start()
    {

        m_DynamicUI = DynamicUI.GetInstance();
        m_MusicDemoMain = MusicDanceMain.GetInstance();

        GameObject cGo = GameObject.Find("/CommonScript/ClientNetwork");
        if (null != cGo)
        {
            m_ClientNetWork = cGo.GetComponent<ClientNetwork>();
        }


        // The flag keeps a second Start call from adding a duplicate handler and tells OnDestroy
        // whether to unregister.
        if (!m_bRegEvent)
        {
            EventMgr.Instance.RegisterEvent(EEventType.BecomeFrien, OnRefresh);
            m_bRegEvent = true;
        }
    }

    void OnDestroy()
    {
        if (m_bRegEvent)
        {
            EventMgr.Instance.UnRegisterEvent(EEventType.BecomeFrien, OnRefresh);
            m_bRegEvent = false;
        }
    }


    private void StatusUI_OnAddFriend()
    {
        // Sends the request for whatever CharId currently holds, which is 0 until the property is
        // set.
        FriendLogicMain.Instance.Send_CSAddFriendMsg(CharId, EAddFriendUI.PlayStat);
    }

    public void OnRefresh(object param)
    {
        if (FriendLogicMain.Instance.HaveThisFriend(CharId))
        {
            gameObject.SetActive(false);
        }
    }

    public long CharId
    {
        set
        {
            m_lCharId = value;
        }
        get
        {
            return m_lCharId;
        }
    }

    private void MoveNext()
    {
        if (null == m_DynamicUI)
        {
            return;
        }

        if (null == m_DynamicUI.PlayStatUI)
        {
            return;
        }

        if (null == m_DynamicUI.PlayStatUI.ResultCenter)
        {
            return;
        }
        // The pre-increment stores the new index in CenterIndex before MoveIndex receives it; for
        // example, 2 becomes 3 and the view moves to 3.
        m_DynamicUI.PlayStatUI.ResultCenter.MoveIndex(++m_DynamicUI.PlayStatUI.ResultCenter.CenterIndex);
    }

    private void MovePrevious()
    {
        if (null == m_DynamicUI)
        {
            return;
        }

        if (null == m_DynamicUI.PlayStatUI)
        {
            return;
        }

        if (null == m_DynamicUI.PlayStatUI.ResultCenter)
        {
            return;
        }
        // Decrements first, then reads back the stored index, mirroring MoveNext.
        m_DynamicUI.PlayStatUI.ResultCenter.CenterIndex--;
        int nIndex = m_DynamicUI.PlayStatUI.ResultCenter.CenterIndex;
        m_DynamicUI.PlayStatUI.ResultCenter.MoveIndex(nIndex);
    }

    private void OnScrollEnd(int centerIndex)
    {
    }
}
