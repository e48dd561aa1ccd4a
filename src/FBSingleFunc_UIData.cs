/*
 * Binds named UI elements found under a root object so that other code can reach them and switch
 * them on and off. Init walks every UIProgramData under the root and matches each export's
 * VariableName against the stored name strings. A match caches either the GameObject that holds
 * the UIProgramData or the exported component. Until Init binds a field, its getter returns and
 * caches an object from DefaultUIData, so the wrapper properties below act on that fallback
 * instead.
 */
using UnityEngine;
public class FBSingleFunc_UIData
{
	/// <summary>
	/// Key compared with UIExportData.VariableName in Init; it must equal the name given to the
	/// exported element.
	/// </summary>
	string avtParent_Name = "avtParent";
	GameObject _avtParent;
	public GameObject avtParent { 
		get { 
			// Unity's overloaded == also treats a destroyed object as null, so a destroyed binding
			// is replaced by the fallback here.
			if(null == _avtParent)
			{
				_avtParent = DefaultUIData.GetDefaultObject();
			}
			return _avtParent; 
		} 
	}
	string playerAvtBodyCtrl_Single_Name = "playerAvtBodyCtrl_Single";
	PlayerAvatarBodyCtrl _playerAvtBodyCtrl_Single;
	public PlayerAvatarBodyCtrl playerAvtBodyCtrl_Single { 
		get { 
			if(null == _playerAvtBodyCtrl_Single)
			{
				_playerAvtBodyCtrl_Single = DefaultUIData.GetDefaultObject<PlayerAvatarBodyCtrl>();
			}
			return _playerAvtBodyCtrl_Single; 
		} 
	}
	string singleFunGo_Name = "singleFunGo";
	GameObject _singleFunGo;
	public GameObject singleFunGo { 
		get { 
			if(null == _singleFunGo)
			{
				_singleFunGo = DefaultUIData.GetDefaultObject();
			}
			return _singleFunGo; 
		} 
	}
	public void Init(GameObject InRoot)
	{
		if(null == InRoot)
		{
			return;
		}
		// Activates the root as a side effect; inactive children are found anyway because
		// GetComponentsInChildren is passed true.
		InRoot.SetActive(true);
		UIProgramData[] RootProgDatas = InRoot.GetComponentsInChildren<UIProgramData>(true);
		if(null == RootProgDatas || RootProgDatas.Length < 1)
		{
			return;
		}
		for(int i = 0;i < RootProgDatas.Length; ++i)
		{
			UIProgramData progData = RootProgDatas[i];
			if(null == progData.ExportData)
			{
				continue;
			}
			if(progData.ExportData.Length <= 0)
			{
				continue;
			}
			for(int j = 0;j < progData.ExportData.Length; ++j)
			{
				UIExportData DataBind = progData.ExportData[j];
				if(null == DataBind)
				{
					continue;
				}
				// If several exports share a name, the last one in search order wins, since each
				// match overwrites the field.
				if(avtParent_Name == DataBind.VariableName)
				{
					// GameObject entries store the object carrying this UIProgramData, not
					// DataBind.UIComponent.
					_avtParent = progData.gameObject;
				}
				else if(playerAvtBodyCtrl_Single_Name == DataBind.VariableName)
				{
					// The as cast yields null when the exported component is another type, so the
					// getter then falls back to the default.
					_playerAvtBodyCtrl_Single = DataBind.UIComponent as PlayerAvatarBodyCtrl;
				}
				else if(singleFunGo_Name == DataBind.VariableName)
				{
					_singleFunGo = progData.gameObject;
				}
			}
		}
	}
	public void Delete()
	{
		// Reading the property caches the fallback when nothing was bound; the comparison then
		// skips it, so only a bound object is destroyed.
		if(null != singleFunGo)
		{
			if(DefaultUIData.GetDefaultObject() != singleFunGo)
			{
				MonoBehaviour.DestroyImmediate(singleFunGo);
			}
		}
	}
	public bool avtParent_Active { 
		get { 
			return null != avtParent && avtParent.activeSelf;
		} 
		set { 
			if(null != avtParent)
			{
				avtParent.SetActive(value);
			}
		} 
	}
	public bool playerAvtBodyCtrl_Single_Active { 
		get { 
			return null != playerAvtBodyCtrl_Single && playerAvtBodyCtrl_Single.gameObject.activeSelf;
		} 
		set { 
			if(null != playerAvtBodyCtrl_Single)
			{
				playerAvtBodyCtrl_Single.gameObject.SetActive(value);
			}
		} 
	}
	public bool playerAvtBodyCtrl_Single_enabled { 
		get { 
			return null != playerAvtBodyCtrl_Single && playerAvtBodyCtrl_Single.enabled;
		} 
		set { 
			if(null != playerAvtBodyCtrl_Single)
			{
				playerAvtBodyCtrl_Single.enabled = value;
			}
		} 
	}
	public bool singleFunGo_Active { 
		get { 
			return null != singleFunGo && singleFunGo.activeSelf;
		} 
		set { 
			if(null != singleFunGo)
			{
				singleFunGo.SetActive(value);
			}
		} 
	}
}
