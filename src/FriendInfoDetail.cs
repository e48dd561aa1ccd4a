using UnityEngine;

/// <summary>
/// The member detail of the guild screen: the selected member's avatar, dressed from the
/// appearance the server sent.
/// </summary>
public class FriendInfoDetail : MonoBehaviour
{
	private PlayerAvatarBodyCtrl m_AvtBodyCtrl;

	public void ShowFriendDetail(IxbeLix.PlayerAppearanceInfo info)
	{
		if (null == info || null == info.PlayerBaseInfo)
		{
			return;
		}
		if (null == m_AvtBodyCtrl)
		{
			m_AvtBodyCtrl = GetComponentInChildren<PlayerAvatarBodyCtrl>();
		}
		if (null == m_AvtBodyCtrl)
		{
			return;
		}
		IxbeLix.PlayerBaseInfo baseInfo = info.PlayerBaseInfo;
		m_AvtBodyCtrl.RefreshAvatar(baseInfo.Sex, info.ModelId, 0, info.AvatarInfos, 0, null, baseInfo.CharId, info.PutOnBadges);
	}
}
