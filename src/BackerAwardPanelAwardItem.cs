/*
 * Binds one award row of the panel UI to typed fields and fills it from a prize record. Init walks
 * every UIProgramData under a root and hashes each exported variable name with CRC. It stores
 * either the holder's GameObject or its exported component in the matching private field, and the
 * public getters hand these out through DefaultUIData.GetDefaultObject. SetData must come after
 * Init: it writes the title, count and progress bar, then sets up to three award slots, each with
 * a new CallBackAwardBtnGroup and that slot's buttons and events. Delete destroys the bound row
 * root unless it is the default object.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Text;
using UnityEngine;

// Serialization Class Use In UI Generator Tools. By GenScript
public class BackerAwardPanelAwardItem{
			
		/// <summary>
		/// Root GameObject of this row; Init sets it to the UIProgramData holder whose export
		/// matches, and Delete and the _Active property act on it.
		/// </summary>
		private GameObject _BackerAwardPanel_AwardCopyObj;
		public GameObject BackerAwardPanel_AwardCopyObj{
			get{
				// Every public getter here passes its backing field through
				// DefaultUIData.GetDefaultObject instead of returning it directly; the GameObject
				// getters use the non-generic overload and the component getters the generic one.
				return DefaultUIData.GetDefaultObject(this._BackerAwardPanel_AwardCopyObj);
			}
		}
		/// <summary>
		/// Progress slider; SetData sets its sliderValue to Value over MaxValue.
		/// </summary>
		private UISlider _BackerAwardPanel_Bar;
		public UISlider BackerAwardPanel_Bar{
			get{
				return DefaultUIData.GetDefaultObject<UISlider>(this._BackerAwardPanel_Bar);
			}
		}
		private GameObject _BackerAwardPanel_CopyAward1_BtnActive;
		public GameObject BackerAwardPanel_CopyAward1_BtnActive{
			get{
				return DefaultUIData.GetDefaultObject(this._BackerAwardPanel_CopyAward1_BtnActive);
			}
		}
		/// <summary>
		/// The _Evt fields hold the exported event component, while the matching button fields hold
		/// the GameObject that carries the UIProgramData.
		/// </summary>
		private MonoToScriptNoParamEvent _BackerAwardPanel_CopyAward1_BtnActive_Evt;
		public MonoToScriptNoParamEvent BackerAwardPanel_CopyAward1_BtnActive_Evt{
			get{
				return DefaultUIData.GetDefaultObject<MonoToScriptNoParamEvent>(this._BackerAwardPanel_CopyAward1_BtnActive_Evt);
			}
		}
		private GameObject _BackerAwardPanel_CopyAward1_BtnFinish;
		public GameObject BackerAwardPanel_CopyAward1_BtnFinish{
			get{
				return DefaultUIData.GetDefaultObject(this._BackerAwardPanel_CopyAward1_BtnFinish);
			}
		}
		private MonoToScriptNoParamEvent _BackerAwardPanel_CopyAward1_BtnFinish_Evt;
		public MonoToScriptNoParamEvent BackerAwardPanel_CopyAward1_BtnFinish_Evt{
			get{
				return DefaultUIData.GetDefaultObject<MonoToScriptNoParamEvent>(this._BackerAwardPanel_CopyAward1_BtnFinish_Evt);
			}
		}
		private GameObject _BackerAwardPanel_CopyAward1_BtnGoing;
		public GameObject BackerAwardPanel_CopyAward1_BtnGoing{
			get{
				return DefaultUIData.GetDefaultObject(this._BackerAwardPanel_CopyAward1_BtnGoing);
			}
		}
		private MonoToScriptNoParamEvent _BackerAwardPanel_CopyAward1_BtnGoing_Evt;
		public MonoToScriptNoParamEvent BackerAwardPanel_CopyAward1_BtnGoing_Evt{
			get{
				return DefaultUIData.GetDefaultObject<MonoToScriptNoParamEvent>(this._BackerAwardPanel_CopyAward1_BtnGoing_Evt);
			}
		}
		/// <summary>
		/// Root object of award slot 1, passed to InitBtnGroup along with the slot's buttons and
		/// events.
		/// </summary>
		private GameObject _BackerAwardPanel_CopyAward1Obj;
		public GameObject BackerAwardPanel_CopyAward1Obj{
			get{
				return DefaultUIData.GetDefaultObject(this._BackerAwardPanel_CopyAward1Obj);
			}
		}
		private GameObject _BackerAwardPanel_CopyAward2_BtnActive;
		public GameObject BackerAwardPanel_CopyAward2_BtnActive{
			get{
				return DefaultUIData.GetDefaultObject(this._BackerAwardPanel_CopyAward2_BtnActive);
			}
		}
		private MonoToScriptNoParamEvent _BackerAwardPanel_CopyAward2_BtnActive_Evt;
		public MonoToScriptNoParamEvent BackerAwardPanel_CopyAward2_BtnActive_Evt{
			get{
				return DefaultUIData.GetDefaultObject<MonoToScriptNoParamEvent>(this._BackerAwardPanel_CopyAward2_BtnActive_Evt);
			}
		}
		private GameObject _BackerAwardPanel_CopyAward2_BtnFinish;
		public GameObject BackerAwardPanel_CopyAward2_BtnFinish{
			get{
				return DefaultUIData.GetDefaultObject(this._BackerAwardPanel_CopyAward2_BtnFinish);
			}
		}
		private MonoToScriptNoParamEvent _BackerAwardPanel_CopyAward2_BtnFinish_Evt;
		public MonoToScriptNoParamEvent BackerAwardPanel_CopyAward2_BtnFinish_Evt{
			get{
				return DefaultUIData.GetDefaultObject<MonoToScriptNoParamEvent>(this._BackerAwardPanel_CopyAward2_BtnFinish_Evt);
			}
		}
		private GameObject _BackerAwardPanel_CopyAward2_BtnGoing;
		public GameObject BackerAwardPanel_CopyAward2_BtnGoing{
			get{
				return DefaultUIData.GetDefaultObject(this._BackerAwardPanel_CopyAward2_BtnGoing);
			}
		}
		private MonoToScriptNoParamEvent _BackerAwardPanel_CopyAward2_BtnGoing_Evt;
		public MonoToScriptNoParamEvent BackerAwardPanel_CopyAward2_BtnGoing_Evt{
			get{
				return DefaultUIData.GetDefaultObject<MonoToScriptNoParamEvent>(this._BackerAwardPanel_CopyAward2_BtnGoing_Evt);
			}
		}
		private GameObject _BackerAwardPanel_CopyAward2Obj;
		public GameObject BackerAwardPanel_CopyAward2Obj{
			get{
				return DefaultUIData.GetDefaultObject(this._BackerAwardPanel_CopyAward2Obj);
			}
		}
		private GameObject _BackerAwardPanel_CopyAward3_BtnActive;
		public GameObject BackerAwardPanel_CopyAward3_BtnActive{
			get{
				return DefaultUIData.GetDefaultObject(this._BackerAwardPanel_CopyAward3_BtnActive);
			}
		}
		private MonoToScriptNoParamEvent _BackerAwardPanel_CopyAward3_BtnActive_Evt;
		public MonoToScriptNoParamEvent BackerAwardPanel_CopyAward3_BtnActive_Evt{
			get{
				return DefaultUIData.GetDefaultObject<MonoToScriptNoParamEvent>(this._BackerAwardPanel_CopyAward3_BtnActive_Evt);
			}
		}
		private GameObject _BackerAwardPanel_CopyAward3_BtnFinish;
		public GameObject BackerAwardPanel_CopyAward3_BtnFinish{
			get{
				return DefaultUIData.GetDefaultObject(this._BackerAwardPanel_CopyAward3_BtnFinish);
			}
		}
		private MonoToScriptNoParamEvent _BackerAwardPanel_CopyAward3_BtnFinish_Evt;
		public MonoToScriptNoParamEvent BackerAwardPanel_CopyAward3_BtnFinish_Evt{
			get{
				return DefaultUIData.GetDefaultObject<MonoToScriptNoParamEvent>(this._BackerAwardPanel_CopyAward3_BtnFinish_Evt);
			}
		}
		private GameObject _BackerAwardPanel_CopyAward3_BtnGoing;
		public GameObject BackerAwardPanel_CopyAward3_BtnGoing{
			get{
				return DefaultUIData.GetDefaultObject(this._BackerAwardPanel_CopyAward3_BtnGoing);
			}
		}
		private MonoToScriptNoParamEvent _BackerAwardPanel_CopyAward3_BtnGoing_Evt;
		public MonoToScriptNoParamEvent BackerAwardPanel_CopyAward3_BtnGoing_Evt{
			get{
				return DefaultUIData.GetDefaultObject<MonoToScriptNoParamEvent>(this._BackerAwardPanel_CopyAward3_BtnGoing_Evt);
			}
		}
		private GameObject _BackerAwardPanel_CopyAward3Obj;
		public GameObject BackerAwardPanel_CopyAward3Obj{
			get{
				return DefaultUIData.GetDefaultObject(this._BackerAwardPanel_CopyAward3Obj);
			}
		}
		/// <summary>
		/// SetData reads this object's localScale.x as the bar length. It reads this field
		/// directly, not the getter, so it can fall back to 300 when Init bound nothing.
		/// </summary>
		private GameObject _BackerAwardPanel_CopyItem_ProBarLength;
		public GameObject BackerAwardPanel_CopyItem_ProBarLength{
			get{
				return DefaultUIData.GetDefaultObject(this._BackerAwardPanel_CopyItem_ProBarLength);
			}
		}
		/// <summary>
		/// Shows the progress as Value/MaxValue text.
		/// </summary>
		private UILabel _BackerAwardPanel_Count;
		public UILabel BackerAwardPanel_Count{
			get{
				return DefaultUIData.GetDefaultObject<UILabel>(this._BackerAwardPanel_Count);
			}
		}
		/// <summary>
		/// Shows the description message looked up by DscId.
		/// </summary>
		private UILabel _BackerAwardPanel_Title;
		public UILabel BackerAwardPanel_Title{
			get{
				return DefaultUIData.GetDefaultObject<UILabel>(this._BackerAwardPanel_Title);
			}
		}
			
		/// <summary>
		/// Binds fields from the exports found under InRoot; a null root returns at once and leaves
		/// every field as it was.
		/// </summary>
		public void Init(GameObject InRoot){		
			if (null == InRoot) {
				return;
			}
					
			// The root is activated even when no exports are found below it.
			InRoot.SetActive (true);
			
			// Passing true includes components on inactive children, so hidden slots and buttons
			// are still bound.
			UIProgramData[] UIProgramDatas = InRoot.GetComponentsInChildren<UIProgramData> (true);			

			if (UIProgramDatas == null ||  UIProgramDatas.Length < 1) {
				return;
			}

			for (int i = 0; i < UIProgramDatas.Length; i ++ ) {

				UIProgramData UICurProgramData = UIProgramDatas[i];

				// Holders with a null or empty ExportData array contribute nothing.
				if(UICurProgramData.ExportData != null &&  UICurProgramData.ExportData.Length > 0 ){

					for(int j = 0; j < UICurProgramData.ExportData.Length; j ++ ){
						
						UIExportData UIExportData = UICurProgramData.ExportData[j];

						// Null export entries are skipped instead of stopping the scan.
						if(UIExportData == null){
							continue;
						}

						// A null or empty VariableName maps to 0, which no case matches, so that
						// entry is ignored; other names are CRC-hashed from their ASCII bytes and
						// compared with fixed constants.
						uint VariableNameUint =  string.IsNullOrEmpty(UIExportData.VariableName) ? 0 : CRCUtility.GetStreamCrcInt(Encoding.ASCII.GetBytes(UIExportData.VariableName));
						// Unmatched hashes fall through with no effect, and when two exports match
						// the same case the one visited later overwrites the earlier. Button and
						// root cases store the holder's GameObject, while _Evt, slider and label
						// cases cast UIComponent with as, so a component of another type leaves
						// the field null.
						switch(VariableNameUint){
						case 1696668729:
							_BackerAwardPanel_CopyAward1_BtnGoing_Evt = UIExportData.UIComponent as MonoToScriptNoParamEvent;
							break;
						case 1242006609:
							_BackerAwardPanel_AwardCopyObj = UICurProgramData.gameObject;
							break;
						case 789964575:
							_BackerAwardPanel_Bar = UIExportData.UIComponent as UISlider;
							break;
						case 1069150947:
							_BackerAwardPanel_CopyAward1_BtnActive = UICurProgramData.gameObject;
							break;
						case 463312178:
							_BackerAwardPanel_CopyAward1_BtnActive_Evt = UIExportData.UIComponent as MonoToScriptNoParamEvent;
							break;
						case 1416553977:
							_BackerAwardPanel_CopyAward1_BtnFinish = UICurProgramData.gameObject;
							break;
						case 692681780:
							_BackerAwardPanel_CopyAward1_BtnFinish_Evt = UIExportData.UIComponent as MonoToScriptNoParamEvent;
							break;
						case 4144464619:
							_BackerAwardPanel_CopyAward1_BtnGoing = UICurProgramData.gameObject;
							break;
							case 2706986114:
							_BackerAwardPanel_CopyAward1Obj = UICurProgramData.gameObject;
							break;
						case 2791019746:
							_BackerAwardPanel_CopyAward2_BtnActive = UICurProgramData.gameObject;
							break;
						case 182517579:
							_BackerAwardPanel_CopyAward2_BtnActive_Evt = UIExportData.UIComponent as MonoToScriptNoParamEvent;
							break;
						case 3448538104:
							_BackerAwardPanel_CopyAward2_BtnFinish = UICurProgramData.gameObject;
							break;
						case 942937677:
							_BackerAwardPanel_CopyAward2_BtnFinish_Evt = UIExportData.UIComponent as MonoToScriptNoParamEvent;
							break;
						case 472922600:
							_BackerAwardPanel_CopyAward2_BtnGoing = UICurProgramData.gameObject;
							break;
						case 423639522:
							_BackerAwardPanel_CopyAward2_BtnGoing_Evt = UIExportData.UIComponent as MonoToScriptNoParamEvent;
							break;
						case 3018652524:
							_BackerAwardPanel_CopyAward2Obj = UICurProgramData.gameObject;
							break;
						case 1742031650:
							_BackerAwardPanel_CopyAward3_BtnActive = UICurProgramData.gameObject;
							break;
						case 3004900515:
							_BackerAwardPanel_CopyAward3_BtnActive_Evt = UIExportData.UIComponent as MonoToScriptNoParamEvent;
							break;
						case 201481272:
							_BackerAwardPanel_CopyAward3_BtnFinish = UICurProgramData.gameObject;
							break;
						case 2177879461:
							_BackerAwardPanel_CopyAward3_BtnFinish_Evt = UIExportData.UIComponent as MonoToScriptNoParamEvent;
							break;
						case 4092744406:
							_BackerAwardPanel_CopyAward3_BtnGoing = UICurProgramData.gameObject;
							break;
						case 2219825300:
							_BackerAwardPanel_CopyAward3_BtnGoing_Evt = UIExportData.UIComponent as MonoToScriptNoParamEvent;
							break;
						case 189832201:
							_BackerAwardPanel_CopyAward3Obj = UICurProgramData.gameObject;
							break;
						case 472509725:
							_BackerAwardPanel_CopyItem_ProBarLength = UICurProgramData.gameObject;
							break;
						case 3322675109:
							_BackerAwardPanel_Count = UIExportData.UIComponent as UILabel;
							break;
						case 1759822764:
							_BackerAwardPanel_Title = UIExportData.UIComponent as UILabel;
							break;
						}
					}
				}
			}
		}	

		/// <summary>
		/// Destroys the row root immediately; it is skipped when that root is null or equals
		/// DefaultUIData.GetDefaultObject(), so the default object is never destroyed here.
		/// </summary>
		public void Delete(){
			if (null != BackerAwardPanel_AwardCopyObj &&
				DefaultUIData.GetDefaultObject() != BackerAwardPanel_AwardCopyObj) {
				
				UnityEngine.GameObject.DestroyImmediate (BackerAwardPanel_AwardCopyObj);
			}
		}

		/// <summary>
		/// Shows or hides the row root through its getter; reading returns activeSelf, the object's
		/// own flag rather than whether its parents are active.
		/// </summary>
		public bool BackerAwardPanel_AwardCopyObj_Active {
			set {
				BackerAwardPanel_AwardCopyObj.SetActive(value);
			}

			get {
				return BackerAwardPanel_AwardCopyObj.activeSelf;
			}
		}

		/// <summary>
		/// Lower-case alias that only runs Init.
		/// </summary>
		public void initData (GameObject obj)
		{
			Init (obj);
		}

	/// <summary>
	/// 设置回归活动任务奖励数据
	/// </summary>
	/// <param name="PrizeInfos">PrizeInfos</param>
	/// <param name="BtnGroup">BtnGroup</param>
	public void SetData(IxbeLix.RecallerPrizeInfo PrizeInfos,List<CallBackAwardBtnGroup> BtnGroup)
	{
		// Returns before touching any label when there is no prize record or no prize map.
		if (PrizeInfos == null || PrizeInfos.PrizeMap==null)
		{
			return;
		}
		// Keys are copied and sorted ascending so the slots fill in key order: keys 30, 10, 20
		// give slot 1 key 10, slot 2 key 20 and slot 3 key 30.
		List<int> keyList = new List<int>();
		foreach (KeyValuePair<int, IxbeLix.RecallerSubPrizeInfo> keyValuePair in PrizeInfos.PrizeMap)
		{
			keyList.Add(keyValuePair.Key);
		}
		keyList.Sort();
		// Title text is the message looked up by DscId through the global data loader.
		BackerAwardPanel_Title.text = GlobalScriptInstanceMgr.Instance._DataLoader.GetMessageTxt(PrizeInfos.DscId);
		// For example, Value 3 and MaxValue 10 give the text 3/10.
		BackerAwardPanel_Count.text = StringFormat.Format("{0}/{1}",PrizeInfos.Value,PrizeInfos.MaxValue);
		// The float cast makes the division floating point, so 3 of 10 sets the slider to 0.3.
		BackerAwardPanel_Bar.sliderValue = PrizeInfos.Value/(float)PrizeInfos.MaxValue;
		// The bar length falls back to 300 when Init did not bind the length object, and the same
		// value is passed to every slot.
		float BarLengrh = (_BackerAwardPanel_CopyItem_ProBarLength != null) ? _BackerAwardPanel_CopyItem_ProBarLength.transform.localScale.x : 300f;
		// A slot is set up only when a key exists for it; keys beyond the third get no slot, and
		// slots without a key are left untouched here.
		if (keyList.Count > 0)
		{
			CallBackAwardBtnGroup BtnAward1 = new CallBackAwardBtnGroup();
			// Arguments are the message type, the slot's going, active and finish buttons, their
			// three events, the shared BtnGroup list, the prize record, 0, this slot's key, slot
			// index 0, the slot root and the bar length.
			BtnAward1.InitBtnGroup(CallBackAwardBtnGroup.GetAwardMsgType.Type_BackerTaskAward, BackerAwardPanel_CopyAward1_BtnGoing, BackerAwardPanel_CopyAward1_BtnActive, BackerAwardPanel_CopyAward1_BtnFinish, BackerAwardPanel_CopyAward1_BtnGoing_Evt, BackerAwardPanel_CopyAward1_BtnActive_Evt, BackerAwardPanel_CopyAward1_BtnFinish_Evt, BtnGroup, PrizeInfos, 0, keyList[0],0, BackerAwardPanel_CopyAward1Obj, BarLengrh);
		}
		if (keyList.Count > 1)
		{
			CallBackAwardBtnGroup BtnAward2 = new CallBackAwardBtnGroup();
			// Same setup for slot 2, with the second smallest key and slot index 1.
			BtnAward2.InitBtnGroup(CallBackAwardBtnGroup.GetAwardMsgType.Type_BackerTaskAward, BackerAwardPanel_CopyAward2_BtnGoing, BackerAwardPanel_CopyAward2_BtnActive, BackerAwardPanel_CopyAward2_BtnFinish, BackerAwardPanel_CopyAward2_BtnGoing_Evt, BackerAwardPanel_CopyAward2_BtnActive_Evt, BackerAwardPanel_CopyAward2_BtnFinish_Evt, BtnGroup, PrizeInfos, 0, keyList[1], 1, BackerAwardPanel_CopyAward2Obj, BarLengrh);
		}
		if (keyList.Count > 2)
		{
			CallBackAwardBtnGroup BtnAward3 = new CallBackAwardBtnGroup();
			// Slot 3 gets the third smallest key and slot index 2.
			BtnAward3.InitBtnGroup(CallBackAwardBtnGroup.GetAwardMsgType.Type_BackerTaskAward, BackerAwardPanel_CopyAward3_BtnGoing, BackerAwardPanel_CopyAward3_BtnActive, BackerAwardPanel_CopyAward3_BtnFinish, BackerAwardPanel_CopyAward3_BtnGoing_Evt, BackerAwardPanel_CopyAward3_BtnActive_Evt, BackerAwardPanel_CopyAward3_BtnFinish_Evt, BtnGroup, PrizeInfos, 0, keyList[2], 2, BackerAwardPanel_CopyAward3Obj, BarLengrh);
		}
		
	}

	}
