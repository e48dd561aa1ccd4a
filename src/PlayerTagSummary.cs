/*
 * Shows one tag as a clickable item: SetTag stores the tag ID and writes its title, optionally
 * coloring text and background from the tag's color strings, and a click broadcasts both the ID
 * and the component itself through EventMgr.
 */
using UnityEngine;

[AddComponentMenu("welroro/CommonCtrl/PlayerTagSummary")]
public class PlayerTagSummary : MonoBehaviour
{
    UILabel txtTitle = null;
    UISprite spBackGround = null;
    int nTag;
    public void SetTag(PlayerTag tag, bool setColor)
    {
        if (tag == null)
        {
            return;
        }
        // Kept for the PlayerTagSelectTag event fired on click.
        this.nTag = tag.ID;
        if (null != txtTitle)
        {
            txtTitle.text = tag.Title;
            // Colors change only when setColor is true; the select panel passes false.
            if (setColor)
            {
                txtTitle.color = NGUITools.ParseColor(tag.FontColor, 0);
            }
        }
        if(null != spBackGround && setColor)
        {
            spBackGround.color = NGUITools.ParseColor(tag.BgColor, 0);
        }
    }
    public bool Select
    {
        set
        {

        }
    }
    // Use this for initialization
	void Awake () {
        txtTitle = NGUITools.FindChildComponent<UILabel>(gameObject, "Label");
        spBackGround = NGUITools.FindChildComponent<UISprite>(gameObject, "Background");
	}
    void OnClick()
    {
        EventMgr.Instance.FireEvent(EEventType.PlayerTagSelectTag, this.nTag);
        EventMgr.Instance.FireEvent(EEventType.PlayerTagSelectTagSummary, this);
    }
}
