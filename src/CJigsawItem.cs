/*
 * Binds a jigsaw-piece UI prefab to typed handles and shows how many of a required item the bag
 * holds. Init walks the UIProgramData components under the root and matches each export entry's
 * VariableName against four fixed names to fill the backing fields. Any handle left unmatched
 * falls back, on first read, to a DefaultUIData placeholder, which the wrapper properties then act
 * on. UpdateItemInfo writes a "count/required" label and sets the sprite fill to full or empty,
 * and Delete destroys the template unless it is the placeholder.
 */
using UnityEngine;

public class CJigsawItem
{
	private string mCurNum_Name = "mCurNum";
	private UILabel _mCurNum;
	//进度
	public UILabel mCurNum
	{
		get 
		{ 
			// When Init found no matching export, this returns the shared default object, so later
			// setters change that placeholder and not a real label.
			if ( null == _mCurNum )
			{
				_mCurNum = DefaultUIData.GetDefaultObject<UILabel>();
			}
			return _mCurNum;
		}
	}
	
	private string mJigsawItemEvent_Name = "mJigsawItemEvent";
	private MonoToScriptParam1Event _mJigsawItemEvent;
	//拼图碎片事件
	public MonoToScriptParam1Event mJigsawItemEvent
	{
		get 
		{ 
			if ( null == _mJigsawItemEvent )
			{
				_mJigsawItemEvent = DefaultUIData.GetDefaultObject<MonoToScriptParam1Event>();
			}
			return _mJigsawItemEvent;
		}
	}
	
	private string mJigsawItemSprite_Name = "mJigsawItemSprite";
	private UIFilledSprite _mJigsawItemSprite;
	//拼图碎片图片
	public UIFilledSprite mJigsawItemSprite
	{
		get 
		{ 
			if ( null == _mJigsawItemSprite )
			{
				_mJigsawItemSprite = DefaultUIData.GetDefaultObject<UIFilledSprite>();
			}
			return _mJigsawItemSprite;
		}
	}
	
	private string mJigsawItemTemplate_Name = "mJigsawItemTemplate";
	private GameObject _mJigsawItemTemplate;
	//拼图碎片模板
	public GameObject mJigsawItemTemplate
	{
		get 
		{ 
			if ( null == _mJigsawItemTemplate )
			{
				_mJigsawItemTemplate = DefaultUIData.GetDefaultObject();
			}
			return _mJigsawItemTemplate;
		}
	}

	public void Init( GameObject InRoot )
	{
		// A null root leaves every handle on its lazy default.
		if ( null == InRoot )
			return;
		
		InRoot.SetActive(true);
		
		// Passing true also finds data on inactive children; the root itself was activated just
		// above.
		var exportDatas = InRoot.GetComponentsInChildren<UIProgramData>(true);
		if ( null == exportDatas || exportDatas.Length < 1 )
			return;
		
		for ( int i = 0, imax = exportDatas.Length; i < imax; i++ )
		{
			UIProgramData curData = exportDatas[i];
			if ( null == curData || null == curData.ExportData || curData.ExportData.Length <= 0 )
				continue;
			
			for ( int j = 0, jmax = curData.ExportData.Length; j < jmax; j++ )
			{
				UIExportData _curProgramData = curData.ExportData[j];
				
				if ( null != _curProgramData ) 
				{
					// Names are compared exactly, and the loops never stop early, so a later entry
					// with the same name overwrites an earlier one.
					if( mCurNum_Name == _curProgramData.VariableName )
					{
						// The as cast gives null for a component of another type, which makes the
						// next get fall back to the default object.
						_mCurNum = _curProgramData.UIComponent as UILabel;
					}
					else if( mJigsawItemEvent_Name == _curProgramData.VariableName )
					{
						_mJigsawItemEvent = _curProgramData.UIComponent as MonoToScriptParam1Event;
					}
					else if( mJigsawItemSprite_Name == _curProgramData.VariableName )
					{
						_mJigsawItemSprite = _curProgramData.UIComponent as UIFilledSprite;
					}
					else if( mJigsawItemTemplate_Name == _curProgramData.VariableName )
					{
						// The template is the GameObject holding this UIProgramData, not the
						// exported component.
						_mJigsawItemTemplate = curData.gameObject;
					}
				}
			}
		}
	}
	
