/*
 * Binds the single UIPlayerTitle exported by a player-item prefab instance. Init activates the
 * root, searches every UIProgramData below it, inactive ones included, for an export named by
 * mItemFriendPlayer_Name, and keeps that component. The getter falls back to DefaultUIData's
 * object when nothing was bound. The two bool properties read or set the object's active state and
 * the component's enabled flag through that getter. There is no Delete here, so nothing in this
 * type destroys the bound object.
 */
using UnityEngine;

public class PlayerItemCopyUIData
{
    private string mItemFriendPlayer_Name = "mItemFriendPlayer";
    private UIPlayerTitle _mItemFriendPlayer;
    public UIPlayerTitle mItemFriendPlayer
    {
        get
        {
            if (null == _mItemFriendPlayer)
            {
                _mItemFriendPlayer = DefaultUIData.GetDefaultObject<UIPlayerTitle>();
            }
            return _mItemFriendPlayer;
        }
    }
    public void Init(GameObject InRoot)
    {
        if (null == InRoot)
        {
            return;
        }
        InRoot.SetActive(true);
        UIProgramData[] programDatas = InRoot.GetComponentsInChildren<UIProgramData>(true);
        if (programDatas == null || programDatas.Length < 1)
        {
            return;
        }
        for (int index = 0; index < programDatas.Length; index ++)
        {
            UIProgramData programData = programDatas[index];
            if (null == programData.ExportData || programData.ExportData.Length <= 0)
            {
                continue;
            }
            for (int indexExport = 0; indexExport < programData.ExportData.Length; indexExport ++)
            {
                UIExportData exportVariable = programData.ExportData[indexExport];
                if (null == exportVariable)
                {
                    continue;
                }
                if (mItemFriendPlayer_Name == exportVariable.VariableName)
                {
                    // A component of another type gives null here, so the getter later returns the
                    // default; a later export with the same name replaces an earlier one.
                    _mItemFriendPlayer = exportVariable.UIComponent as UIPlayerTitle;
                }
            }
        }
    }
    public bool mItemFriendPlayer_Active
    {
            get
            {
            if (null != mItemFriendPlayer)
            {
                // With no binding this reports the default object's state; false comes back only
                // if that fallback is itself null.
                return mItemFriendPlayer.gameObject.activeSelf;
            }
            return false;
            }
            set
            {
                if (null != mItemFriendPlayer)
                {
                    mItemFriendPlayer.gameObject.SetActive(value);
                }
            }
    }
    public bool mItemFriendPlayer_enabled
    {
            get
            {
            if (null != mItemFriendPlayer)
            {
                return mItemFriendPlayer.enabled;
            }
            return false;
            }
            set
            {
                if (null != mItemFriendPlayer)
                {
                    mItemFriendPlayer.enabled = value;
                }
            }
    }
}
