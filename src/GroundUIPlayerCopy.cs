/*
 * Binds the parts of one player entry of a UI prefab: Init walks every UIProgramData under the
 * given root and fills the leader icon, click event, copy root, state sprite and title by matching
 * export names. Typed getters fall back to DefaultUIData placeholders until bound. The _Active,
 * _enabled and _spriteName properties read or write those objects behind null checks, and Delete
 * destroys the bound PlayerCopy root.
 */
using UnityEngine;
public class GroundUIPlayerCopy
{
	private string LeaderIcon_Name = "LeaderIcon";
	private UISprite _LeaderIcon;
	private string PlayerClickEvent_Name = "PlayerClickEvent";
	private MonoToScriptNoParamEvent _PlayerClickEvent;
	private string PlayerCopy_Name = "PlayerCopy";
	private GameObject _PlayerCopy;
	private string PlayerState_Name = "PlayerState";
	private UISprite _PlayerState;
	private string PlayerTitle_Name = "PlayerTitle";
	private UIPlayerTitle _PlayerTitle;
	/// <summary>
	/// Returns the bound sprite, or caches and returns the placeholder when none is bound or the
	/// bound one was destroyed.
	/// </summary>
	public UISprite LeaderIcon
	{
		get
		{
			if (null == _LeaderIcon)
			{
				_LeaderIcon = DefaultUIData.GetDefaultObject<UISprite>();
			}
			return _LeaderIcon;
		}
	}
	public MonoToScriptNoParamEvent PlayerClickEvent
	{
		get
		{
			if (null == _PlayerClickEvent)
			{
				_PlayerClickEvent = DefaultUIData.GetDefaultObject<MonoToScriptNoParamEvent>();
			}
			return _PlayerClickEvent;
		}
	}
	public GameObject PlayerCopy
	{
		get
		{
			if (null == _PlayerCopy)
			{
				_PlayerCopy = DefaultUIData.GetDefaultObject();
			}
			return _PlayerCopy;
		}
	}
	public UISprite PlayerState
	{
		get
		{
			if (null == _PlayerState)
			{
				_PlayerState = DefaultUIData.GetDefaultObject<UISprite>();
			}
			return _PlayerState;
		}
	}
	public UIPlayerTitle PlayerTitle
	{
		get
		{
			if (null == _PlayerTitle)
			{
				_PlayerTitle = DefaultUIData.GetDefaultObject<UIPlayerTitle>();
			}
			return _PlayerTitle;
		}
	}
	/// <summary>
	/// The root is activated, inactive children are searched too, and a null root or one without
	/// UIProgramData leaves the fields unchanged.
	/// </summary>
	public void Init(GameObject InRoot)
	{
		if (null == InRoot)
		{
			return;
		}
		InRoot.SetActive(true);
		UIProgramData[] componentsInChildren = InRoot.GetComponentsInChildren<UIProgramData>(true);
		if (componentsInChildren == null || componentsInChildren.Length < 1)
		{
			return;
		}
		for (int i = 0; i < componentsInChildren.Length; i++)
		{
			UIProgramData uIProgramData = componentsInChildren[i];
			// Only a null export list is skipped; an empty one runs the inner loop zero times.
			if (uIProgramData.ExportData == null)
			{
				continue;
			}
			for (int j = 0; j < uIProgramData.ExportData.Length; j++)
			{
				UIExportData uIExportData = uIProgramData.ExportData[j];
				if (uIExportData == null)
				{
					continue;
				}
				// Component entries are cast with as, so a type mismatch binds null and the getter
				// later substitutes the placeholder. If several entries share a name, the last
				// match wins. PlayerCopy takes the UIProgramData's gameObject itself.
				if (LeaderIcon_Name == uIExportData.VariableName)
				{
					_LeaderIcon = uIExportData.UIComponent as UISprite;
				}
				else if (PlayerClickEvent_Name == uIExportData.VariableName)
				{
					_PlayerClickEvent = uIExportData.UIComponent as MonoToScriptNoParamEvent;
				}
				else if (PlayerCopy_Name == uIExportData.VariableName)
				{
					_PlayerCopy = uIProgramData.gameObject;
				}
				else if (PlayerState_Name == uIExportData.VariableName)
				{
					_PlayerState = uIExportData.UIComponent as UISprite;
				}
				else if (PlayerTitle_Name == uIExportData.VariableName)
				{
					_PlayerTitle = uIExportData.UIComponent as UIPlayerTitle;
				}
			}
		}
	}
	/// <summary>
	/// One pass destroys the bound root; the destroyed reference then compares equal to null, the
	/// getter returns the placeholder, and the loop stops. When unbound, nothing is destroyed.
	/// </summary>
	public void Delete()
	{
		while (null != PlayerCopy && DefaultUIData.GetDefaultObject() != PlayerCopy)
		{
			Object.DestroyImmediate(PlayerCopy);
		}
	}
	public bool LeaderIcon_Active
	{
		get
		{
			if (null != LeaderIcon && LeaderIcon.gameObject.activeSelf)
			{
				return true;
			}
			return false;
		}
		set
		{
			if (null != LeaderIcon)
			{
				LeaderIcon.gameObject.SetActive(value);
			}
		}
	}
	/// <summary>
	/// Changes only the sprite component's flag and leaves its GameObject active.
	/// </summary>
	public bool LeaderIcon_enabled
	{
		get
		{
			if (null != LeaderIcon && LeaderIcon.enabled)
			{
				return true;
			}
			return false;
		}
		set
		{
			if (null != LeaderIcon)
			{
				LeaderIcon.enabled = value;
			}
		}
	}
	public string LeaderIcon_spriteName
	{
		get
		{
			if (null != LeaderIcon)
			{
				return LeaderIcon.spriteName;
			}
			return string.Empty;
		}
		set
		{
			if (null != LeaderIcon)
			{
				LeaderIcon.spriteName = value;
			}
		}
	}
	/// <summary>
	/// Hides the event's whole GameObject, whereas PlayerClickEvent_enabled switches just the
	/// component.
	/// </summary>
	public bool PlayerClickEvent_Active
	{
		get
		{
			if (null != PlayerClickEvent && PlayerClickEvent.gameObject.activeSelf)
			{
				return true;
			}
			return false;
		}
		set
		{
			if (null != PlayerClickEvent)
			{
				PlayerClickEvent.gameObject.SetActive(value);
			}
		}
	}
	public bool PlayerClickEvent_enabled
	{
		get
		{
			if (null != PlayerClickEvent && PlayerClickEvent.enabled)
			{
				return true;
			}
			return false;
		}
		set
		{
			if (null != PlayerClickEvent)
			{
				PlayerClickEvent.enabled = value;
			}
		}
	}
	/// <summary>
	/// activeSelf ignores ancestors, so this reads true even under a hidden parent. When unbound,
	/// it acts on the placeholder.
	/// </summary>
	public bool PlayerCopy_Active
	{
		get
		{
			if (null != PlayerCopy && PlayerCopy.activeSelf)
			{
				return true;
			}
			return false;
		}
		set
		{
			if (null != PlayerCopy)
			{
				PlayerCopy.SetActive(value);
			}
		}
	}
	public bool PlayerState_Active
	{
		get
		{
			if (null != PlayerState && PlayerState.gameObject.activeSelf)
			{
				return true;
			}
			return false;
		}
		set
		{
			if (null != PlayerState)
			{
				PlayerState.gameObject.SetActive(value);
			}
		}
	}
	public bool PlayerState_enabled
	{
		get
		{
			if (null != PlayerState && PlayerState.enabled)
			{
				return true;
			}
			return false;
		}
		set
		{
			if (null != PlayerState)
			{
				PlayerState.enabled = value;
			}
		}
	}
	/// <summary>
	/// Reads an empty string when no sprite is available, and writes are dropped then.
	/// </summary>
	public string PlayerState_spriteName
	{
		get
		{
			if (null != PlayerState)
			{
				return PlayerState.spriteName;
			}
			return string.Empty;
		}
		set
		{
			if (null != PlayerState)
			{
				PlayerState.spriteName = value;
			}
		}
	}
	public bool PlayerTitle_Active
	{
		get
		{
			if (null != PlayerTitle && PlayerTitle.gameObject.activeSelf)
			{
				return true;
			}
			return false;
		}
		set
		{
			if (null != PlayerTitle)
			{
				PlayerTitle.gameObject.SetActive(value);
			}
		}
	}
	/// <summary>
	/// Switches only the UIPlayerTitle component's enabled flag.
	/// </summary>
	public bool PlayerTitle_enabled
	{
		get
		{
			if (null != PlayerTitle && PlayerTitle.enabled)
			{
				return true;
			}
			return false;
		}
		set
		{
			if (null != PlayerTitle)
			{
				PlayerTitle.enabled = value;
			}
		}
	}

}
