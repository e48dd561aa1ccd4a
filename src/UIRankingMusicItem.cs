/*
 * Music item for the ranking list that adds a look button. It attaches the entry's
 * MusicListTabLine to two no-parameter script events, one on the item and one on its look button,
 * before the base SetInfo fills the widgets.
 */
using UnityEngine;
using UnityEngine.Internal;
using AnimationOrTween;

public class UIRankingMusicItem : UIMusicItem
{
    GameObject objLookBtn;

    public UIRankingMusicItem(GameObject objItem, GameObject objFar, GameObject objItemParent)
        : base(objItem, objFar, objItemParent)
    {
        objLookBtn = NGUITools.FindChild(objItem, "Group/LookBtn");
        m_lookBtnEvtParam = NGUITools.FindChildComponent<MonoToScriptNoParamEvent>(objItem, "Group/LookBtn");
        if (null != objItem)
        {
            m_evtParam = objItem.GetComponent<MonoToScriptNoParamEvent>();
        }
    }

    public void SetInfoRanking(MusicListTabLine MusicData, bool bNeedunlock)
    {
        if(m_evtParam != null)
        {
            m_evtParam.SetProgramParam1(MusicData);
        }
        if(m_lookBtnEvtParam != null)
        {
            m_lookBtnEvtParam.SetProgramParam1(MusicData);
        }
        SetInfo(MusicData, bNeedunlock);
    }

    /// <summary>
    /// Shows the look button when bSelect is true and hides it otherwise.
    /// </summary>
    public void SetSelectRanking(bool bSelect)
    {
        if(null != objLookBtn)
            objLookBtn.SetActive(bSelect);      
    }
    /// <summary>
    /// Field initializers run before the constructor body, so these nulls do not undo the lookups
    /// made there.
    /// </summary>
    MonoToScriptNoParamEvent m_lookBtnEvtParam = null;

    MonoToScriptNoParamEvent m_evtParam = null;
}
