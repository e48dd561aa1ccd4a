/*
 * Finds a UI item's exported widgets under a root object and keeps them in typed fields, then
 * offers null-guarded properties to show, enable or set text on them. Init matches each export's
 * VariableName against the fixed name strings. Until Init has bound a widget, its properties read
 * false or empty and their setters do nothing. IconDisplay receives the bound icon at the end of
 * Init and is torn down in Delete, which also destroys the object bound as awardItemCopy.
 */
using UnityEngine;

public class BonusAwardItem_UIData
{
    /// <summary>
    /// Should be assigned before Init or Delete; both skip it when it is null.
    /// </summary>
    public BaseIconDisplay IconDisplay;

	/// <summary>
	/// The count and name labels are exported under different names, so Init binds each to its
	/// own field.
	/// </summary>
	private string awardCount_Name = "Label";
	public UILabel awardCount;
	private string awardIcon_Name = "Image";
	public UIFilledTexture awardIcon;
	private string awardItemCopy_Name = "Root";
	public GameObject awardItemCopy;
	private string awardName_Name = "awardName";
	public UILabel awardName;
	private string bonusTag_Name = "Sprite";
	public GameObject bonusTag;
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public void Init(GameObject InRoot)
    {
        UIProgramData[] tempDataArray = null;
        // A null root returns before any binding, so the fields and IconDisplay stay as they were.
        if (null == InRoot)
            return;
        // The root is activated first because GetComponentsInChildren with no argument skips
        // inactive objects. This lets an inactive root be scanned, but children that are
        // themselves inactive are still skipped.
        InRoot.SetActive(true);
        tempDataArray = InRoot.GetComponentsInChildren<UIProgramData>();
        // Returning here when nothing is found also skips IconDisplay.Init.
        if (tempDataArray == null || tempDataArray.Length < 1)
            return;
        for (int i = 0; i < tempDataArray.Length; i++)
        {
            UIProgramData tempData = tempDataArray[i];
            // Components with a null or empty ExportData array contribute nothing.
            if (tempData.ExportData != null && tempData.ExportData.Length > 0)
            {
                for (int j = 0; j < tempData.ExportData.Length; j++)
                {
                    UIExportData exportData = tempData.ExportData[j];
                    if (exportData == null)
                        continue;
                    // Each export binds at most one field. If two exports share a name, the later
                    // one in scan order overwrites the earlier. An `as` cast that fails stores
                    // null, even over a value bound earlier.
                    if (awardCount_Name == exportData.VariableName)
                        awardCount = exportData.UIComponent as UILabel;
                    else if (awardIcon_Name == exportData.VariableName)
                        awardIcon = exportData.UIComponent as UIFilledTexture;
                    else if (awardItemCopy_Name == exportData.VariableName)
                        awardItemCopy = tempData.gameObject;
                    else if (awardName_Name == exportData.VariableName)
                        awardName = exportData.UIComponent as UILabel;
                    else if (bonusTag_Name == exportData.VariableName)
                        bonusTag = tempData.gameObject;
                } // for (int j = 0; j < tempData.ExportData.Length; j++)
            } // if(tempData.ExportData != null && tempData.ExportData.Length > 0)
        } // for (int i = 0; i < tempDataArray.Length; i++)
        // awardIcon may still be null here if no export matched its name.
        if (null != IconDisplay)
            IconDisplay.Init(awardIcon);
    }
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public void Delete()
    {
        // IconDisplay is torn down before the item object is destroyed.
        if (null != IconDisplay)
            IconDisplay.Delete();
        if (null != awardItemCopy)
        {
            // DestroyImmediate removes the object at once rather than at the end of the frame. The
            // field is not cleared, but Unity's null comparison reports a destroyed object as
            // null, so a second Delete skips this.
            GameObject.DestroyImmediate(awardItemCopy);
        }
    }

    
    /// <summary>
    /// activeSelf reports only this object's own flag, so it can be true while a parent is
    /// inactive. The setter toggles the label's whole GameObject.
    /// </summary>
    public bool awardCount_Active
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get { return null != awardCount && awardCount.gameObject.activeSelf; }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set
        {
            if (null != awardCount)
                awardCount.gameObject.SetActive(value);
        }
    }
    /// <summary>
    /// Unlike awardCount_Active, this toggles only the label component and leaves its GameObject
    /// active.
    /// </summary>
    public bool awardCount_enabled
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get { return null != awardCount && awardCount.enabled; }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set
        {
            if (null != awardCount)
                awardCount.enabled = value;
        }
    }
    /// <summary>
    /// An unbound label reads as string.Empty, which looks the same as a bound label with empty
    /// text.
    /// </summary>
    public string awardCount_Text
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get { return null != awardCount ? awardCount.text : string.Empty; }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set
        {
            if (null != awardCount)
                awardCount.text = value;
        }
    }
    
    /// <summary>
    /// Shows or hides the icon's GameObject, guarded the same way as the label properties.
    /// </summary>
    public bool awardIcon_Active
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get { return null != awardIcon && awardIcon.gameObject.activeSelf; }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set
        {
            if (null != awardIcon)
                awardIcon.gameObject.SetActive(value);
        }
    }
    /// <summary>
    /// Toggles only the UIFilledTexture component, not its GameObject.
    /// </summary>
    public bool awardIcon_enabled
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get { return null != awardIcon && awardIcon.enabled; }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set
        {
            if (null != awardIcon)
                awardIcon.enabled = value;
        }
    }
    
    /// <summary>
    /// Toggles the same object that Delete destroys; after Delete the getter returns false.
    /// </summary>
    public bool awardItemCopy_Active
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get { return null != awardItemCopy && awardItemCopy.activeSelf; }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set
        {
            if (null != awardItemCopy)
                awardItemCopy.SetActive(value);
        }
    }
    
    /// <summary>
    /// Same pattern as awardCount_Active, applied to the name label.
    /// </summary>
    public bool awardName_Active
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get { return null != awardName && awardName.gameObject.activeSelf; }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set
        {
            if (null != awardName)
                awardName.gameObject.SetActive(value);
        }
    }
    public bool awardName_enabled
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get { return null != awardName && awardName.enabled; }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set
        {
            if (null != awardName)
                awardName.enabled = value;
        }
    }
    /// <summary>
    /// Reads string.Empty when the name label was not bound by Init.
    /// </summary>
    public string awardName_Text
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get { return null != awardName ? awardName.text : string.Empty; }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set
        {
            if (null != awardName)
                awardName.text = value;
        }
    }
    
    /// <summary>
    /// Toggles the GameObject that holds the bonus tag's UIProgramData, so any children under it
    /// are shown or hidden with it.
    /// </summary>
    public bool bonusTag_Active
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get { return null != bonusTag && bonusTag.activeSelf; }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set
        {
            if (null != bonusTag)
                bonusTag.SetActive(value);
        }
    }
}
