/*
 * Null-guarded wrappers around UI references (a limit-count group and label, a target item
 * content, a time-limit animation and a red marker object) let callers read and set visibility,
 * component enabling, label text and MsgId, and start the animation, without checking for a
 * missing reference first. Each getter falls back to false, an empty string or 0 when its
 * reference is unassigned, and each setter or call then does nothing.
 */
using UnityEngine;

public partial class SynthSystem_UIData
{
    /// <summary>
    /// The getter reports false both when the group is unassigned and when it is inactive, so a
    /// false result does not show which case applies.
    /// </summary>
    public bool synthTotalLimitCountGroup_Active
    {
        get
        {
            return (null != synthTotalLimitCountGroup) && synthTotalLimitCountGroup.activeSelf;
        }
        set
        {
            if (null != synthTotalLimitCountGroup) { synthTotalLimitCountGroup.SetActive(value); }
        }
    }
    
    /// <summary>
    /// Active switches the label's whole GameObject on or off, while enabled below switches only
    /// the label component. A label can be active yet disabled, and then it is not drawn.
    /// </summary>
    public bool synthTotalLimitCountLabel_Active
    {
        get
        {
            return (null != synthTotalLimitCountLabel) && synthTotalLimitCountLabel.gameObject.activeSelf;
        }
        set
        {
            if (null != synthTotalLimitCountLabel) { synthTotalLimitCountLabel.gameObject.SetActive(value); }
        }
    }
    
    public bool synthTotalLimitCountLabel_enabled
    {
        get
        {
            return (null != synthTotalLimitCountLabel) && synthTotalLimitCountLabel.enabled;
        }
        set
        {
            if (null != synthTotalLimitCountLabel) { synthTotalLimitCountLabel.enabled = value; }
        }
    }
    
    /// <summary>
    /// An unassigned label reads as an empty string, the same as a label with no text, and
    /// assignments to it are dropped without error.
    /// </summary>
    public string synthTotalLimitCountLabel_Text
    {
        get
        {
            return null == synthTotalLimitCountLabel ? string.Empty : synthTotalLimitCountLabel.text;
        }
        set
        {
            if (null != synthTotalLimitCountLabel) { synthTotalLimitCountLabel.text = value; }
        }
    }
    
    /// <summary>
    /// Reads 0 when the label is unassigned, so 0 cannot be told apart from a label whose MsgId
    /// really is 0.
    /// </summary>
    public int synthTotalLimitCountLabel_MsgId
    {
        get
        {
            return null == synthTotalLimitCountLabel ? 0 : synthTotalLimitCountLabel.MsgId;
        }
        set
        {
            if (null != synthTotalLimitCountLabel) { synthTotalLimitCountLabel.MsgId = value; }
        }
    }
    
    public bool targetItemContent_Active
    {
        get
        {
            return (null != targetItemContent) && targetItemContent.gameObject.activeSelf;
        }
        set
        {
            if (null != targetItemContent) { targetItemContent.gameObject.SetActive(value); }
        }
    }
    
    public bool targetItemContent_enabled
    {
        get
        {
            return (null != targetItemContent) && targetItemContent.enabled;
        }
        set
        {
            if (null != targetItemContent) { targetItemContent.enabled = value; }
        }
    }
    
    /// <summary>
    /// activeSelf is the object's own flag, so this can read true while an inactive parent still
    /// hides the animation.
    /// </summary>
    public bool timeLimitGroupAnim_Active
    {
        get
        {
            return (null != timeLimitGroupAnim) && timeLimitGroupAnim.gameObject.activeSelf;
        }
        set
        {
            if (null != timeLimitGroupAnim) { timeLimitGroupAnim.gameObject.SetActive(value); }
        }
    }
    
    public bool timeLimitGroupAnim_enabled
    {
        get
        {
            return (null != timeLimitGroupAnim) && timeLimitGroupAnim.enabled;
        }
        set
        {
            if (null != timeLimitGroupAnim) { timeLimitGroupAnim.enabled = value; }
        }
    }
    
    /// <summary>
    /// Each Play overload passes its arguments through unchanged. When the animation is unassigned,
    /// the call does nothing and gives no error.
    /// </summary>
    public void timeLimitGroupAnim_Play(bool bForward)
    {
        if (null != timeLimitGroupAnim) { timeLimitGroupAnim.Play(bForward); }
    }
    
    public void timeLimitGroupAnim_PlaySprite(bool bForward)
    {
        if (null != timeLimitGroupAnim) { timeLimitGroupAnim.PlaySprite(bForward); }
    }
    
    public void timeLimitGroupAnim_Play(bool bForward, bool bFinishNotActive, float fTempDelay)
    {
        if (null != timeLimitGroupAnim) { timeLimitGroupAnim.Play(bForward, bFinishNotActive, fTempDelay); }
    }
    
    public void timeLimitGroupAnim_Play(bool bForward, bool bFinishNotActive, bool bInitFromTo, float fTempDelay)
    {
        if (null != timeLimitGroupAnim) { timeLimitGroupAnim.Play(bForward, bFinishNotActive, bInitFromTo, fTempDelay); }
    }
    
    /// <summary>
    /// This uses the same pattern as the group above: false when unassigned, and writes are
    /// ignored.
    /// </summary>
    public bool vipTopRedGo_Active
    {
        get
        {
            return (null != vipTopRedGo) && vipTopRedGo.activeSelf;
        }
        set
        {
            if (null != vipTopRedGo) { vipTopRedGo.SetActive(value); }
        }
    }
}