	public void Delete()
	{
		// Skipping the default object keeps the shared placeholder alive; only a template bound by
		// Init is destroyed, and DestroyImmediate removes it at once rather than at frame end.
		if( DefaultUIData.GetDefaultObject(  ) != mJigsawItemTemplate )
		{
            if (null != mJigsawItemTemplate) { GameObject.DestroyImmediate(mJigsawItemTemplate); }
		}
	}
	
	//进度是否激活
	public 	bool mCurNum_Active
	{
		// activeSelf reads the object's own flag, so this can be true while a parent is inactive.
		get { return null != mCurNum && mCurNum.gameObject.activeSelf ; }
		set { if( null != mCurNum ) mCurNum.gameObject.SetActive( value ); }
	}
	//进度Enabled
	public 	bool mCurNum_enabled
	{
		get { return null != mCurNum && mCurNum.enabled ; }
		set { if( null != mCurNum ) mCurNum.enabled = value; }
	}
	public string mCurNum_Text
	{
		// Reads as empty when there is no label, so callers need no null check.
		get { return (null == mCurNum ) ? string.Empty : mCurNum.text; }
		set { if( null != mCurNum ) mCurNum.text = value; }
	}
	public int mCurNum_MsgId
	{
		get { return (null == mCurNum) ? 0 : mCurNum.MsgId; }
		set { if( null != mCurNum ) mCurNum.MsgId = value; }
	}
	//拼图碎片事件是否激活
	public 	bool mJigsawItemEvent_Active
	{
		get { return null != mJigsawItemEvent && mJigsawItemEvent.gameObject.activeSelf ; }
		set { if( null != mJigsawItemEvent ) mJigsawItemEvent.gameObject.SetActive( value ); }
	}
	//拼图碎片事件Enabled
	public 	bool mJigsawItemEvent_enabled
	{
		get { return null != mJigsawItemEvent && mJigsawItemEvent.enabled ; }
		set { if( null != mJigsawItemEvent ) mJigsawItemEvent.enabled = value; }
	}
	//拼图碎片图片是否激活
	public 	bool mJigsawItemSprite_Active
	{
		get { return null != mJigsawItemSprite && mJigsawItemSprite.gameObject.activeSelf ; }
		set { if( null != mJigsawItemSprite ) mJigsawItemSprite.gameObject.SetActive( value ); }
	}
	//拼图碎片图片Enabled
	public 	bool mJigsawItemSprite_enabled
	{
		get { return null != mJigsawItemSprite && mJigsawItemSprite.enabled ; }
		set { if( null != mJigsawItemSprite ) mJigsawItemSprite.enabled = value; }
	}
	public string mJigsawItemSprite_spriteName
	{
		get { return (null == mJigsawItemSprite ) ? string.Empty : mJigsawItemSprite.spriteName; }
		set { if( null != mJigsawItemSprite ) mJigsawItemSprite.spriteName = value; }
	}
	public float mJigsawItemSprite_fillAmount
	{
		get { return (null == mJigsawItemSprite) ? 0f : mJigsawItemSprite.fillAmount; }
		set { if( null != mJigsawItemSprite ) mJigsawItemSprite.fillAmount = value; }
	}
	
	//拼图碎片模板是否激活
	public 	bool mJigsawItemTemplate_Active
	{
		get { return null != mJigsawItemTemplate && mJigsawItemTemplate.activeSelf ; }
		set { if( null != mJigsawItemTemplate ) mJigsawItemTemplate.SetActive( value ); }
	}

    //更新信息
	private IxbeLix.Puzzle mPuzzle = null;
    public void UpdateItemInfo(IxbeLix.Puzzle pPuzzle)
    {
        // A null puzzle is stored but leaves the label, color and fill as they were.
        mPuzzle = pPuzzle;

        if (mPuzzle != null)
        {
            int count = Bag.Instance.GetItemCount(pPuzzle.ItemId, false);
            mCurNum_Text = StringFormat.Format("{0}/{1}", count, mPuzzle.ItemNum);

            // The fill is all or nothing, never a fraction: with count 3 and ItemNum 5 the label
            // reads "3/5", fill is 0 and the text turns red; at count 5 or more the fill is 1 and
            // the text is white.
            if (count >= pPuzzle.ItemNum)
            {
                mJigsawItemSprite_fillAmount = 1;

                if (null != mCurNum)
                    mCurNum.color = Color.white;
            }
            else
            {
                mJigsawItemSprite_fillAmount = 0;

                if (null != mCurNum)
                    mCurNum.color = Color.red;
            }
        }
    }
}
