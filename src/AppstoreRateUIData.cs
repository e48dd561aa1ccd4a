/*
 * Binds named widgets inside a UI hierarchy to typed references and wraps them in null-guarded
 * properties. Init takes the hierarchy root, activates it, and scans every UIProgramData below it,
 * including inactive ones. It matches each export's VariableName against fixed names to fill in
 * the info label and the refuse button. When a reference is still null at the time it is read, its
 * getter fetches a fallback from DefaultUIData and caches it.
 */
using System;
using UnityEngine;
using System.Runtime.CompilerServices;
using Object = UnityEngine.Object;


public class AppstoreRateUIData
{
    public GameObject ObjectRoot;
    /// <summary>
    /// Must equal an export's VariableName exactly (ordinal, case-sensitive string equality) for
    /// Init to bind the info label.
    /// </summary>
    private string InfoLabel_Name = "Label";
    private UILabel _InfoLabel;

    /// <summary>
    /// When Init bound nothing, this falls back to DefaultUIData's default UILabel and caches it in
    /// _InfoLabel. If it is read before Init, that fallback stays unless Init later finds a match
    /// and overwrites it.
    /// </summary>
    public UILabel InfoLabel
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _InfoLabel)
            {
                _InfoLabel = DefaultUIData.GetDefaultObject<UILabel>();
            }
            return _InfoLabel;
        }
    }
    /// <summary>
    /// A match on this name binds the owning UIProgramData's GameObject, not the export's
    /// UIComponent as the label does.
    /// </summary>
    private string RefuseBtn_Name = "Deny_Btn";
    private GameObject _RefuseBtn;

    public GameObject RefuseBtn
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _RefuseBtn)
            {
                _RefuseBtn = DefaultUIData.GetDefaultObject();
            }
            return _RefuseBtn;
        }
    }


    /// <summary>
    /// ObjectRoot is stored even when InRoot is null. Init then returns early and leaves both
    /// cached references as they were.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void Init(GameObject InRoot)
    {
        ObjectRoot = InRoot;
        if (null == InRoot)
        {
            return;
        }
        InRoot.SetActive(true);

        // Passing true includes components on inactive children, so widgets that start hidden are
        // still found.
        UIProgramData[] AllProgramData = InRoot.GetComponentsInChildren<UIProgramData>(true);
        if (null == AllProgramData || AllProgramData.Length < 1)
        {
            return;
        }

        for (int i = 0; i < AllProgramData.Length; ++i)
        {
            UIProgramData tmpProgramData = AllProgramData[i];
            if (null == tmpProgramData.ExportData || tmpProgramData.ExportData.Length <= 0)
            {
                continue;
            }

            for (int j = 0; j < tmpProgramData.ExportData.Length; ++j)
            {
                UIExportData tmpExportData = tmpProgramData.ExportData[j];
                if (null == tmpExportData)
                {
                    continue;
                }

                // When several exports share a name, the last one scanned wins, because each match
                // overwrites the field.
                if (InfoLabel_Name == tmpExportData.VariableName)
                {
                    // The as-cast gives null if the matched component is not a UILabel. The
                    // InfoLabel getter then replaces that null with the default on its next read.
                    _InfoLabel = tmpExportData.UIComponent as UILabel;
                }
                else if (RefuseBtn_Name == tmpExportData.VariableName)
                {
                    _RefuseBtn = tmpProgramData.gameObject;
                }
            }
        }
    }

	
	/// <summary>
	/// All label wrappers read through the InfoLabel property rather than the field, so the first
	/// access through any of them can trigger the default fallback.
	/// </summary>
	public bool InfoLabel_Active 
	{
		[MethodImpl (MethodImplOptions.NoInlining)]
		get
        {
            return null != InfoLabel && InfoLabel.gameObject.activeSelf;
        }
		[MethodImpl (MethodImplOptions.NoInlining)]
		  set
        {
			if (null != InfoLabel)
			{
				InfoLabel.gameObject.SetActive(value);
            }
        }
	}
	
	public bool InfoLabel_enabled 
	{
		[MethodImpl (MethodImplOptions.NoInlining)]
		get
        {
            return null != InfoLabel && InfoLabel.enabled;
        }
		[MethodImpl (MethodImplOptions.NoInlining)]
		  set
        {
			if (null != InfoLabel)
			{
				InfoLabel.enabled = value;
            }
        }
	}

	
	public string InfoLabel_Text 
	{
		[MethodImpl (MethodImplOptions.NoInlining)]
		get
        {
            if (null != InfoLabel)
            {
                return InfoLabel.text;
            }
            return String.Empty;
        }
		[MethodImpl (MethodImplOptions.NoInlining)]
		  set
        {
			if (null != InfoLabel)
			{
				InfoLabel.text = value;
            }
        }
	}
	
	public int InfoLabel_MsgId 
	{
		[MethodImpl (MethodImplOptions.NoInlining)]
		get
        {
            if (null != InfoLabel)
            {
                return InfoLabel.MsgId;
            }
            return 0;
        }
		[MethodImpl (MethodImplOptions.NoInlining)]
		  set
        {
			if (null != InfoLabel)
			{
				InfoLabel.MsgId = value;
            }
        }
	}


    public bool RefuseBtn_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            // RefuseBtn is a GameObject, so Unity's overloaded equality also treats a destroyed
            // button as null here, and its getter would fetch the default instead.
            return null != RefuseBtn && RefuseBtn.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != RefuseBtn)
            {
                RefuseBtn.SetActive(value);
            }
        }
    }
}
