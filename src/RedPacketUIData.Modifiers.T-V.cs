/*
 * Adds null-guarded shortcut properties to RedPacketUIData for its totalStarCount, totalStarIcon
 * and vipHead members. Each property reads or writes one field of a member, or the active state of
 * the member's GameObject. When the member is null, getters return a fallback (false,
 * string.Empty, 0 or null) and setters do nothing, so callers need no null check of their own.
 */
using UnityEngine;
public partial class RedPacketUIData 
{
    /// <summary>
    /// Reads activeSelf, the object's own flag, so it can be true while an inactive parent still
    /// hides the object; the setter changes only that own flag.
    /// </summary>
    public bool totalStarCount_Active
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get { return null != totalStarCount ? totalStarCount.gameObject.activeSelf : false; }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set { if (null != totalStarCount) totalStarCount.gameObject.SetActive(value); }
    }
    /// <summary>
    /// Unlike the _Active pair, this toggles the component's enabled flag and leaves its GameObject
    /// active.
    /// </summary>
    public bool totalStarCount_enabled
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get { return null != totalStarCount ? totalStarCount.enabled : false; }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set { if (null != totalStarCount) totalStarCount.enabled = value; }
    }
    /// <summary>
    /// An empty string comes back both when totalStarCount is null and when its text is empty, so a
    /// caller cannot tell those two cases apart.
    /// </summary>
    public string totalStarCount_Text
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get { return null != totalStarCount ? totalStarCount.text : string.Empty; }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set { if (null != totalStarCount) totalStarCount.text = value; }
    }

    /// <summary>
    /// Returns 0 when totalStarCount is null, so a missing member looks the same as a MsgId that
    /// really is 0.
    /// </summary>
    public int totalStarCount_MsgId
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get { return null != totalStarCount ? totalStarCount.MsgId : 0; }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set { if (null != totalStarCount) totalStarCount.MsgId = value; }
    }

    /// <summary>
    /// Acts on the GameObject holding totalStarIcon, so setting false also deactivates that
    /// object's children.
    /// </summary>
    public bool totalStarIcon_Active
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get { return null != totalStarIcon ? totalStarIcon.gameObject.activeSelf : false; }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set { if (null != totalStarIcon) totalStarIcon.gameObject.SetActive(value); }
    }
    public bool totalStarIcon_enabled
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get { return null != totalStarIcon ? totalStarIcon.enabled : false; }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set { if (null != totalStarIcon) totalStarIcon.enabled = value; }
    }
    /// <summary>
    /// Returns null when totalStarIcon is null; a null assigned through the setter is passed to
    /// mainTexture as is.
    /// </summary>
    public Texture totalStarIcon_mainTexture
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get { return null != totalStarIcon ? totalStarIcon.mainTexture : null; }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set { if (null != totalStarIcon) totalStarIcon.mainTexture = value; }
    }
    /// <summary>
    /// Guarded the same way as mainTexture, with null as the fallback.
    /// </summary>
    public Texture totalStarIcon_mainTextureAlpha
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get { return null != totalStarIcon ? totalStarIcon.mainTextureAlpha : null; }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set { if (null != totalStarIcon) totalStarIcon.mainTextureAlpha = value; }
    }

    /// <summary>
    /// Same guarded activeSelf pattern as the other _Active properties, applied to vipHead.
    /// </summary>
    public bool vipHead_Active
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get { return null != vipHead ? vipHead.gameObject.activeSelf : false; }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set { if (null != vipHead) vipHead.gameObject.SetActive(value); }
    }

    public bool vipHead_enabled
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get { return null != vipHead ? vipHead.enabled : false; }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set { if (null != vipHead) vipHead.enabled = value; }
    }


}
