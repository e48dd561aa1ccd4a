/*
 * Binds the widgets of one record row to fields by their export names, and gives access to them
 * that tolerates nulls. Init activates the row root, walks every UIProgramData below it, and
 * matches each export entry's VariableName against the name strings held in the fields. Buttons
 * and the template take the owning GameObject, and labels take the entry's UIComponent. Each
 * getter fills a still-null field with a DefaultUIData placeholder and keeps it. The _Active,
 * _enabled, _Text and _MsgId wrappers all go through those getters, and Delete destroys the
 * template unless it is the placeholder.
 */
using UnityEngine;

public class RecordItem
{
	/// <summary>
	/// Each name string is compared with ExportData.VariableName in Init, so it must match the
	/// exported name exactly. A widget whose name is never found resolves to the placeholder.
	/// </summary>
	private string RecordItemBtn_Name = "UIBtn_RecordItem";
	private GameObject _RecordItemBtn;

	private string RecordItemBtnLabel_Name = "UILabel_RecordItem";
	private UILabel _RecordItemBtnLabel;

	private string RecordItemCopyBtn_Name = "UIBtn_Record_Copy";
	private GameObject _RecordItemCopyBtn;

	private string RecordItemMoney_Name = "UILabel_RecordItem_Money";
	private UILabel _RecordItemMoney;

	private string RecordItemOrder_Name = "UILabel_RecordItem_Order";
	private UILabel _RecordItemOrder;

	private string RecordItemState_Name = "UILabel_RecordItem_State";
	private UILabel _RecordItemState;

	private string RecordItemTemplate_Name = "TableItem_Record";
	private GameObject _RecordItemTemplate;

	private string RecordItemTime_Name = "UILabel_RecordItem_Time";
    private UILabel _RecordItemTime;

    /// <summary>
    /// Reading this before Init stores the placeholder in the field. A later Init still replaces it
    /// on a match, because Init writes the fields directly and skips the getters.
    /// </summary>
    public GameObject RecordItemBtn  
	{
		get
		{
			if(null == _RecordItemBtn)
			{
				_RecordItemBtn = DefaultUIData.GetDefaultObject();
			}
			return _RecordItemBtn;
		}
	}
	/// <summary>
	/// Label getters work the same way but ask DefaultUIData for a UILabel placeholder.
	/// </summary>
	public UILabel RecordItemBtnLabel  
	{
		get
		{
			if(null == _RecordItemBtnLabel)
			{
				_RecordItemBtnLabel = DefaultUIData.GetDefaultObject<UILabel>();
			}
			return _RecordItemBtnLabel;
		}
	}
	public GameObject RecordItemCopyBtn  
	{
		get
		{
			if(null == _RecordItemCopyBtn)
			{
				_RecordItemCopyBtn = DefaultUIData.GetDefaultObject();
			}
			return _RecordItemCopyBtn;
		}
	}
	public UILabel RecordItemMoney  
	{
		get
		{
			if(null == _RecordItemMoney)
			{
				_RecordItemMoney = DefaultUIData.GetDefaultObject<UILabel>();
			}
			return _RecordItemMoney;
		}
	}
	public UILabel RecordItemOrder  
	{
		get
		{
			if(null == _RecordItemOrder)
			{
				_RecordItemOrder = DefaultUIData.GetDefaultObject<UILabel>();
			}
			return _RecordItemOrder;
		}
	}
	public UILabel RecordItemState  
	{
		get
		{
			if(null == _RecordItemState)
			{
				_RecordItemState = DefaultUIData.GetDefaultObject<UILabel>();
			}
			return _RecordItemState;
		}
	}
	public GameObject RecordItemTemplate  
	{
		get
		{
			if(null == _RecordItemTemplate)
			{
				_RecordItemTemplate = DefaultUIData.GetDefaultObject();
			}
			return _RecordItemTemplate;
		}
	}
	public UILabel RecordItemTime  
	{
		get
		{
			if(null == _RecordItemTime)
			{
				_RecordItemTime = DefaultUIData.GetDefaultObject<UILabel>();
			}
			return _RecordItemTime;
		}
	}

