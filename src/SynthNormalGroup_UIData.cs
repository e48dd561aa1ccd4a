/*
 * Binds the named controls of one UI instance to typed fields and wraps them in guarded
 * properties. Init walks every UIProgramData under a root and matches each export entry's
 * VariableName against fixed name strings. It stores either the exported component or the
 * GameObject that holds the UIProgramData. The lazy getters replace any control that was not bound
 * with a placeholder from DefaultUIData. The Attribute region forwards active state, enabled flag,
 * text, MsgId and grid layout through those getters, and Delete destroys the bound copy object
 * unless it is the placeholder.
 */
using UnityEngine;
using System.Runtime.CompilerServices;




/// <summary>
/// Each control is kept as a name string that Init compares with VariableName, a private backing
/// field, and a public getter that never hands back the raw null from that field.
/// </summary>
public class SynthNormalGroup_UIData{
	
    // limitCondInfo_synthNormalGroup
    private string limitCondInfo_synthNormalGroup_Name = "limitCondInfo_synthNormalGroup";
    /// <summary>
    /// Stays null until Init or the getter fills it. Init can also store null here, because the
    /// `as` cast yields null when the exported component is not a UILabel.
    /// </summary>
    private UILabel _limitCondInfo_synthNormalGroup;
    public UILabel limitCondInfo_synthNormalGroup
    {
		[MethodImpl(MethodImplOptions.NoInlining)]
        get
        {		
			// The placeholder is cached in the backing field, so later calls return that same
			// object. A getter called before Init caches the placeholder, and Init replaces it
			// only if a matching entry is found.
			if( null == _limitCondInfo_synthNormalGroup ) { _limitCondInfo_synthNormalGroup = DefaultUIData.GetDefaultObject<UILabel>(); }	
            return _limitCondInfo_synthNormalGroup;
        }
    }
	
    // listGrid_synthNormalGroup
    private string listGrid_synthNormalGroup_Name = "listGrid_synthNormalGroup";
    private UIGrid _listGrid_synthNormalGroup;
    public UIGrid listGrid_synthNormalGroup
    {
		[MethodImpl(MethodImplOptions.NoInlining)]
        get
        {		
			if( null == _listGrid_synthNormalGroup ) { _listGrid_synthNormalGroup = DefaultUIData.GetDefaultObject<UIGrid>(); }	
            return _listGrid_synthNormalGroup;
        }
    }
	
    // nameLabel_synthNormalGroup
    private string nameLabel_synthNormalGroup_Name = "nameLabel_synthNormalGroup";
    private UILabel _nameLabel_synthNormalGroup;
    public UILabel nameLabel_synthNormalGroup
    {
		[MethodImpl(MethodImplOptions.NoInlining)]
        get
        {		
			if( null == _nameLabel_synthNormalGroup ) { _nameLabel_synthNormalGroup = DefaultUIData.GetDefaultObject<UILabel>(); }	
            return _nameLabel_synthNormalGroup;
        }
    }
	
    // newTag_synthNormalGroup
    private string newTag_synthNormalGroup_Name = "newTag_synthNormalGroup";
    private GameObject _newTag_synthNormalGroup;
    public GameObject newTag_synthNormalGroup
    {
		[MethodImpl(MethodImplOptions.NoInlining)]
        get
        {		
			// The non-generic GetDefaultObject is used here because this control is a bare
			// GameObject rather than a component.
			if( null == _newTag_synthNormalGroup ) { _newTag_synthNormalGroup = DefaultUIData.GetDefaultObject(); }	
            return _newTag_synthNormalGroup;
        }
    }
	
    // synthNormalGroupCopy
    private string synthNormalGroupCopy_Name = "synthNormalGroupCopy";
    private GameObject _synthNormalGroupCopy;
    public GameObject synthNormalGroupCopy
    {
		[MethodImpl(MethodImplOptions.NoInlining)]
        get
        {		
			// When no copy is bound, this caches the placeholder. Delete relies on recognising
			// that placeholder so it does not destroy it.
			if( null == _synthNormalGroupCopy ) { _synthNormalGroupCopy = DefaultUIData.GetDefaultObject(); }	
            return _synthNormalGroupCopy;
        }
    }
	
