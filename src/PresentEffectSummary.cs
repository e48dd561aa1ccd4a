/*
 * Shows a present's effect summary. Awake caches the Desc and Val labels and the Icon sprite among
 * this object's children, and SetValue writes the description, charm number and icon sprite name
 * into them, skipping any child that was not found.
 */
using UnityEngine;
using System.Runtime.CompilerServices;

/// <summary>
/// 效果概述面板
/// </summary>
[AddComponentMenu("welroro/Present/PresentEffectSummary")]
public class PresentEffectSummary : MonoBehaviour
{
    UILabel txtDesc = null;
    UILabel txtCharmVal = null;
	UISprite spIcon = null;

    [MethodImpl(MethodImplOptions.NoInlining)]
    public PresentEffectSummary()
    {
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    void Awake()
    {
        txtDesc = NGUITools.FindChildComponent<UILabel>(this.gameObject, "Desc");
        txtCharmVal = NGUITools.FindChildComponent<UILabel>(this.gameObject, "Val");
        spIcon = NGUITools.FindChildComponent<UISprite>(this.gameObject, "Icon");
    }

    /// <summary>
    /// Must run after Awake, because before it the fields are null and the call changes nothing.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void SetValue(int charmVal, string spriteName, string desc)
    {
        if (null != txtDesc)
		{
            txtDesc.text = desc;
		}
        if (null != txtCharmVal)
		{
            txtCharmVal.text = charmVal.ToString();
		}
        if(null != spIcon)
        {
            spIcon.spriteName = spriteName;
        }
    }
}