	/// <summary>
	/// A null root returns at once and leaves every field as it was. Calling Init again only
	/// overwrites the fields whose names are found again.
	/// </summary>
	public void Init(GameObject InRoot)
	{
		if(null == InRoot)
		{
			return;
		}

		// The root is activated before the search. Passing true to GetComponentsInChildren also
		// returns components on inactive children, so their state does not hide any widget.
		InRoot.SetActive(true);

		UIProgramData[] ProgramDatas = InRoot.GetComponentsInChildren<UIProgramData>(true);
		if(null == ProgramDatas)
		{
			return;
		}

		if(ProgramDatas.Length < 1)
		{
			return;
		}
		
		for(int programIndex=0; programIndex < ProgramDatas.Length; ++programIndex)
		{
			UIProgramData ProgramData = ProgramDatas[programIndex];
			// Components with a null or empty export list have nothing to bind and are skipped.
			if(null == ProgramData.ExportData || ProgramData.ExportData.Length <= 0)
			{
				continue;
			}

			for(int exportIndex=0; exportIndex < ProgramData.ExportData.Length; ++exportIndex)
			{
				UIExportData ExportData = ProgramData.ExportData[exportIndex];
				if(null == ExportData)
				{
					continue;
				}

				// If two exports share a name, the later one in component order overwrites the
				// earlier. The last match wins.
				if(RecordItemBtn_Name == ExportData.VariableName)
				{
					// This stores the GameObject that carries the UIProgramData, not any component
					// of it.
					_RecordItemBtn = ProgramData.gameObject;
				}
				else if(RecordItemBtnLabel_Name == ExportData.VariableName)
				{
					// The `as` cast yields null when the exported component is not a UILabel. The
					// getter then swaps in a placeholder label on first read.
					_RecordItemBtnLabel = ExportData.UIComponent as UILabel;
				}
				else if(RecordItemCopyBtn_Name == ExportData.VariableName)
				{
					_RecordItemCopyBtn = ProgramData.gameObject;
				}
				else if(RecordItemMoney_Name == ExportData.VariableName)
				{
					_RecordItemMoney = ExportData.UIComponent as UILabel;
				}
				else if(RecordItemOrder_Name == ExportData.VariableName)
				{
					_RecordItemOrder = ExportData.UIComponent as UILabel;
				}
				else if(RecordItemState_Name == ExportData.VariableName)
				{
					_RecordItemState = ExportData.UIComponent as UILabel;
				}
				else if(RecordItemTemplate_Name == ExportData.VariableName)
				{
					_RecordItemTemplate = ProgramData.gameObject;
				}
				else if(RecordItemTime_Name == ExportData.VariableName)
				{
					_RecordItemTime = ExportData.UIComponent as UILabel;
				}
			}
		}
	}

	/// <summary>
	/// The check against the placeholder keeps the shared default object from being destroyed. If
	/// the template was read before Init bound it, or was never found, Delete does nothing.
	/// DestroyImmediate removes the object at once rather than at the end of the frame. Unity's
	/// overloaded null comparison then treats the destroyed reference as null, so the next read of
	/// RecordItemTemplate returns a placeholder.
	/// </summary>
	public void Delete()
	{
		if(DefaultUIData.GetDefaultObject() != RecordItemTemplate)
		{
			if(null != RecordItemTemplate)
			{
				Object.DestroyImmediate(RecordItemTemplate);
			}
		}
	}

