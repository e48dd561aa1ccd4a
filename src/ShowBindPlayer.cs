/*
 * Finds the avatar controller under the "BodyPanel" child on wake, then redraws it from a business
 * card's appearance fields.
 */
using UnityEngine;

public class ShowBindPlayer : MonoBehaviour
{
	private PlayerAvatarBodyCtrl playerAvatarBodyCtrl;

	private void Awake()
	{
		playerAvatarBodyCtrl = NGUITools.FindChildComponent<PlayerAvatarBodyCtrl>(base.gameObject, "BodyPanel");
	}

	public void ShowBindPlayerDetail(IxbeLix.BusinessCardInfo detail)
	{
		// A missing controller or null card skips the refresh, leaving the previous avatar shown.
		if (null != playerAvatarBodyCtrl)
		{
			if (detail == null)
			{
				return;
			}
			playerAvatarBodyCtrl.RefreshAvatar(detail.Sex, detail.ModelId, detail.SkinColor, detail.AvatarList, detail.Stature, null, detail.CharId, detail.PutOnBadges, null);
		}
	}
}
