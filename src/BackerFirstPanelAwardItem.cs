/*
 * Binds one award item cell. Init finds the exports under a root and stores the cell's
 * UIItemContent and its holder GameObject, and Delete destroys that GameObject unless it is the
 * default object.
 */
using System.Runtime.InteropServices;
using System.Text;
using UnityEngine;

// Serialization Class Use In UI Generator Tools. By GenScript
public class BackerFirstPanelAwardItem{
			
		private UIItemContent _BackerFirstPanel_AwardItem;
		public UIItemContent BackerFirstPanel_AwardItem{
			get{
				return DefaultUIData.GetDefaultObject<UIItemContent>(this._BackerFirstPanel_AwardItem);
			}
		}
		private GameObject _BackerFirstPanel_AwardItemObj;
		public GameObject BackerFirstPanel_AwardItemObj{
			get{
				return DefaultUIData.GetDefaultObject(this._BackerFirstPanel_AwardItemObj);
			}
		}
			
		public void Init(GameObject InRoot){		
			if (null == InRoot) {
				return;
			}
					
			InRoot.SetActive (true);
			
			// Passing true includes inactive children in the search.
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

						// Null or empty names give 0, which matches neither case; other names are
						// CRC-hashed from their ASCII bytes and compared with the two constants.
						uint VariableNameUint =  string.IsNullOrEmpty(UIExportData.VariableName) ? 0 : CRCUtility.GetStreamCrcInt(Encoding.ASCII.GetBytes(UIExportData.VariableName));
						switch(VariableNameUint){
						case 803600827:
							// An export whose component is not a UIItemContent leaves the field
							// null because of the as cast.
							_BackerFirstPanel_AwardItem = UIExportData.UIComponent as UIItemContent;
							break;
						case 2722025297:
							_BackerFirstPanel_AwardItemObj = UICurProgramData.gameObject;
							break;
						}
					}
				}
			}
		}	

		public void Delete(){
			if (null != BackerFirstPanel_AwardItemObj &&
				DefaultUIData.GetDefaultObject() != BackerFirstPanel_AwardItemObj) {
				
				UnityEngine.GameObject.DestroyImmediate (BackerFirstPanel_AwardItemObj);
			}
		}

		/// <summary>
		/// Toggles and reads activeSelf of the cell root through its getter.
		/// </summary>
		public bool BackerFirstPanel_AwardItemObj_Active {
			set {
				BackerFirstPanel_AwardItemObj.SetActive(value);
			}

			get {
				return BackerFirstPanel_AwardItemObj.activeSelf;
			}
		}

		/// <summary>
		/// Alias that only runs Init.
		/// </summary>
		public void initData (GameObject obj)
		{
			Init (obj);
		}


	}
