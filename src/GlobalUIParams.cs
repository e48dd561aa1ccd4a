/*
 * Holds shared UI styling values: button gradient, tint and label-effect settings for the normal,
 * selected and disabled states, per-style label settings, chat layout numbers, and item text
 * colors and strings. Label settings live in parallel arrays indexed by the integer value of
 * UILabel.LabelStyle. Each getter casts the style to an index and returns that element when its
 * array is non-null and long enough. Otherwise it returns a fixed fallback. Each array is checked
 * on its own, so arrays of different lengths are tolerated.
 */
using UnityEngine;
using System.Runtime.CompilerServices;

/// <summary>
/// The fields below are all marked SerializeField and HideInInspector, so Unity saves their values
/// with the object but leaves them out of its default Inspector.
/// </summary>
[ExecuteInEditMode]
public class GlobalUIParams : MonoBehaviour
{	
	/// <summary>
	/// Normal-state button look: a gradient switch with top and bottom colors, a tint, and a label
	/// effect with its color and offset. The selected and disabled groups below repeat this layout.
	/// </summary>
	[SerializeField][HideInInspector]
	public bool BtnUseGradient = false;
	[HideInInspector][SerializeField]
	public Color BtnGradientTop = Color.white;
	[SerializeField][HideInInspector]
	public Color BtnGradientBottom = Color.white;
	[SerializeField][HideInInspector]
	public Color BtnColorTint = Color.white;
	[SerializeField][HideInInspector]
	public UILabel.Effect BtnEffect = UILabel.Effect.None;
	[HideInInspector][SerializeField]
	public Color BtnEffectColor = Color.white;
	[SerializeField][HideInInspector]
	public Vector2 BtnEffectDistance = Vector2.zero;
	/// <summary>
	/// Selected-state counterpart of the group above.
	/// </summary>
	[SerializeField][HideInInspector]
	public bool BtnUseSelectedGradient = false;
	[HideInInspector][SerializeField]
	public Color BtnSelectedGradientTop = Color.white;
	[HideInInspector][SerializeField]
	public Color BtnSelectedGradientBottom = Color.white;
	[HideInInspector][SerializeField]
	public Color BtnSelectedColorTint = Color.white;
	[HideInInspector][SerializeField]
	public UILabel.Effect BtnSelectedEffect = UILabel.Effect.None;
	[SerializeField][HideInInspector]
	public Color BtnSelectedEffectColor = Color.white;
	[SerializeField][HideInInspector]
	public Vector2 BtnSelectedEffectDistance = Vector2.zero;
	/// <summary>
	/// Disabled-state counterpart of the same group.
	/// </summary>
	[SerializeField][HideInInspector]
	public bool BtnUseDisableGradient = false;
	[HideInInspector][SerializeField]
	public Color BtnDisableGradientTop = Color.white;
	[HideInInspector][SerializeField]
	public Color BtnDisableGradientBottom = Color.white;
	[SerializeField][HideInInspector]
	public Color BtnDisableColorTint = Color.white;
	[SerializeField][HideInInspector]
	public UILabel.Effect BtnDisableEffect = UILabel.Effect.None;
	[HideInInspector][SerializeField]
	public Color BtnDisableEffectColor = Color.white;
	[HideInInspector][SerializeField]
	public Vector2 BtnDisableEffectDistance = Vector2.zero;
	/// <summary>
	/// Element i of every Label array belongs to the style whose integer value is i. All of them
	/// start null, and the getters treat null like an array that is too short.
	/// </summary>
	[SerializeField ][HideInInspector ]
	public int[]		    LabelFontSize = null;
	[SerializeField][HideInInspector]
	public Color[] 			LabelColor = null;
	[SerializeField][HideInInspector]
	public bool[] 			LabelGradient = null;
	[SerializeField][HideInInspector]
	public Color[]			LabelColorTop = null;
	[SerializeField][HideInInspector]
	public Color[]			LabelColorBottom = null;
	[SerializeField][HideInInspector]
	public UILabel.Effect[] LabelEffect = null;
	[SerializeField][HideInInspector]
	public Color[] 			LabelEffectColor = null;
	[SerializeField][HideInInspector]
	public Vector2[] 		LabelEffectDistance = null;

#region 聊天
	/// <summary>
	/// Chat spacing values, all zero by default.
	/// </summary>
	[SerializeField][HideInInspector]
	public float VipSpaceName = 0;
	[SerializeField][HideInInspector]
	public float NameSpaceTag = 0;		//称号离开名字间距

	[SerializeField][HideInInspector]
	public Color ChatSystemBackColor = Color.white; //聊天系统记录背景色

	[SerializeField][HideInInspector]
	public float MsgLineSpace = 0;

	/// <summary>
	/// Defaults to 50.
	/// </summary>
	[SerializeField][HideInInspector]
	public int 	MaxSaveChatMessage = 50;

	[SerializeField][HideInInspector]
	public float CancelRecordVoiceY = 50;

	[SerializeField][HideInInspector]
	public float DefaultTweenDuration = 0.5f;

	[SerializeField][HideInInspector]
	public string SystemHeadIcon;		//系统头像