	/// <summary>
    /// 根据预设设置所有UI控件数值
    /// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
    public void Init(GameObject InRoot)
    {
        // With no root, nothing is bound, and every getter later falls back to the placeholder.
        if (null == InRoot)
            return;
        // The root is left active even when the scan below finds nothing to bind.
        InRoot.SetActive(true);

        // Passing true makes the search include inactive children, so hidden controls are still
        // bound.
        UIProgramData[] dataAry = InRoot.GetComponentsInChildren<UIProgramData>(true);
        if (dataAry == null || dataAry.Length < 1)
            return;

        //遍历所有组件
        foreach (UIProgramData data in dataAry)
        {
            // Holders with no export entries are skipped without touching any field.
            if (null == data || null == data.ExportData || data.ExportData.Length <= 0)
                continue;
            
            // One holder can export several variables, so each entry is checked against all five
            // names.
            foreach (UIExportData exportData in data.ExportData)
            {
                if (null == exportData)
                    continue;
                
                // limitCondInfo_synthNormalGroup
                if (this.limitCondInfo_synthNormalGroup_Name == exportData.VariableName)
                {
                    // If several entries share this name, the last one visited overwrites the
                    // earlier ones.
                    this._limitCondInfo_synthNormalGroup = exportData.UIComponent as UILabel;
                    // The continue stops one entry from being tested against the remaining names
                    // after it has matched.
                    continue;
                }
                
                // listGrid_synthNormalGroup
                if (this.listGrid_synthNormalGroup_Name == exportData.VariableName)
                {
                    this._listGrid_synthNormalGroup = exportData.UIComponent as UIGrid;
                    continue;
                }
                
                // nameLabel_synthNormalGroup
                if (this.nameLabel_synthNormalGroup_Name == exportData.VariableName)
                {
                    this._nameLabel_synthNormalGroup = exportData.UIComponent as UILabel;
                    continue;
                }
                
                // newTag_synthNormalGroup
                if (this.newTag_synthNormalGroup_Name == exportData.VariableName)
                {
                    // This binds the holder's own GameObject, not exportData.UIComponent. The
                    // exported component's type therefore does not matter for this control.
                    this._newTag_synthNormalGroup = data.gameObject;
                    continue;
                }
                
                // synthNormalGroupCopy
                if (this.synthNormalGroupCopy_Name == exportData.VariableName)
                {
                    // The copy is likewise the GameObject carrying the UIProgramData. This is the
                    // object Delete may destroy.
                    this._synthNormalGroupCopy = data.gameObject;
                    continue;
                }
                
            } // End foreach
        } // End foreach

	} // End void
	
	
    /// <summary>
    /// 删之前调用
    /// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
    public void Delete()
    {
        // This goes through the getter, so an unbound copy shows up as the cached placeholder. The
        // comparison below then rules it out.
        if (null != synthNormalGroupCopy)
        {
            // Skipping the placeholder keeps the object that DefaultUIData hands out from being
            // destroyed. For example, if Init found no copy, the getter returns the placeholder
            // and nothing is destroyed.
            if (DefaultUIData.GetDefaultObject() != synthNormalGroupCopy)
            {
                // DestroyImmediate removes the object at once instead of at the end of the frame.
                // The backing field still holds the reference, and Unity's equality treats it as
                // null afterwards.
                GameObject.DestroyImmediate(synthNormalGroupCopy);
            }
        }
    }
	
	
	
	
	
	#region Attribute
	// limitCondInfo_synthNormalGroup
	public bool limitCondInfo_synthNormalGroup_Active
	{
        // activeSelf reports the label's own GameObject flag, not whether its parents are active.
        // So it can read true while the label is still hidden by an inactive parent.
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        { 
            // Because the getter substitutes a placeholder, the false fallback applies only if
            // DefaultUIData also returns null. Otherwise an unbound label reports the
            // placeholder's state.
            if( this.limitCondInfo_synthNormalGroup != null )
                return this.limitCondInfo_synthNormalGroup.gameObject.activeSelf;
            
            return false;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            // Writes to an unbound control go to the shared placeholder, so other unbound users
            // can see them.
            if( this.limitCondInfo_synthNormalGroup != null )
                this.limitCondInfo_synthNormalGroup.gameObject.SetActive (value);
        }
	}
	
	// limitCondInfo_synthNormalGroup
	public bool limitCondInfo_synthNormalGroup_enabled
	{
        // enabled toggles only the UILabel component, while its GameObject keeps its active flag.
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        { 
            if( this.limitCondInfo_synthNormalGroup != null )
                return this.limitCondInfo_synthNormalGroup.enabled;
            
            return false;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if( this.limitCondInfo_synthNormalGroup != null )
                this.limitCondInfo_synthNormalGroup.enabled = value;
        }
	}
	
	// limitCondInfo_synthNormalGroup
	public string limitCondInfo_synthNormalGroup_Text
	{
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        { 
            // An empty string is returned only when no label object is available at all.
            if( this.limitCondInfo_synthNormalGroup != null )
                return this.limitCondInfo_synthNormalGroup.text;
            
            return string.Empty;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if( this.limitCondInfo_synthNormalGroup != null )
                this.limitCondInfo_synthNormalGroup.text = value;
        }
	}
	
