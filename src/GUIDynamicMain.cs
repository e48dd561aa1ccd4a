/*
 * Builds the in-game note and feedback layer from one template asset. OnInitMainUI clones that
 * asset once, caches its child objects (note templates, feedback panels, DJ pieces, fonts and a
 * name-keyed table of fruit models) and then hides the clone. The GetDyn* methods each make a
 * fresh copy of a cached template for a note index and usually attach a matching fruit model to
 * it; the caller owns that copy. OnDestroyUI drops the cached references, clears the note pool and
 * destroys the template. Until OnInitMainUI has found the asset, every getter returns null.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using static DynamicLogicMain;
using LitJson;


/// <summary>
/// 动态UI界面
/// </summary>

// 游戏动态UI界面类
public class GUIDynamicMain : GUIBase
{
	#region 变量定义

	/// <summary>
	/// Holds the tap-note template that GetDynPoint copies; it is filled once in OnInitMainUI.
	/// </summary>
	public class DynPointInfo
	{
		public GameObject MainObj = null;//点击音符克隆对象
	}
	public class DynSliderInfo
	{
		public GameObject MainObj = null;//按滑音符克隆对象
	}
	public class DynHoldInfo
	{
		public GameObject MainObj = null;//长按音符克隆对象
		/// <summary>
		/// The foreground sprite inside the hold template. GetDynHold changes its sprite name
		/// before copying, so the new copy gets that sprite and the template keeps it.
		/// </summary>
		public UIFilledSprite HoldFG = null;//长按前景
	}
    public class DynLongSliderBtnInfo
    {
        public GameObject MainObj = null;//底按钮克隆对象
        /// <summary>
        /// The button background inside the template. GetDynLongSliderBtn renames it for each index
        /// before copying the template.
        /// </summary>
        public UISlicedSprite Background = null;//圆球背景
    }
    public class DynLongSliderNoteInfo
    {
        /// <summary>
        /// Template copied by GetDynLongSliderNote after its Background and Slider sprites are
        /// renamed for the requested index.
        /// </summary>
        public GameObject MainObj = null;               //圆球克隆对象
        public UISlicedSprite Background = null;        //圆球背景
        public UISprite Slider = null;                  //圆球条
    }
    public class DynConsecutiveHitsInfo
    {
        public GameObject MainObj = null;//连击音符克隆对象
    }
	public class DynBtnScaleInfo
	{
		public GameObject MainObj = null;//缩放音符克隆对象
	}

	/// <summary>
	/// Found by hierarchy path in OnInitMainUI and returned unchanged by GetDynComboLabel and
	/// GetDynComboSprite; null if the path is not found.
	/// </summary>
	private GameObject	m_DynComboLabelObj	= null;
	private GameObject	m_DynComboSpriteObj = null;

	private UISlider			m_EnergyBarSlider		= null;
	private UIFilledSprite		m_EnergyBarForeSprite	= null;
	private TweenColor			m_EnergyBarForeTColor	= null;

	private DynPointInfo m_Point = null;//动态UI点击音符对象
	private DynSliderInfo m_Slider = null;//动态UI按滑音符对象
	private DynHoldInfo m_Hold = null;//动态UI长按音符对象
	private DynBtnScaleInfo m_PointScale = null;//动态UI点击缩放音符对象
	private DynBtnScaleInfo m_HoldScale = null;//动态UI长按缩放音符对象
    private DynLongSliderBtnInfo m_LongSliderBtn = null;//动态UI底按钮音符对象
    private DynLongSliderNoteInfo m_LongSliderNote = null;//动态UI圆球音符对象
    private DynConsecutiveHitsInfo m_ConsecutiveHits = null;//动态UI连击音符对象
	private GameObject	m_SpinDJ		= null;		//动态UIDJ
	private GameObject	m_SpinDJLScore	= null;		//动态UIDJLScore
	private GameObject	m_SpinDJRScore	= null;		//动态UIDJRScore
	private GameObject	m_LinkLine		= null;		//动态UILinkLine
	private GameObject	m_LongSliderTouch = null;	//动态UILongSliderTouch

    private GameObject	m_FeedGood			= null;	//动态UIFeedGood
    private GameObject	m_FeedGreat			= null;	//动态UIFeedGreat
	private GameObject	m_FeedPerfect		= null;	//动态UIFeedPerfect
	private GameObject	m_FeedMiss			= null;	//动态UIFeedMiss
	private GameObject	m_FeedPerfectCombo	= null;	//动态UIFeedPerfectCombo
	private GameObject	m_FeedMasterPerfect			= null;	//动态UIFeedMasterPerfect
	private GameObject	m_FeedMasterPerfectCombo	= null;	//动态UIFeedMasterPerfectCombo

	/// <summary>
	/// Every UIFont component on the template's root, in component order; GetDynBtnFont indexes
	/// into this array.
	/// </summary>
	private UIFont[] m_UIFont = null;//动态UIFont

	private GameObject m_DynamicIconObj = null;//克隆对象
	private GameObject m_MainInfoUI = null;//物质能量Combo克隆对象
	/// <summary>
	/// The MainInfo position captured at init; MoveMainInfo always tweens relative to this value,
	/// not to the current position.
	/// </summary>
	private Vector3 m_OldMainInfoPos = Vector3.zero;
	public UILabel m_socre;
	/// <summary>
	/// Index 0 to 6 picks the suffix of the model name. GetDynPoint, GetDynSlider, GetDynPointScale
	/// and GetDynConsecutiveHits check the index against the literal 7, so that check must change
	/// if this array does.
	/// </summary>
	private string[] m_NormalNoteName =  new string[7] { "Banana", "Peach", "Grape", "Watermelon", "Orange", "Apple", "Pineapple" };//音符名
	/// <summary>
	/// Hold notes use six names; GetDynHold and GetDynHoldScale check the index against the literal
	/// 6 to match.
	/// </summary>
	private string[] m_HoldNoteName = new string[6] { "Banana", "Peach", "Grape", "Watermelon", "Orange", "Apple" };//长按音符名
	private string[] m_ConsecutiveNoteName = new string[7] { "Banana", "Peach", "Grape", "Watermelon", "Orange", "Apple", "Pineapple" };//连击音符名
	/// <summary>
	/// Children of the template's "Model" node, keyed by object name. Entries are cloned by
	/// GetModelObjectInst and never handed out directly.
	/// </summary>
	private	Dictionary<string, GameObject>  m_ModelHash = new Dictionary<string, GameObject>();

	#endregion

	#region  界面控制区

	//初始化界面
	public override void OnInitMainUI()
	{
		// Clearing first keeps entries that point at a template destroyed by an earlier
		// OnDestroyUI from surviving a reopen; the ContainsKey check below would otherwise skip
		// the new objects.
		m_ModelHash.Clear();

		PlayWait.Instance.Destroy();
		// Multi-touch stays on only while this UI is open; OnDestroyUI turns it off again.
		GlobalScriptInstanceMgr.Instance._UICameraScript.allowMultiTouch = true;
		MusicPlayerMgr.Instance.Destory();
		if (m_UIObject != null)
		{
			m_socre = NGUITools.FindChildComponent<UILabel>(m_UIObject, "Socre");
			// Paths are built as hierarchy root + this UI's object name + the fixed MainUI chain,
			// so renaming the UI object changes every lookup.
			m_MainInfoUI = GameObject.Find(GUIDefines.UIDefines.UIHierarchyPath + m_UIObject.name + "/MainUI/MainUI/MainInfo");
			if (null != m_MainInfoUI)
			{
				// Saved only when the object exists; otherwise MoveMainInfo returns early.
				m_OldMainInfoPos = m_MainInfoUI.transform.localPosition;
			}

			m_DynComboLabelObj	= GameObject.Find(GUIDefines.UIDefines.UIHierarchyPath + m_UIObject.name + "/MainUI/MainUI/MainInfo/ComboLabel");
			m_DynComboSpriteObj = GameObject.Find(GUIDefines.UIDefines.UIHierarchyPath + m_UIObject.name + "/MainUI/MainUI/MainInfo/ComboSprite");

			GameObject cameraIdObj = GameObject.Find(GUIDefines.UIDefines.UIHierarchyPath + m_UIObject.name + "/MainUI/MainUI/MainInfo/CameraId");
			if (cameraIdObj != null)
			{
				// The CameraId label is hidden whenever it exists.
				cameraIdObj.SetActive(false);
			}

		}

		AssetInfo assetInfo = null;
		// Only the first common UI name is used. If the table, the list or its first entry yields
		// no asset, every template field stays null and the getters return null.
		if (m_UITableData != null && m_UITableData.M_szCommonUIName != null && m_UITableData.M_szCommonUIName.Count > 0)
		{
			assetInfo = AssetInfoMgr.Instance.FindAssetInfo(m_UITableData.M_szCommonUIName[0]);
		}

		if (assetInfo != null)
		{
			// The "as GameObject" cast yields null if the asset is not a GameObject, which skips
			// all caching below.
			m_DynamicIconObj = UnityEngine.Object.Instantiate(assetInfo.ResObject) as GameObject;
			if (m_DynamicIconObj != null)
			{
				GameObject bgObj = null;

				m_Point = new DynPointInfo();
				m_Point.MainObj = GetChildObject(m_DynamicIconObj.transform, "Touch_Point");

				m_Slider = new DynSliderInfo();
				m_Slider.MainObj = GetChildObject(m_DynamicIconObj.transform, "Touch_Slider");

				m_Hold = new DynHoldInfo();
				m_Hold.MainObj = GetChildObject(m_DynamicIconObj.transform, "Touch_Hold");
				if (m_Hold.MainObj != null)
				{
					bgObj = GetChildObject(m_Hold.MainObj.transform, "HoldScalePanle/Foreground");
					if (bgObj != null)
					{
						m_Hold.HoldFG = bgObj.GetComponent<UIFilledSprite>();
					}
				}

				m_PointScale = new DynBtnScaleInfo();
				m_PointScale.MainObj = GetChildObject(m_DynamicIconObj.transform, "TouchEx/ScalePanel");

				m_HoldScale = new DynBtnScaleInfo();
				m_HoldScale.MainObj = GetChildObject(m_DynamicIconObj.transform, "TouchEx/HoldScalePanel");

                m_LongSliderBtn = new DynLongSliderBtnInfo();
                m_LongSliderBtn.MainObj = GetChildObject(m_DynamicIconObj.transform, "Touch_LongSliderBtn");
                if (m_LongSliderBtn.MainObj != null)
                {
                    bgObj = GetChildObject(m_LongSliderBtn.MainObj.transform, "SliderBtn/Background");
                    if (null != bgObj)
                    {
                        m_LongSliderBtn.Background = bgObj.GetComponent<UISlicedSprite>();
                    }
                }

                m_LongSliderNote = new DynLongSliderNoteInfo();
                m_LongSliderNote.MainObj = GetChildObject(m_DynamicIconObj.transform, "Touch_LongSliderNote");
                if( null != m_LongSliderNote.MainObj )
                {
                    bgObj = GetChildObject(m_LongSliderNote.MainObj.transform, "Background");
                    if( null !=bgObj )
                    {
                        m_LongSliderNote.Background = bgObj.GetComponent<UISlicedSprite>();
                    }
                    bgObj = GetChildObject(m_LongSliderNote.MainObj.transform, "Slider");
                    if (null != bgObj)
                    {
                        m_LongSliderNote.Slider = bgObj.GetComponent<UISprite>();
                    }
                }

                m_ConsecutiveHits = new DynConsecutiveHitsInfo();
                m_ConsecutiveHits.MainObj = GetChildObject(m_DynamicIconObj.transform, "Touch_ConsecutiveHits");



                m_SpinDJ		= GetChildObject(m_DynamicIconObj.transform, "Input_Spin");
				m_SpinDJLScore	= GetChildObject(m_DynamicIconObj.transform, "TouchEx/LScorePanel");
				m_SpinDJRScore	= GetChildObject(m_DynamicIconObj.transform, "TouchEx/RScorePanel");
				m_LinkLine		= GetChildObject(m_DynamicIconObj.transform, "TouchEx/LinkLinePanel");
				m_LongSliderTouch = GetChildObject(m_DynamicIconObj.transform, "TouchEx/LongSliderTouch");

				// Components are read from the root object only, not from its children.
				m_UIFont = m_DynamicIconObj.GetComponents<UIFont>();

				GameObject feedBackObj = GetChildObject(m_DynamicIconObj.transform, "Feedback");
				if (feedBackObj != null)
				{
                    m_FeedGood = GetChildObject(feedBackObj.transform, "FeedGoodPanel");
					m_FeedGreat = GetChildObject(feedBackObj.transform, "FeedGreatPanel");
					m_FeedPerfect = GetChildObject(feedBackObj.transform, "FeedPerfectPanel");
					m_FeedMiss = GetChildObject(feedBackObj.transform, "FeedMissPanel");
					m_FeedPerfectCombo = GetChildObject(feedBackObj.transform, "FeedPerfectComboPanel");
					m_FeedMasterPerfect = GetChildObject(feedBackObj.transform, "FeedMasterPerfectPanel");
					m_FeedMasterPerfectCombo = GetChildObject(feedBackObj.transform, "FeedMasterPerfectComboPanel");
				}

				GameObject modelObj = GetChildObject(m_DynamicIconObj.transform, "Model");
				// Duplicate child names keep the first child found; later ones are ignored by the
				// ContainsKey test.
				if (modelObj != null && modelObj.transform.childCount > 0)
				{
					int iChildCnt = modelObj.transform.childCount;
					for (int iChildIndex = 0; iChildIndex < iChildCnt; ++iChildIndex)
					{
						Transform childTransform = modelObj.transform.GetChild(iChildIndex);
						if (childTransform != null)
						{
							if (childTransform.gameObject != null && childTransform.gameObject.name != null)
							{
								string szName = childTransform.gameObject.name;
								if (!m_ModelHash.ContainsKey(szName))
								{
									m_ModelHash.Add(szName, childTransform.gameObject);
								}
							}
						}
					}
				}
				// Hides the template root so it does not draw. Copies made from the child
				// templates are created without a parent, so they take their own active flag and
				// are not hidden by this.
				m_DynamicIconObj.SetActive(false);
			}

		}


		// Runs last, once the templates and the model table are in place.
		if ( m_MusicDemoMain != null )
		{
			m_MusicDemoMain.InitPlayingMainUI();
		}

	}

	//销毁界面
	public override void OnDestroyUI()
	{
		// Undoes the multi-touch setting from OnInitMainUI and turns system notices back on.
		GlobalScriptInstanceMgr.Instance._UICameraScript.allowMultiTouch = false;
		TopSystemNoticeMgr.Instance.ShowSysInfo = true;

		m_DynComboLabelObj = null;
		m_DynComboSpriteObj = null;
		m_EnergyBarForeSprite = null;
		m_EnergyBarForeTColor = null;
		m_EnergyBarSlider = null;
		m_SpinDJ = null;
		m_SpinDJLScore = null;
		m_SpinDJRScore = null;
		m_LinkLine = null;
		m_LongSliderTouch = null;
		m_FeedGood = null;
        m_FeedGreat = null;
		m_FeedPerfect = null;
		m_FeedPerfectCombo = null;
		m_FeedMiss = null;
		m_FeedMasterPerfect = null;
		m_FeedMasterPerfectCombo = null;
		m_MainInfoUI = null;
		// The array is kept but its entries are cleared, so GetDynBtnFont returns null for any
		// index afterwards.
		if (m_UIFont != null)
		{
			for (int iLoop = 0; iLoop < m_UIFont.Length; ++iLoop)
			{
				m_UIFont[iLoop] = null;
			}
		}

		m_Point = null;
		m_Slider = null;
		m_PointScale = null;
		m_Hold = null;
		m_HoldScale = null;
        m_LongSliderBtn = null;
        m_LongSliderNote = null;
        m_ConsecutiveHits = null;

		// The note pool is cleared before the template is destroyed.
		NotePoolMgr.Instance.ClearAllPool();

		if (m_DynamicIconObj != null)
		{
			// This also destroys the model objects held in m_ModelHash. Unity's null comparison
			// treats destroyed objects as null, so GetModelObjectInst returns null until
			// OnInitMainUI rebuilds the table.
			UnityEngine.Object.Destroy(m_DynamicIconObj);
		}
		m_DynamicIconObj = null;
    }

	//界面获得焦点处理处理逻辑
	public override void OnFocus(System.Object obj)
	{
	}
	#endregion
	#region 新方法定义

	//获取Combo标签对象
	public GameObject GetDynComboLabel()
	{
		// Null before OnInitMainUI, after OnDestroyUI, or when the path lookup failed.
		return m_DynComboLabelObj;
	}

	//获取Combo Sprite对象
	public GameObject GetDynComboSprite()
	{
		return m_DynComboSpriteObj;
	}

	//获取能量条Slider对象
	public UISlider DynEnergyBar
	{
		get { return m_EnergyBarSlider; }
	}

	//获取DJ滑块对象
	public GameObject GetDynDJ()
	{
		return m_SpinDJ;
	}

	//获取DJ连线对象
	public GameObject GetDynLinkLine()
	{
		return m_LinkLine;
	}

	//获取Font对象
	public UIFont GetDynBtnFont(int iIndex)
	{
		// Out-of-range or negative indexes return null instead of throwing.
		if (m_UIFont != null && iIndex >= 0 && iIndex < m_UIFont.Length)
		{
			return m_UIFont[iIndex];
		}
		return null;
	}

	//获取Miss反馈对象
	public GameObject GetDynFeedMiss()
	{
		return m_FeedMiss;
	}
    public GameObject GetDynFeedGood()
    {
        return m_FeedGood;
    }
    //获取Great反馈对象
    public GameObject GetDynFeedGreat()
	{
		return m_FeedGreat;
	}

	//获取Perfect反馈对象
	public GameObject GetDynFeedPerfect()
	{
		return m_FeedPerfect;
	}

	//获取PerfectCombo反馈对象
	public GameObject GetDynFeedPerfectCombo()
	{
		return m_FeedPerfectCombo;
	}

	//获取MasterPerfect反馈对象
	public GameObject GetDynFeedMasterPer()
	{
		return m_FeedMasterPerfect;
	}

	//获取MasterPerfectCombo反馈对象
	public GameObject GetDynFeedMasterPerCombo()
	{
		return m_FeedMasterPerfectCombo;
	}

	//获取按滑
	public GameObject GetDynLongSliderTouch()
	{
		return m_LongSliderTouch;
	}

	//获取滑动触点的生成位置
	public GameObject DJLScore
	{
		// DJLScore and DJRScore expose the TouchEx/LScorePanel and TouchEx/RScorePanel objects
		// found at init.
		get { return m_SpinDJLScore; }
	}

	//获取滑动触点的生成位置
	public GameObject DJRScore
	{
		get { return m_SpinDJRScore; }
	}

	//获取模型对象实例
	private GameObject GetModelObjectInst(string szName)
	{
		GameObject inst;
		GameObject model;
		// Returns a new copy on each call, which the caller must parent or destroy. It returns
		// null when the name is absent or the stored object counts as null.
		if (m_ModelHash.TryGetValue(szName, out model))
		{
			if (model != null)
			{
				inst = UnityEngine.Object.Instantiate(model) as GameObject;
				return inst;
			}
		}
		return null;
	}

	//获取点击音符对象
	public GameObject GetDynPoint(int iIndex)
	{
		// The upper bound 7 matches the length of m_NormalNoteName used below.
		if (iIndex < 0 || iIndex >= 7 || m_Point == null || m_Point.MainObj == null)
		{
			return null;
		}

		GameObject pointObj = UnityEngine.Object.Instantiate(m_Point.MainObj) as GameObject;
		if (pointObj == null)
		{
			return null;
		}
		GameObject touchPoint = GetChildObject(pointObj.transform, "Background");
		// For example, index 2 builds "PointModel_Grape".
		string szModelName = "PointModel_" + m_NormalNoteName[iIndex];
		if (touchPoint != null)
		{
			GameObject modelObj = GetModelObjectInst(szModelName);
			if (modelObj != null)
			{
				// Assigning transform.parent keeps the world scale, which would rescale the model
				// to offset the parent's scale. Restoring the saved local scale keeps the model's
				// own size under the new parent; under a parent scaled 2, the local scale would
				// otherwise become 0.5. The zero local position then centres it.
				Vector3 vScale = modelObj.transform.localScale;
				modelObj.transform.parent = touchPoint.transform;
				modelObj.transform.localScale = new Vector3(vScale.x, vScale.y, vScale.z);
				modelObj.transform.localPosition = Vector3.zero;
			}
		}
		return pointObj;
	}

	//获取按滑音符对象
	public GameObject GetDynSlider(int iIndex)
	{
		if (iIndex < 0 || iIndex >= 7 || m_Slider == null || m_Slider.MainObj == null)
		{
			return null;
		}

		GameObject sliderObj = UnityEngine.Object.Instantiate(m_Slider.MainObj) as GameObject;
		if (sliderObj == null)
		{
			return null;
		}
		// The start button gets the same PointModel as a tap note of this index.
		GameObject modelBgObj = GetChildObject(sliderObj.transform, "Begin_Btn/Background");
		string szNoteName = m_NormalNoteName[iIndex];
		if ( modelBgObj != null)
		{
			string szModelName = "PointModel_" + szNoteName;
			GameObject modelObj = GetModelObjectInst(szModelName);
			if (modelObj != null)
			{
				Vector3 vScale = modelObj.transform.localScale;
				modelObj.transform.parent = modelBgObj.transform;
				modelObj.transform.localScale = new Vector3(vScale.x, vScale.y, vScale.z);
				modelObj.transform.localPosition = Vector3.zero;
			}
		}

		// Covers the four end arrows Arrow01 to Arrow04 ("D2" pads 1 to "01"). Each arrow gets its
		// own ArrowModel copy.
		for (int iEndIndex = 0; iEndIndex < 4; ++iEndIndex)
		{
			GameObject modelEndBgObj = GetChildObject(sliderObj.transform, "End_Btn/Arrow" + (iEndIndex + 1).ToString("D2") + "/Background");
			string szModelEndName = "ArrowModel_" + szNoteName;
			if (modelEndBgObj != null)
			{
				GameObject modelObj = GetModelObjectInst(szModelEndName);
				if (modelObj != null)
				{
					Vector3 vScale = modelObj.transform.localScale;
					modelObj.transform.parent = modelEndBgObj.transform;
					modelObj.transform.localScale = new Vector3(vScale.x, vScale.y, vScale.z);
					modelObj.transform.localPosition = Vector3.zero;
				}
			}
		}
		return sliderObj;
	}

	//获取长按音符对象
	public GameObject GetDynHold(int iIndex)
	{
		// The limit is 6 because m_HoldNoteName has six entries.
		if (iIndex < 0 || iIndex >= 6 || m_Hold == null)
		{
			return null;
		}

		if (m_Hold.MainObj == null)
		{
			return null;
		}

		// The shared template is changed, so both branches set the name explicitly; otherwise an
		// earlier HoldBG3 would carry over to later holds. Only index 4 ("Orange") with the
		// lover-mode burst active gets HoldBG3.
		if (null != m_Hold.HoldFG)
        {
		    if (iIndex == 4 && LoverMode.GetInstance().LoverIsBurstHeart())
		    {
			    m_Hold.HoldFG.spriteName = "HoldBG3";
		    }
		    else
		    {
			    m_Hold.HoldFG.spriteName = "HoldBG0";
		    }
        }

		// The template is copied only after the sprite name is set, so the copy gets the chosen
		// foreground.
		string szNoteName = m_HoldNoteName[iIndex];
		GameObject holdObj = UnityEngine.Object.Instantiate(m_Hold.MainObj) as GameObject;
		// A hold copy gets two models: HoldPointModel on the button background and HoldScaleModel
		// on the scale panel background.
		GameObject modelBgObj = GetChildObject(holdObj.transform, "Hold_Btn/Background");
		GameObject modelFGObj = GetChildObject(holdObj.transform, "HoldScalePanle/Background");
		if (modelBgObj != null)
		{
			string szModelName = "HoldPointModel_" + szNoteName;
			GameObject modelObj = GetModelObjectInst(szModelName);
			if (modelObj != null)
			{
				Vector3 vScale = modelObj.transform.localScale;
				modelObj.transform.parent = modelBgObj.transform;
				modelObj.transform.localScale = new Vector3(vScale.x, vScale.y, vScale.z);
				modelObj.transform.localPosition = Vector3.zero;
			}
		}

		if (modelFGObj != null)
		{
			string szModelName = "HoldScaleModel_" + szNoteName;
			GameObject modelObj = GetModelObjectInst(szModelName);
			if (modelObj != null)
			{
				Vector3 vScale = modelObj.transform.localScale;
				modelObj.transform.parent = modelFGObj.transform;
				modelObj.transform.localScale = new Vector3(vScale.x, vScale.y, vScale.z);
				modelObj.transform.localPosition = Vector3.zero;
			}
		}

		return holdObj;
	}

	//获取点击缩放音符对象
	public GameObject GetDynPointScale(int iIndex)
	{
		if (iIndex < 0 || iIndex >= 7 || m_PointScale == null)
		{
			return null;
		}

		if (m_PointScale.MainObj == null)
		{
			return null;
		}
		// Scale notes use the "ScaleModel_" prefix with the seven normal note names.
		string szNoteName = m_NormalNoteName[iIndex];
		GameObject pointObj = UnityEngine.Object.Instantiate(m_PointScale.MainObj) as GameObject;
		GameObject modelBgObj = GetChildObject(pointObj.transform, "PointScale");
		if (modelBgObj != null)
		{
			string szModelName = "ScaleModel_" + szNoteName;
			GameObject modelObj = GetModelObjectInst(szModelName);
			if (modelObj != null)
			{
				Vector3 vScale = modelObj.transform.localScale;
				modelObj.transform.parent = modelBgObj.transform;
				modelObj.transform.localScale = new Vector3(vScale.x, vScale.y, vScale.z);
				modelObj.transform.localPosition = Vector3.zero;
			}
		}
		return pointObj;
	}

	//获取长按缩放音符对象
	public GameObject GetDynHoldScale(int iIndex)
	{
		if (iIndex < 0 || iIndex >= 6 || m_HoldScale == null)
		{
			return null;
		}

		if (m_HoldScale.MainObj == null)
		{
			return null;
		}

		// This uses the same HoldScaleModel name that GetDynHold puts on its scale panel.
		string szNoteName = m_HoldNoteName[iIndex];
		GameObject holdObj = UnityEngine.Object.Instantiate(m_HoldScale.MainObj) as GameObject;
		GameObject modelBgObj = GetChildObject(holdObj.transform, "HoldScale");
		if (modelBgObj != null)
		{
			string szModelName = "HoldScaleModel_" + szNoteName;
			GameObject modelObj = GetModelObjectInst(szModelName);
			if (modelObj != null)
			{
				Vector3 vScale = modelObj.transform.localScale;
				modelObj.transform.parent = modelBgObj.transform;
				modelObj.transform.localScale = new Vector3(vScale.x, vScale.y, vScale.z);
				modelObj.transform.localPosition = Vector3.zero;
			}
		}
		return holdObj;
	}

    //获取动态UI底按钮音符对象
    public GameObject GetDynLongSliderBtn(int iIndex)
    {
        // The upper bound is 7, the same as for the normal note names.
        if (iIndex < 0 || iIndex >= 7 || m_LongSliderBtn == null)
        {
            return null;
        }

        if ( null != m_LongSliderBtn.Background )
        {
            // Index 0 gives "PopHighLight001" and index 6 gives "PopHighLight007". The template is
            // renamed even when MainObj is null and the call then returns null.
            m_LongSliderBtn.Background.spriteName = "PopHighLight"+(iIndex+1).ToString("D3");
        }
        if (m_LongSliderBtn.MainObj == null)
        {
            return null;
        }
        GameObject btnObj = UnityEngine.Object.Instantiate(m_LongSliderBtn.MainObj) as GameObject;
        return btnObj;
    }

    //获取动态UI圆球音符对象
    public GameObject GetDynLongSliderNote(int iIndex)
    {
        if (iIndex < 0 || iIndex >= 7 || m_LongSliderNote == null)
        {
            return null;
        }

        if ( null != m_LongSliderNote.Background )
        {
            // The ball and bar sprites are both set from the same index; index 2 gives "Ball003"
            // and "Bar003". The template then keeps those names until the next call.
            m_LongSliderNote.Background.spriteName = "Ball"+(iIndex+1).ToString("D3");
        }

        if (null != m_LongSliderNote.Slider)
        {
            m_LongSliderNote.Slider.spriteName = "Bar" + (iIndex + 1).ToString("D3");
        }

        // Copied only after both sprite names are set, so the new note shows this index's colours.
        if (null != m_LongSliderNote.MainObj)
        {
            GameObject noteObj = UnityEngine.Object.Instantiate(m_LongSliderNote.MainObj) as GameObject;
            return noteObj;
        }

        return null;
    }

    //获取动态UI连击音符对象
    public GameObject GetDynConsecutiveHits(int iIndex)
    {
        if (iIndex < 0 || iIndex >= 7 || m_ConsecutiveHits == null)
        {
            return null;
        }

        if (m_ConsecutiveHits.MainObj == null)
        {
            return null;
        }

        GameObject notePoint = UnityEngine.Object.Instantiate(m_ConsecutiveHits.MainObj) as GameObject;
        if (notePoint == null)
        {
            return null;
        }

        GameObject modelBgObj = GetChildObject(notePoint.transform, "Background");
        if (null != modelBgObj)
        {
            // The model name is built from m_NormalNoteName with the "CClickModel_" prefix.
            string szModelName = "CClickModel_" + m_NormalNoteName[iIndex];
            GameObject modelObj = GetModelObjectInst(szModelName);
            if (null != modelObj)
            {
                Vector3 vScale = modelObj.transform.localScale;
                modelObj.transform.parent = modelBgObj.transform;
                modelObj.transform.localScale = new Vector3(vScale.x, vScale.y, vScale.z);
                modelObj.transform.localPosition = Vector3.zero;
            }
        }
        return notePoint;
    }

	//动态移动MainInfo控件对象位置
	public void MoveMainInfo(bool bMove)
	{
		// Null when OnInitMainUI did not find MainInfo or after OnDestroyUI.
		if (null == m_MainInfoUI)
		{
			return;
		}
		// With bMove true the target is 600 units above the saved position; a saved y of -200
		// gives 400. With false it returns to the saved position. The move tweens over 1 second.
		Vector3 vPos = m_OldMainInfoPos;
		if (bMove)
		{
			vPos.y = m_OldMainInfoPos.y + 600;
		}
		TweenPosition.Begin(m_MainInfoUI, 1.0f, vPos, false);
	}

	//播放能量条底纹效果
	public void PlayEnergyBarTC(bool bPlay)
	{
		// Both the tween and the sprite must be set, or nothing happens.
		if (null == m_EnergyBarForeTColor)
		{
			return;
		}

		if (null == m_EnergyBarForeSprite)
		{
			return;
		}
		// The sprite is set to the tween's start colour before Reset and Play, so the effect
		// starts from a known colour; Play runs forward when bPlay is true and in reverse when
		// false.
		m_EnergyBarForeSprite.color = m_EnergyBarForeTColor.from;

		m_EnergyBarForeTColor.Reset();
		m_EnergyBarForeTColor.Play(bPlay);
	}
	#endregion
}
