/*
 * Fills a player summary widget with the name, name colours chosen by sex and a head icon. The
 * label and texture are found once in Awake, and the head-icon widget is released on destroy.
 */
using UnityEngine;
using IxbeLix;

[UnityEngine.AddComponentMenu("rrmusic/CommonCtrl/PlayerBaseInfoSummay")]
public class PlayerBaseInfoSummay : MonoBehaviour
{
    private long charId = 0;

    UILabel txtName = null;
    UITexture texHeadIcon = null;

    UserHeadIconWidget headIconWidget = null;

    void Awake()
    {
        txtName = NGUITools.FindChildComponent<UILabel>(gameObject, "Name");

        texHeadIcon = NGUITools.FindChildComponent<UITexture>(gameObject, "Photo/PhotoTex");
    }

    /// <summary>
    /// A null name shows as empty. The previous widget is passed to ChangeUserHeadIconWidget and
    /// replaced by its result, so OnDestroy releases the current one.
    /// </summary>
    public void SetBaseInfo(long charId, string name, byte sex, string headIconId)
    {
        this.charId = charId;

        if (null != txtName)
        {
            txtName.text = (name != null)?name:string.Empty;
            txtName.color = GlobalScriptInstanceMgr.Instance._DataLoader.GetPlayerNameColor(sex);
            txtName.effectColor = GlobalScriptInstanceMgr.Instance._DataLoader.GetPlayerNameEffectColor(sex);
        }

        if (null != texHeadIcon)
        {
            headIconWidget = UserHeadIconWidget.ChangeUserHeadIconWidget(headIconWidget, headIconId, texHeadIcon);
        }
    }

    void OnDestroy()
    {
        UserHeadIconWidget.ReleaseUserHeadIconWidget(headIconWidget); ;
    }
}
