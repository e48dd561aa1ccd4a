using UnityEngine;

/// <summary>
/// One row of the mail list, reused while the list scrolls: it shows the mail bound to it (title,
/// sender, and one of the Unread, Read and Received marks, redrawn each time a mail is set) and its
/// highlight. Selecting a row (Selected) makes its mail the current one, marks it read and asks for
/// its content; UpdateSelected only redraws the highlight after a rebind. The selected mail id is
/// kept across rows, so a selection survives scrolling.
/// </summary>
public class MailSingleItem : MonoBehaviour
{
	public static long LastSelectMailId = 0;
	public static MailSingleItem LastSelectedSummary = null;

	public OnCtrlClickCallBack onClickCallBack = null;

	private MailLogic.MailDataInfo m_MailData = null;
	private UITabcrtlContents m_TabContents = null;
	private UILabel m_lblTitle = null;
	private UILabel m_lblSender = null;
	private static readonly string[] s_StateMarks = { "Unread", "Read", "Received" };

	public long MailID
	{
		get { return (null != m_MailData && null != m_MailData.mailItem) ? m_MailData.mailItem.MailId : 0; }
	}

	// A row with no mail yet hands out an empty entry (with an empty mail), so that the list can
	// bind it.
	public MailLogic.MailDataInfo setMailSingleItemData
	{
		get
		{
			if (null == m_MailData)
			{
				m_MailData = new MailLogic.MailDataInfo();
				m_MailData.mailItem = new IxbeLix.Mail();
			}
			return m_MailData;
		}
		set
		{
			m_MailData = value;
			ShowMail();
		}
	}

	void ShowMail()
	{
		if (null == m_lblTitle)
		{
			m_lblTitle = NGUITools.FindChildComponent<UILabel>(gameObject, "Title");
			m_lblSender = NGUITools.FindChildComponent<UILabel>(gameObject, "Sender");
		}
		if (null == m_MailData || null == m_MailData.mailItem)
		{
			return;
		}
		if (null != m_lblTitle)
		{
			m_lblTitle.text = m_MailData.mailItem.Title;
		}
		if (null != m_lblSender)
		{
			m_lblSender.text = m_MailData.mailItem.Name;
		}
		// The marks in the order of MailLogic.ClientMailStateEm: unread, read, claimed.
		for (int i = 0; i < s_StateMarks.Length; ++i)
		{
			GameObject mark = NGUITools.FindChild(gameObject, s_StateMarks[i]);
			if (null != mark)
			{
				mark.SetActive(m_MailData.ClientMailState == i);
			}
		}
	}

	public bool UpdateSelected
	{
		set
		{
			if (null == m_TabContents)
			{
				m_TabContents = GetComponent<UITabcrtlContents>();
			}
			if (null == m_TabContents)
			{
				return;
			}
			if (value)
			{
				m_TabContents.OnSelectedState();
			}
			else
			{
				m_TabContents.OnNormalState();
			}
		}
	}

	public bool Selected
	{
		set
		{
			if (!value)
			{
				UpdateSelected = false;
				if (LastSelectedSummary == this)
				{
					LastSelectedSummary = null;
					LastSelectMailId = 0;
				}
				return;
			}

			if (null != LastSelectedSummary && LastSelectedSummary != this)
			{
				LastSelectedSummary.UpdateSelected = false;
			}
			LastSelectedSummary = this;
			LastSelectMailId = MailID;
			UpdateSelected = true;

			if (0 == MailID)
			{
				return;
			}
			MailLogic.Instance.CurSelectMailItemID = MailID;
			if (m_MailData.ClientMailState == (int)MailLogic.ClientMailStateEm.UNREAD)
			{
				MailLogic.Instance.ModifyMailState(MailID, MailLogic.ClientMailStateEm.READ);
			}
			MailLogic.Instance.QueryShowMailinfoMsg(MailID);
		}
	}

	void OnClick()
	{
		Selected = true;
		if (null != onClickCallBack)
		{
			onClickCallBack(null);
		}
	}
}
