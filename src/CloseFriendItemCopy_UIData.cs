/*
 * Binds two named elements under a root object, an item GameObject and a name label, to fields and
 * wraps them in null-tolerant accessors for visibility, enabling, text and MsgId. Init matches
 * each UIProgramData export entry's VariableName against the two stored names; a field not found
 * falls back lazily to DefaultUIData.GetDefaultObject, and Delete destroys the item object only
 * when it is not that default.
 */
using UnityEngine;
using System.Runtime.CompilerServices;

	public class CloseFriendItemCopy_UIData
	{

	string cFriendItemGO_Name = "cFriendItemGO"; 
	private GameObject _cFriendItemGO;
	public GameObject cFriendItemGO
	{ 
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if(null == _cFriendItemGO)
			{
				_cFriendItemGO = DefaultUIData.GetDefaultObject();
			}
			return _cFriendItemGO;
		} 
	} 
	string nameLabel_Name = "nameLabel"; 
	private UILabel _nameLabel;
	public UILabel nameLabel
	{ 
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if(null == _nameLabel)
			{
				_nameLabel = DefaultUIData.GetDefaultObject<UILabel>();
			}
			return _nameLabel;
		} 
	} 
		[MethodImpl(MethodImplOptions.NoInlining)]
		public void Init(GameObject InRoot)
		{
			// A null root skips binding, leaving both fields to their default fallbacks.
			if(null != InRoot)
			{
				InRoot.SetActive(true);
				UIProgramData[] uiprogramdatas = InRoot.GetComponentsInChildren<UIProgramData>(true);
				if( null == uiprogramdatas || uiprogramdatas.Length < 1 )
				{
					return ;
				}
				for(int iNodeIdx=0; iNodeIdx<uiprogramdatas.Length; iNodeIdx++)
				{
					UIProgramData pd = uiprogramdatas[iNodeIdx];
					if( null == pd.ExportData || pd.ExportData.Length <= 0 )
					{
						continue;
					}
					
					for(int i=0; i<pd.ExportData.Length; ++i)
					{
						UIExportData ed = pd.ExportData[i];
						if( null == ed )
						{
							continue;
						}
						
						if( cFriendItemGO_Name == ed.VariableName)
						{
							// The item field takes the node holding the UIProgramData; the label
							// takes the exported component, cast with as so a type mismatch gives
							// null and later the default.
							_cFriendItemGO = pd.gameObject;
						}
						else if( nameLabel_Name == ed.VariableName)
						{
							_nameLabel = ed.UIComponent as UILabel;
						}
						
					}
				}
				return;
			}
			
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		public void Delete()
		{
		
			// With no bound item the getter returns the default object, the inequality fails and
			// nothing is destroyed.
			if( null != cFriendItemGO && DefaultUIData.GetDefaultObject() != cFriendItemGO)
			{
				GameObject.DestroyImmediate(cFriendItemGO);
			}
			
		}

		public bool cFriendItemGO_Active{ 
			[MethodImpl(MethodImplOptions.NoInlining)]
			set{
				if( null != cFriendItemGO)
				{
					cFriendItemGO.SetActive(value);
				}
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
    					// Checks only this object's own active flag, not whether its parents are
    					// active.
    					return null != cFriendItemGO && cFriendItemGO.activeSelf;
			}
		}
		public bool nameLabel_Active{ 
			[MethodImpl(MethodImplOptions.NoInlining)]
			set{
				if( null != nameLabel)
				{
					nameLabel.gameObject.SetActive(value);
				}
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
    					return null != nameLabel && nameLabel.gameObject.activeSelf;
			}
		}
		public bool nameLabel_enabled{ 
			[MethodImpl(MethodImplOptions.NoInlining)]
			set{
				if( null != nameLabel)
				{
					nameLabel.enabled = value;
				}
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
    					return null != nameLabel && nameLabel.enabled;
			}
		}
		public string nameLabel_Text{ 
			[MethodImpl(MethodImplOptions.NoInlining)]
			set{
				if( null != nameLabel)
				{
					nameLabel.text = value;
				}
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				if(null != nameLabel) return nameLabel.text;
				// With no label the text reads as string.Empty rather than null.
				return string.Empty;
    
			}
		}
		public int nameLabel_MsgId{ 
			[MethodImpl(MethodImplOptions.NoInlining)]
			set{
				if( null != nameLabel)
				{
					nameLabel.MsgId = value;
				}
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				if(null != nameLabel) return nameLabel.MsgId;
				return 0;
			}
		}
		}