    /// <summary>
    /// Every wrapper reads the getter, so reading one may create and keep a placeholder. Active
    /// reports activeSelf, the object's own flag, which can be true while a parent is inactive.
    /// </summary>
    public bool RecordItemBtn_Active
	{
		get{return (null != RecordItemBtn) && RecordItemBtn.activeSelf;}
		set{if(null != RecordItemBtn) RecordItemBtn.SetActive(value);}
	}
	/// <summary>
	/// _Active shows or hides the label's whole GameObject. _enabled below toggles only the UILabel
	/// component, and the object stays active.
	/// </summary>
	public bool RecordItemBtnLabel_Active
	{
		get{return (null != RecordItemBtnLabel) && RecordItemBtnLabel.gameObject.activeSelf;}
		set{if(null != RecordItemBtnLabel) RecordItemBtnLabel.gameObject.SetActive(value);}
	}
	public bool RecordItemBtnLabel_enabled
	{
		get{return (null != RecordItemBtnLabel) && RecordItemBtnLabel.enabled;}
		set{if(null != RecordItemBtnLabel) RecordItemBtnLabel.enabled = value;}
	}
	/// <summary>
	/// If the getter yields null, reading gives string.Empty and setting does nothing.
	/// </summary>
	public string RecordItemBtnLabel_Text
	{
		get{return (null != RecordItemBtnLabel) ? RecordItemBtnLabel.text : string.Empty;}
		set{if(null != RecordItemBtnLabel) RecordItemBtnLabel.text = value;}
	}
	/// <summary>
	/// With no label, MsgId reads as 0 and writes are dropped.
	/// </summary>
	public int RecordItemBtnLabel_MsgId
	{
		get{return (null != RecordItemBtnLabel) ? RecordItemBtnLabel.MsgId : 0;}
		set{if(null != RecordItemBtnLabel) RecordItemBtnLabel.MsgId = value;}
	}
	public bool RecordItemCopyBtn_Active
	{
		get{return (null != RecordItemCopyBtn) && RecordItemCopyBtn.activeSelf;}
		set{if(null != RecordItemCopyBtn) RecordItemCopyBtn.SetActive(value);}
	}
	public bool RecordItemMoney_Active
	{
		get{return (null != RecordItemMoney) && RecordItemMoney.gameObject.activeSelf;}
		set{if(null != RecordItemMoney) RecordItemMoney.gameObject.SetActive(value);}
	}
	public bool RecordItemMoney_enabled
	{
		get{return (null != RecordItemMoney) && RecordItemMoney.enabled;}
		set{if(null != RecordItemMoney) RecordItemMoney.enabled = value;}
	}
	public string RecordItemMoney_Text
	{
		get{return (null != RecordItemMoney) ? RecordItemMoney.text : string.Empty;}
		set{if(null != RecordItemMoney) RecordItemMoney.text = value;}
	}
	public int RecordItemMoney_MsgId
	{
		get{return (null != RecordItemMoney) ? RecordItemMoney.MsgId : 0;}
		set{if(null != RecordItemMoney) RecordItemMoney.MsgId = value;}
	}
	public bool RecordItemOrder_Active
	{
		get{return (null != RecordItemOrder) && RecordItemOrder.gameObject.activeSelf;}
		set{if(null != RecordItemOrder) RecordItemOrder.gameObject.SetActive(value);}
	}
	public bool RecordItemOrder_enabled
	{
		get{return (null != RecordItemOrder) && RecordItemOrder.enabled;}
		set{if(null != RecordItemOrder) RecordItemOrder.enabled = value;}
	}
	public string RecordItemOrder_Text
	{
		get{return (null != RecordItemOrder) ? RecordItemOrder.text : string.Empty;}
		set{if(null != RecordItemOrder) RecordItemOrder.text = value;}
	}
	public int RecordItemOrder_MsgId
	{
		get{return (null != RecordItemOrder) ? RecordItemOrder.MsgId : 0;}
		set{if(null != RecordItemOrder) RecordItemOrder.MsgId = value;}
	}
	public bool RecordItemState_Active
	{
		get{return (null != RecordItemState) && RecordItemState.gameObject.activeSelf;}
		set{if(null != RecordItemState) RecordItemState.gameObject.SetActive(value);}
	}
	public bool RecordItemState_enabled
	{
		get{return (null != RecordItemState) && RecordItemState.enabled;}
		set{if(null != RecordItemState) RecordItemState.enabled = value;}
	}
	public string RecordItemState_Text
	{
		get{return (null != RecordItemState) ? RecordItemState.text : string.Empty;}
		set{if(null != RecordItemState) RecordItemState.text = value;}
	}
	public int RecordItemState_MsgId
	{
		get{return (null != RecordItemState) ? RecordItemState.MsgId : 0;}
		set{if(null != RecordItemState) RecordItemState.MsgId = value;}
	}
	/// <summary>
	/// Changing this toggles the template object that Delete destroys, not the rows built from it.
	/// </summary>
	public bool RecordItemTemplate_Active
	{
		get{return (null != RecordItemTemplate) && RecordItemTemplate.activeSelf;}
		set{if(null != RecordItemTemplate) RecordItemTemplate.SetActive(value);}
	}
	public bool RecordItemTime_Active
	{
		get{return (null != RecordItemTime) && RecordItemTime.gameObject.activeSelf;}
		set{if(null != RecordItemTime) RecordItemTime.gameObject.SetActive(value);}
	}
	public bool RecordItemTime_enabled
	{
		get{return (null != RecordItemTime) && RecordItemTime.enabled;}
		set{if(null != RecordItemTime) RecordItemTime.enabled = value;}
	}
	public string RecordItemTime_Text
	{
		get{return (null != RecordItemTime) ? RecordItemTime.text : string.Empty;}
		set{if(null != RecordItemTime) RecordItemTime.text = value;}
	}
	/// <summary>
	/// Same pattern as the other labels: 0 when missing, otherwise it reads and writes the label's
	/// MsgId.
	/// </summary>
	public int RecordItemTime_MsgId
	{
		get{return (null != RecordItemTime) ? RecordItemTime.MsgId : 0;}
		set{if(null != RecordItemTime) RecordItemTime.MsgId = value;}
	}
}