	// limitCondInfo_synthNormalGroup
	public int limitCondInfo_synthNormalGroup_MsgId
	{
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        { 
            // MsgId is read straight from the label. The value 0 comes back only when no label
            // object exists.
            if( this.limitCondInfo_synthNormalGroup != null )
                return this.limitCondInfo_synthNormalGroup.MsgId;
            
            return 0;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if( this.limitCondInfo_synthNormalGroup != null )
                this.limitCondInfo_synthNormalGroup.MsgId = value;
        }
	}
	
	// listGrid_synthNormalGroup
	public bool listGrid_synthNormalGroup_Active
	{
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        { 
            // Reads the grid's GameObject flag in the same way as the label's Active property.
            if( this.listGrid_synthNormalGroup != null )
                return this.listGrid_synthNormalGroup.gameObject.activeSelf;
            
            return false;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if( this.listGrid_synthNormalGroup != null )
                this.listGrid_synthNormalGroup.gameObject.SetActive (value);
        }
	}
	
	// listGrid_synthNormalGroup
	public bool listGrid_synthNormalGroup_enabled
	{
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        { 
            // This toggles the UIGrid component itself, not the objects it arranges.
            if( this.listGrid_synthNormalGroup != null )
                return this.listGrid_synthNormalGroup.enabled;
            
            return false;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if( this.listGrid_synthNormalGroup != null )
                this.listGrid_synthNormalGroup.enabled = value;
        }
	}
	
	// listGrid_synthNormalGroup
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void listGrid_synthNormalGroup_Reposition ()
	{
        // Calls NGUI's Reposition so the grid lays out its children again, for example after
        // entries are added or activated.
        if( this.listGrid_synthNormalGroup != null )
            this.listGrid_synthNormalGroup.Reposition ();
        
	}
	// nameLabel_synthNormalGroup
	public bool nameLabel_synthNormalGroup_Active
	{
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        { 
            // Like the other Active getters, this reads the placeholder's flag when the name label
            // was never bound.
            if( this.nameLabel_synthNormalGroup != null )
                return this.nameLabel_synthNormalGroup.gameObject.activeSelf;
            
            return false;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if( this.nameLabel_synthNormalGroup != null )
                this.nameLabel_synthNormalGroup.gameObject.SetActive (value);
        }
	}
	
	// nameLabel_synthNormalGroup
	public bool nameLabel_synthNormalGroup_enabled
	{
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        { 
            if( this.nameLabel_synthNormalGroup != null )
                return this.nameLabel_synthNormalGroup.enabled;
            
            return false;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if( this.nameLabel_synthNormalGroup != null )
                this.nameLabel_synthNormalGroup.enabled = value;
        }
	}
	
	// nameLabel_synthNormalGroup
	public string nameLabel_synthNormalGroup_Text
	{
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        { 
            if( this.nameLabel_synthNormalGroup != null )
                return this.nameLabel_synthNormalGroup.text;
            
            return string.Empty;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            // Assigning text on an unbound label changes the placeholder's text instead.
            if( this.nameLabel_synthNormalGroup != null )
                this.nameLabel_synthNormalGroup.text = value;
        }
	}
	
	// nameLabel_synthNormalGroup
	public int nameLabel_synthNormalGroup_MsgId
	{
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        { 
            if( this.nameLabel_synthNormalGroup != null )
                return this.nameLabel_synthNormalGroup.MsgId;
            
            return 0;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if( this.nameLabel_synthNormalGroup != null )
                this.nameLabel_synthNormalGroup.MsgId = value;
        }
	}
	
	// newTag_synthNormalGroup
	public bool newTag_synthNormalGroup_Active
	{
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        { 
            // newTag is stored as a GameObject, so activeSelf is read from it directly rather than
            // through a component's gameObject.
            if( this.newTag_synthNormalGroup != null )
                return this.newTag_synthNormalGroup.activeSelf;
            
            return false;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if( this.newTag_synthNormalGroup != null )
                this.newTag_synthNormalGroup.SetActive (value);
        }
	}
	
	// synthNormalGroupCopy
	public bool synthNormalGroupCopy_Active
	{
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        { 
            // The copy is the holder object that Init bound. Toggling it shows or hides that
            // object and everything under it.
            if( this.synthNormalGroupCopy != null )
                return this.synthNormalGroupCopy.activeSelf;
            
            return false;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            // After Delete, the destroyed copy compares equal to null, so setting this does
            // nothing.
            if( this.synthNormalGroupCopy != null )
                this.synthNormalGroupCopy.SetActive (value);
        }
	}
	
	#endregion
}
