/*
 * Binds the caller row of the award panel. Init maps CRC-hashed export names found under a root to
 * a row root, a player title, a card button event and an icon texture, and initData then hands
 * that texture to PlayerPhotoIcon. ClearData releases the icon display, while Delete destroys the
 * row root unless it is the default object.
 */
using System.Runtime.InteropServices;
using System.Text;
using UnityEngine;

// Serialization Class Use In UI Generator Tools. By GenScript
public class BackerAwardPanelCallerItem{
			
		private GameObject _BackerAwardPanel_CallerCopyObj;
		public GameObject BackerAwardPanel_CallerCopyObj{
			get{
				return DefaultUIData.GetDefaultObject(this._BackerAwardPanel_CallerCopyObj);
			}
		}
		/// <summary>
		/// Player title component, bound with an as cast, so a component of another type leaves it
		/// null.
		/// </summary>
		private UIPlayerTitle _BackerAwardPanel_CallerPlayer;
		public UIPlayerTitle BackerAwardPanel_CallerPlayer{
			get{
				return DefaultUIData.GetDefaultObject<UIPlayerTitle>(this._BackerAwardPanel_CallerPlayer);
			}
		}
		private MonoToScriptNoParamEvent _BackerAwardPanel_PlayerCardBtnEvt;
		public MonoToScriptNoParamEvent BackerAwardPanel_PlayerCardBtnEvt{
			get{
				return DefaultUIData.GetDefaultObject<MonoToScriptNoParamEvent>(this._BackerAwardPanel_PlayerCardBtnEvt);
			}
		}
		private UITexture _BackerAwardPanel_PlayerIcon;
		public UITexture BackerAwardPanel_PlayerIcon{
			get{
				return DefaultUIData.GetDefaultObject<UITexture>(this._BackerAwardPanel_PlayerIcon);
			}
		}
			
	/// <summary>
	/// 玩家头像
	/// </summary>
	public BaseIconDisplay PlayerPhotoIcon = new BaseIconDisplay();

		public void Init(GameObject InRoot){		
			if (null == InRoot) {
				return;
			}
					
			InRoot.SetActive (true);
			
			// Includes inactive children, so exports in hidden parts are still bound.
			UIProgramData[] UIProgramDatas = InRoot.GetComponentsInChildren<UIProgramData> (true);			

			if (UIProgramDatas == null ||  UIProgramDatas.Length < 1) {
				return;
			}

			for (int i = 0; i < UIProgramDatas.Length; i ++ ) {

				UIProgramData UICurProgramData = UIProgramDatas[i];

				if(UICurProgramData.ExportData != null &&  UICurProgramData.ExportData.Length > 0 ){

					for(int j = 0; j < UICurProgramData.ExportData.Length; j ++ ){
						
						UIExportData UIExportData = UICurProgramData.ExportData[j];

						if(UIExportData == null){
							continue;
						}

						// Null or empty names hash to 0 and match no case; unmatched exports are
						// ignored, and a later match overwrites an earlier one.
						uint VariableNameUint =  string.IsNullOrEmpty(UIExportData.VariableName) ? 0 : CRCUtility.GetStreamCrcInt(Encoding.ASCII.GetBytes(UIExportData.VariableName));
						switch(VariableNameUint){
						case 2522103447:
							_BackerAwardPanel_CallerCopyObj = UICurProgramData.gameObject;
							break;
						case 174559061:
							_BackerAwardPanel_CallerPlayer = UIExportData.UIComponent as UIPlayerTitle;
							break;
						case 251889575:
							_BackerAwardPanel_PlayerCardBtnEvt = UIExportData.UIComponent as MonoToScriptNoParamEvent;
							break;
						case 838065908:
							_BackerAwardPanel_PlayerIcon = UIExportData.UIComponent as UITexture;
							break;
						}
					}
				}
			}
		}	

		/// <summary>
		/// Destroys the row root immediately unless it is null or the default object.
		/// </summary>
		public void Delete(){
			if (null != BackerAwardPanel_CallerCopyObj &&
				DefaultUIData.GetDefaultObject() != BackerAwardPanel_CallerCopyObj) {
				
				UnityEngine.GameObject.DestroyImmediate (BackerAwardPanel_CallerCopyObj);
			}
		}

		public bool BackerAwardPanel_CallerCopyObj_Active {
			set {
				BackerAwardPanel_CallerCopyObj.SetActive(value);
			}

			get {
				return BackerAwardPanel_CallerCopyObj.activeSelf;
			}
		}

		public void initData (GameObject obj)
		{
			// Init must run first, because the icon display is initialised with the texture that
			// Init has just bound.
			Init (obj);
			
		if (PlayerPhotoIcon != null)
		{
			PlayerPhotoIcon.Init(BackerAwardPanel_PlayerIcon);
		}
		}


	/// <summary>
	/// 清空数据
	/// </summary>
	public void ClearData()
	{
		// Only the icon display is released; the bound fields and the row object stay in place.
		if (PlayerPhotoIcon != null)
		{
			PlayerPhotoIcon.Delete();
		}
	}

	}
