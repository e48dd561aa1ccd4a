/*
 * Binds one jigsaw list entry to its GameObject: Init finds the "Label" and "Icon" components, the
 * "Tips" red-dot object and the click-event component, then activates the object; Delete destroys
 * it at once.
 */
using UnityEngine;
using ProtoBuf;

/// <summary>
/// 七夕拼图活动主界面中对应的每个list元素的类型
/// </summary>
public class CJigsawIndex
{
    public UILabel          mTypeName;      //类型对应的标签名
    public GameObject       mRedNotice;    //红点显示
    public MonoToScriptNoParamEvent mParamEvent;    //绑定点击事件
    public UISlicedSprite     mJigsawMainIcon;
    public GameObject SelfGo
    {
        get
        {
            return mParentGO;
        }
    }

    /// <summary>
    /// A null parentGO only clears the stored object; components found by an earlier call stay set.
    /// </summary>
    public void Init(GameObject parentGO)
    {
        if (null != parentGO)
        {
            GameObject tNameGo = parentGO.FindChild("Label");
            if (null != tNameGo)
            {
                mTypeName = tNameGo.GetComponent<UILabel>();
            }
            GameObject iconGo = parentGO.FindChild("Icon");
            if (null != iconGo)
            {
                mJigsawMainIcon = iconGo.GetComponent<UISlicedSprite>();
            }
            // This, like the other lookups, stays null when the child is absent, so users must
            // check it.
            mRedNotice = parentGO.FindChild("Tips");
            mParamEvent = parentGO.GetComponent<MonoToScriptNoParamEvent>();
            mParentGO = parentGO;
            parentGO.SetActive(true);
        }
        else
        {
            mParentGO = parentGO;
        }
    }

    public void Delete()
    {
        if (null != mParentGO)
        {
            GameObject.DestroyImmediate(mParentGO);
        }
    }

    private GameObject mParentGO;
}
