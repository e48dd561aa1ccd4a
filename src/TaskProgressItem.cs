/*
 * Binds UI parts exported under a root object to typed accessors for a task progress row: a
 * template GameObject and two labels, a title and a value. Init walks every UIProgramData
 * component beneath the root and fills a backing field wherever an export's VariableName equals
 * one of the stored name strings. A getter whose field is still unset fills it with
 * DefaultUIData's default object and keeps it. The remaining properties check for null and then
 * pass through to the GameObject or UILabel. Delete destroys the template unless it is that
 * default object.
 */
using UnityEngine;

public class TaskProgressItem
{
	#region 导出的变量 export veriable

	/// <summary>
	/// Compared with exact string equality against each export's VariableName in Init.
	/// </summary>
	private string mTaskProgressItemTemplate_Name = "TaskProgressItemTemplate";
	private GameObject _mTaskProgressItemTemplate ;
	public GameObject mTaskProgressItemTemplate
	{
		get
		{
			if(null == _mTaskProgressItemTemplate)
			{
				// When Init found no matching export, the default object is stored here. A later
				// Init that finds the export replaces it.
				_mTaskProgressItemTemplate = DefaultUIData.GetDefaultObject(  );
			}
			return _mTaskProgressItemTemplate;
		}
	}
	private string TaskProgressItemTitle_Name = "TaskProgressItemTitle";
	private UILabel _TaskProgressItemTitle ;
	public UILabel TaskProgressItemTitle
	{
		get
		{
			if(null == _TaskProgressItemTitle)
			{
				_TaskProgressItemTitle = DefaultUIData.GetDefaultObject<UILabel>(  );
			}
			return _TaskProgressItemTitle;
		}
	}
	private string TaskProgressItemValue_Name = "TaskProgressItemValue";
	private UILabel _TaskProgressItemValue ;
	public UILabel TaskProgressItemValue
	{
		get
		{
			if(null == _TaskProgressItemValue)
			{
				_TaskProgressItemValue = DefaultUIData.GetDefaultObject<UILabel>(  );
			}
			return _TaskProgressItemValue;
		}
	}

	#endregion


	#region Load unity Object

	public void Init( GameObject InRoot )
	{
		if ( null == InRoot )
		{
			return;
		}
		// The root is activated before the scan; the search below also includes inactive children
		// because of the true argument.
		InRoot.SetActive( true );

		UIProgramData[] Assets = InRoot.GetComponentsInChildren<UIProgramData>( true );
		if ( null == Assets || Assets.Length < 1 )
		{
			return;
		}
		for ( int i = 0; i < Assets.Length; i++ )
		{
			UIProgramData uiProgramData = Assets[ i ];
			if ( null != uiProgramData && null != uiProgramData.ExportData 
			     && uiProgramData.ExportData.Length > 0 )
			{
				for ( int no = 0; no < uiProgramData.ExportData.Length; no++ )
				{
					UIExportData exportData = uiProgramData.ExportData[ no ];
					if ( null == exportData ) { continue; }

					// Each match overwrites its field, so if two exports share a name, the last
					// one scanned wins.
					if ( mTaskProgressItemTemplate_Name == exportData.VariableName )
					{
						// The template takes the GameObject that holds the UIProgramData, not the
						// exported component.
						_mTaskProgressItemTemplate = uiProgramData.gameObject;
					}
					else if ( TaskProgressItemTitle_Name == exportData.VariableName )
					{
						// A component that is not a UILabel becomes null here, and the getter then
						// falls back to the default label.
						_TaskProgressItemTitle = exportData.UIComponent as UILabel;
					}
					else if ( TaskProgressItemValue_Name == exportData.VariableName )
					{
						_TaskProgressItemValue = exportData.UIComponent as UILabel;
					}
				}
			}
		}
	}

	#endregion


	#region UnLoad

	public void Delete(  )
	{
		if ( null != mTaskProgressItemTemplate )
		{
			// The shared default object is never destroyed. The field keeps the destroyed object,
			// but Unity's overloaded null comparison treats it as null, so the next getter call
			// refills it from DefaultUIData.
			if ( DefaultUIData.GetDefaultObject( ) != mTaskProgressItemTemplate )
			{
				GameObject.DestroyImmediate( mTaskProgressItemTemplate );
			}
		}
	}