	[SerializeField][HideInInspector]
	public string GuildDefaultIcon;		//公告默认头像
#endregion 聊天
#region 道具
	/// <summary>
	/// Item text settings come in two parallel sets, suffixed 01 and 02, each with name and count
	/// colors, effects and effect colors.
	/// </summary>
	[SerializeField][HideInInspector]
	public Color ItemNameColor01 = Color.white;

	[SerializeField][HideInInspector]
	public UILabel.Effect ItemNameEffect01 = UILabel.Effect.None;

	[SerializeField][HideInInspector]
	public Color ItemNameEffectColor01 = Color.white;

	[SerializeField][HideInInspector]
	public Color ItemCountColor01 = Color.white;

	[SerializeField][HideInInspector]
	public UILabel.Effect ItemCountEffect01 = UILabel.Effect.None;

	[SerializeField][HideInInspector]
	public Color ItemCountEffectColor01 = Color.white;

	[SerializeField][HideInInspector]
	public Color ItemNameColor02 = Color.white;

	[SerializeField][HideInInspector]
	public UILabel.Effect ItemNameEffect02 = UILabel.Effect.None;

	[SerializeField][HideInInspector]
	public Color ItemNameEffectColor02 = Color.white;

	[SerializeField][HideInInspector]
	public Color ItemCountColor02 = Color.white;

	[SerializeField][HideInInspector]
	public UILabel.Effect ItemCountEffect02 = UILabel.Effect.None;

	[SerializeField][HideInInspector]
	public Color ItemCountEffectColor02 = Color.white;

	/// <summary>
	/// These strings have no initializer, so they stay null unless serialized data sets them.
	/// </summary>
	[SerializeField][HideInInspector]
	public string ItemNormalBack;

	[SerializeField][HideInInspector]
	public string ItemSelectBack;

	[SerializeField][HideInInspector]
	public string ItemIconNormalBack;

	[SerializeField][HideInInspector]
	public string ItemIconSelectBack;
#endregion 道具
	#region function ==
	/// <summary>
	/// NoInlining stops the JIT from inlining the call. Example: with LabelFontSize of length 3, a
	/// style whose value is 2 returns element 2, while a style whose value is 5 falls through and
	/// returns 0.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public int GetLabelFontSize(UILabel.LabelStyle InStyle)
	{
		int index;
		if (LabelFontSize != null)
		{
			index = (int)InStyle;
			if (index < LabelFontSize.Length)
			{
				return LabelFontSize[index];
			}
		}
		return 0;
	}
	/// <summary>
	/// The fallback here is black, not the white used to initialize the single-valued color fields
	/// above. A style without an entry therefore shows black.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public Color GetLabelColor(UILabel.LabelStyle InStyle)
	{
		int index;
		if (LabelColor != null)
		{
			index = (int)InStyle;
			if (index < LabelColor.Length)
			{
				return LabelColor[index];
			}
		}
		return Color.black;
	}

	/// <summary>
	/// With no entry, the gradient reads as off.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public bool GetLabelGradient(UILabel.LabelStyle InStyle)
	{
		int index;
		if (LabelGradient != null)
		{
			index = (int)InStyle;
			if (index < LabelGradient.Length)
			{
				return LabelGradient[index];
			}
		}
		return false;
	}
	/// <summary>
	/// With no entry, the top gradient color falls back to black.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public Color GetLabelColorTop(UILabel.LabelStyle InStyle)
	{
		int index;
		if (LabelColorTop != null)
		{
			index = (int)InStyle;
			if (index < LabelColorTop.Length)
			{
				return LabelColorTop[index];
			}
		}
		return Color.black;
	}
	/// <summary>
	/// With no entry, the bottom gradient color falls back to black.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public Color GetLabelColorBottom(UILabel.LabelStyle InStyle)
	{
		int index;
		if (LabelColorBottom != null)
		{
			index = (int)InStyle;
			if (index < LabelColorBottom.Length)
			{
				return LabelColorBottom[index];
			}
		}
		return Color.black;
	}
	/// <summary>
	/// With no entry, the style gets Effect.None.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public UILabel.Effect GetLabelEffect(UILabel.LabelStyle InStyle)
	{
		int index;
		if (LabelEffect != null)
		{
			index = (int)InStyle;
			if (index < LabelEffect.Length)
			{
				return LabelEffect[index];
			}
		}
		return UILabel.Effect.None;
	}
	/// <summary>
	/// With no entry, the effect color falls back to black.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public Color GetLabelEffectColor(UILabel.LabelStyle InStyle)
	{
		int index;
		if (LabelEffectColor != null)
		{
			index = (int)InStyle;
			if (index < LabelEffectColor.Length)
			{
				return LabelEffectColor[index];
			}
		}
		return Color.black;
	}

	/// <summary>
	/// With no entry, the offset is Vector2.zero. Together with Effect.None from GetLabelEffect,
	/// that leaves the effect without any offset.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public Vector2 GetLabelEffectDistance(UILabel.LabelStyle InStyle)
	{
		int index;
		if (LabelEffectDistance != null)
		{
			index = (int)InStyle;
			if (index < LabelEffectDistance.Length)
			{
				return LabelEffectDistance[index];
			}
		}
		return Vector2.zero;
	}

	#endregion 
}
