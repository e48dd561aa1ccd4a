/*
 * Category button: the panel sets type and the label via TypeName, and a click fires
 * PlayerTagSelectType with the type so the panel rebuilds its tag grid.
 */
using UnityEngine;


[AddComponentMenu("welroro/CommonCtrl/PlayerTagTypeSummary")]
public class PlayerTagTypeSummary : MonoBehaviour {
    public int type = 0;
    UILabel txtName = null;
    UISprite spBack = null;
    public string TypeName
    {
        set
        {
            // Text is dropped if set before Awake has found the Label child.
            if (null != this.txtName)
            {
                this.txtName.text = value;
            }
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
        this.Select = false;
        this.txtName = NGUITools.FindChildComponent<UILabel>(gameObject, "Label");
        this.spBack = NGUITools.FindChildComponent<UISprite>(gameObject, "Background");
	}
    public void OnClick()
    {
        EventMgr.Instance.FireEvent(EEventType.PlayerTagSelectType, this.type);
    }
}