	#endregion


	#region 设置和获取 setter and getter

	#region 设置和获取组件是否可用 mTaskProgressItemTemplate
	public bool mTaskProgressItemTemplate_Active
	{
		get
		{
			// activeSelf reports only this object's own flag, so it can be true while a parent is
			// inactive.
			return ( null != mTaskProgressItemTemplate && mTaskProgressItemTemplate.activeSelf );
		}
		set
		{
			if ( null != mTaskProgressItemTemplate )
			{
				mTaskProgressItemTemplate.SetActive( value );
			}
		}
	}
	#endregion
	#region 设置和获取组件是否可用 TaskProgressItemTitle
	public bool TaskProgressItemTitle_Active
	{
		get
		{
			return ( null != TaskProgressItemTitle && TaskProgressItemTitle.gameObject.activeSelf );
		}
		set
		{
			if ( null != TaskProgressItemTitle )
			{
				TaskProgressItemTitle.gameObject.SetActive( value );
			}
		}
	}
	/// <summary>
	/// Toggles only the label component, leaving its GameObject active, unlike
	/// TaskProgressItemTitle_Active.
	/// </summary>
	public bool TaskProgressItemTitle_enabled
	{
		get
		{
			return ( null != TaskProgressItemTitle && TaskProgressItemTitle.enabled );
		}
		set
		{
			if ( null != TaskProgressItemTitle )
			{
				TaskProgressItemTitle.enabled = value;
			}
		}
	}
	#endregion
	#region 设置和获取文本 TaskProgressItemTitle
	public string TaskProgressItemTitle_Text
	{
		get
		{
			// With no label, reads give an empty string and writes are dropped.
			if ( null != TaskProgressItemTitle ) { return TaskProgressItemTitle.text; } return string.Empty;
		}
		set
		{
			if ( null != TaskProgressItemTitle ) { TaskProgressItemTitle.text = value; }
		}
	}
	public int TaskProgressItemTitle_MsgId
	{
		get
		{
			// Reads 0 when no label is available.
			if ( null != TaskProgressItemTitle ) { return TaskProgressItemTitle.MsgId; } return 0;
		}
		set
		{
			if ( null != TaskProgressItemTitle ) { TaskProgressItemTitle.MsgId = value; }
		}
	}
	#endregion
	#region 设置和获取组件是否可用 TaskProgressItemValue
	public bool TaskProgressItemValue_Active
	{
		get
		{
			return ( null != TaskProgressItemValue && TaskProgressItemValue.gameObject.activeSelf );
		}
		set
		{
			if ( null != TaskProgressItemValue )
			{
				TaskProgressItemValue.gameObject.SetActive( value );
			}
		}
	}
	/// <summary>
	/// Same pattern as the title: this switches the label component, while
	/// TaskProgressItemValue_Active switches its GameObject.
	/// </summary>
	public bool TaskProgressItemValue_enabled
	{
		get
		{
			return ( null != TaskProgressItemValue && TaskProgressItemValue.enabled );
		}
		set
		{
			if ( null != TaskProgressItemValue )
			{
				TaskProgressItemValue.enabled = value;
			}
		}
	}
	#endregion
	#region 设置和获取文本 TaskProgressItemValue
	public string TaskProgressItemValue_Text
	{
		get
		{
			if ( null != TaskProgressItemValue ) { return TaskProgressItemValue.text; } return string.Empty;
		}
		set
		{
			if ( null != TaskProgressItemValue ) { TaskProgressItemValue.text = value; }
		}
	}
	public int TaskProgressItemValue_MsgId
	{
		get
		{
			// Reads 0 when no label is available; writes are dropped.
			if ( null != TaskProgressItemValue ) { return TaskProgressItemValue.MsgId; } return 0;
		}
		set
		{
			if ( null != TaskProgressItemValue ) { TaskProgressItemValue.MsgId = value; }
		}
	}
	#endregion

	#endregion
}
