/*
 * Finds the object exported under the name "webPanel" beneath a root and exposes its active state.
 * Init scans every UIProgramData below the root, including inactive ones, and keeps the GameObject
 * of the component whose export entry matches that name. If no entry matches, the getter falls
 * back to DefaultUIData's default object, so callers get that object and not null.
 */
using UnityEngine;

public class PcUserUIData
{
	public GameObject ObjectRoot;
	
	private GameObject _webPanel;
	private string webPanel_Name = "webPanel";
	public GameObject webPanel
	{
		get
		{
			if(null == _webPanel )
				_webPanel = DefaultUIData.GetDefaultObject();
			
			return _webPanel;
		}
	}
	
	public void Init (GameObject InRoot)
	{	
		ObjectRoot = InRoot;
		
		if(null == InRoot)
			return;
		InRoot.SetActive(true);
		
		// Passing true includes inactive children, so panels that start hidden are still found.
		UIProgramData[] programdatas = InRoot.GetComponentsInChildren<UIProgramData>(true);
		if(null == programdatas || programdatas.Length < 1)
			return;
		for(int i=0; i<programdatas.Length; i++)
		{
			UIProgramData programdata = programdatas[i];
			
			if(null == programdata.ExportData || programdata.ExportData.Length <= 0)
				continue;
			
			for(int ie=0; ie<programdata.ExportData.Length; ie++)
			{
				UIExportData E = programdata.ExportData[ie];
				if(null == E)
					continue;
				
				// If several entries match, the last one scanned wins.
				if(webPanel_Name == E.VariableName)
					_webPanel = programdata.gameObject;
			}
		}
	}
		
		public bool webPanel_Active
		{
			get
			{
				if(null != webPanel)
				{
					return webPanel.activeSelf;
				}
				return false;
			}
			set
			{
				if(null != webPanel)
				{
					webPanel.SetActive(value);
				}
			}
		}
	
}
