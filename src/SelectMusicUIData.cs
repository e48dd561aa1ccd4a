/*
 * Binds the named parts of a music-selection screen to typed fields and wraps each part in
 * accessors that tolerate a missing part. Init(root) scans every UIProgramData under the root,
 * including inactive ones, and compares each export's VariableName with the per-element name
 * strings. A match stores either the exporting child's GameObject or the exported component in a
 * private backing field. Each element property returns that field, or asks DefaultUIData for a
 * fallback and caches it when the field is still null. The flag, text, sprite, fill and texture
 * wrappers all read and write through those properties, so Init has to run first or every wrapper
 * works on fallbacks.
 */
using UnityEngine;
/// <summary>
/// UI自动生成器代码生成文件(类名_h)
/// </summary>
public class SelectMusicUIData
{
    #region Unity界面组件的名称定义

    //界面根节点
    public GameObject ObjectRoot;

    /// <summary>
    /// Each *_Name string is the key Init compares against UIExportData.VariableName with C# string
    /// equality, which is ordinal and case-sensitive. If one of these strings and the exported
    /// VariableName in the prefab differ in any character, the matching field is never bound and
    /// its property only ever yields the fallback.
    /// </summary>
    string MainDifficultGroup_Name = "MainDifficultGroup";
    
    /// <summary>
    /// Holds the GameObject of the child whose UIProgramData exported this name. GameObject entries
    /// never use the export's UIComponent. The field stays null until Init finds a match or the
    /// getter caches a fallback.
    /// </summary>
    private GameObject _MainDifficultGroup;

    /// <summary>
    /// Every element property works the same way: it returns the field Init bound, and only when
    /// that field compares equal to null does it go to DefaultUIData.
    /// </summary>
    public GameObject MainDifficultGroup
    { 
        get 
        {
            // Unity's overloaded == also treats a destroyed object as null, so a bound part that
            // was destroyed is replaced by the fallback on the next read. If GetDefaultObject also
            // yields null, the field stays null and every later read calls it again.
            if(_MainDifficultGroup == null)
            {
                _MainDifficultGroup = DefaultUIData.GetDefaultObject();
            }   
    
            return _MainDifficultGroup; 
        }                 
    }

    /// <summary>
    /// activeSelf is the object's own flag and ignores its parents. It can read true while an
    /// inactive ancestor keeps the part hidden. A missing part reads as false.
    /// </summary>
    public bool MainDifficultGroup_Active {
        get {
            return null != MainDifficultGroup && MainDifficultGroup.activeSelf;
        }
        set {
            // The null check only matters when both the bound field and the fallback are null. In
            // that case the write is dropped silently and a later read still returns false.
            if(null != MainDifficultGroup) {
                MainDifficultGroup.SetActive(value);
            }
        }
    }
    
	string MainDifficultProgress_Name = "MainDifficultProgress";
    
    /// <summary>
    /// Init fills this with an as-cast of the exported component. An export whose UIComponent is
    /// not a UIFilledSprite leaves this null, and the getter then serves the fallback.
    /// </summary>
    private UIFilledSprite _MainDifficultProgress;

    public UIFilledSprite MainDifficultProgress
    { 
        get 
        {
            if(_MainDifficultProgress == null)
            {
                // The generic overload is asked for the same component type as the field, so the
                // cached fallback fits the declared property type.
                _MainDifficultProgress = DefaultUIData.GetDefaultObject<UIFilledSprite>();
            }   
    
            return _MainDifficultProgress; 
        }                 
    }

    /// <summary>
    /// For component parts the active flag belongs to the component's GameObject. Toggling it shows
    /// or hides everything on that object, not only this sprite.
    /// </summary>
    public bool MainDifficultProgress_Active {
        get {
            return null != MainDifficultProgress && MainDifficultProgress.gameObject.activeSelf;
        }
        set {
            if(null != MainDifficultProgress) {
                MainDifficultProgress.gameObject.SetActive(value);
            }
        }
    }

    /// <summary>
    /// enabled switches only this one component. Its GameObject and any sibling components keep
    /// their state, unlike MainDifficultProgress_Active.
    /// </summary>
    public bool MainDifficultProgress_enabled {
        get {
            return null != MainDifficultProgress && MainDifficultProgress.enabled;
        }
        set {
            if(null != MainDifficultProgress) {
                MainDifficultProgress.enabled = value;
            }
        }
    }

    public string MainDifficultProgress_spriteName {
        get {
            if(null != MainDifficultProgress) {
                return MainDifficultProgress.spriteName;
            }
            // A missing sprite reads as an empty string, so an empty result does not tell an
            // unbound part apart from a sprite whose name is empty.
            return string.Empty;
        }
        set {
            if(null != MainDifficultProgress) {
                MainDifficultProgress.spriteName = value;
            }
        }
    }
    
    /// <summary>
    /// Worked case: with no sprite available, MainDifficultProgress_fillAmount += 0.25f reads 0,
    /// computes 0.25 and then drops the write. The value read afterwards is still 0.
    /// </summary>
    public float MainDifficultProgress_fillAmount {
        get {
            if(null != MainDifficultProgress) {
                return MainDifficultProgress.fillAmount;
            }
            // 0 is also a legitimate fill value, so a read of 0 does not prove a sprite exists.
            return 0;
        }
        set {
            if(null != MainDifficultProgress) {
                MainDifficultProgress.fillAmount = value;
            }
        }
    }
    
	string MainDifficultTitle_Name = "MainDifficultTitle";
    
    /// <summary>
    /// Bound from the exported component as a UILabel. Any other component type stores null.
    /// </summary>
    private UILabel _MainDifficultTitle;

    public UILabel MainDifficultTitle
    { 
        get 
        {
            if(_MainDifficultTitle == null)
            {
                _MainDifficultTitle = DefaultUIData.GetDefaultObject<UILabel>();
            }   
    
            return _MainDifficultTitle; 
        }                 
    }

    public bool MainDifficultTitle_Active {
        get {
            return null != MainDifficultTitle && MainDifficultTitle.gameObject.activeSelf;
        }
        set {
            if(null != MainDifficultTitle) {
                MainDifficultTitle.gameObject.SetActive(value);
            }
        }
    }

    /// <summary>
    /// Turning the label component off hides it without deactivating its GameObject. Text and MsgId
    /// still accept writes while it is disabled, because they only check for null.
    /// </summary>
    public bool MainDifficultTitle_enabled {
        get {
            return null != MainDifficultTitle && MainDifficultTitle.enabled;
        }
        set {
            if(null != MainDifficultTitle) {
                MainDifficultTitle.enabled = value;
            }
        }
    }

    /// <summary>
    /// Reads the label's current text. A missing label reads as an empty string and writes go
    /// nowhere, so a set followed by a get can return a different value.
    /// </summary>
    public string MainDifficultTitle_Text {
        get {
            if(null != MainDifficultTitle) {
                return MainDifficultTitle.text;
            }
            return string.Empty;
        }
        set {
            if(null != MainDifficultTitle) {
                MainDifficultTitle.text = value;
            }
        }
    }
    
    /// <summary>
    /// The value is passed straight to UILabel.MsgId. A missing label reports 0, so a 0 read cannot
    /// tell an unset id apart from an absent label.
    /// </summary>
    public int MainDifficultTitle_MsgId {
        get {
            if(null != MainDifficultTitle) {
                return MainDifficultTitle.MsgId;
            }
            return 0;
        }
        set {
            if(null != MainDifficultTitle) {
                MainDifficultTitle.MsgId = value;
            }
        }
    }
    
	/// <summary>
	/// Name key for a GameObject entry. Init stores the exporting child's GameObject for it.
	/// </summary>
	string MainRandomGroup_Name = "MainRandomGroup";
    
    private GameObject _MainRandomGroup;

    /// <summary>
    /// Same lazy pattern as MainDifficultGroup, using the non-generic GetDefaultObject because the
    /// element is a bare GameObject.
    /// </summary>
    public GameObject MainRandomGroup
    { 
        get 
        {
            if(_MainRandomGroup == null)
            {
                _MainRandomGroup = DefaultUIData.GetDefaultObject();
            }   
    
            return _MainRandomGroup; 
        }                 
    }

    /// <summary>
    /// A missing group reads as inactive, and setting it on a missing group has no effect.
    /// </summary>
    public bool MainRandomGroup_Active {
        get {
            return null != MainRandomGroup && MainRandomGroup.activeSelf;
        }
        set {
            if(null != MainRandomGroup) {
                MainRandomGroup.SetActive(value);
            }
        }
    }
    
	/// <summary>
	/// Name key for a label. The spelling in this string is what must match the export, whatever
	/// the property is called.
	/// </summary>
	string MainRandTitle_Name = "MainRandTitle";
    
    private UILabel _MainRandTitle;

    public UILabel MainRandTitle
    { 
        get 
        {
            if(_MainRandTitle == null)
            {
                // The label fallback is requested once and then cached. Later reads return the
                // same instance until Init binds a real label or the fallback is destroyed.
                _MainRandTitle = DefaultUIData.GetDefaultObject<UILabel>();
            }   
    
            return _MainRandTitle; 
        }                 
    }

    public bool MainRandTitle_Active {
        get {
            return null != MainRandTitle && MainRandTitle.gameObject.activeSelf;
        }
        set {
            if(null != MainRandTitle) {
                MainRandTitle.gameObject.SetActive(value);
            }
        }
    }

    /// <summary>
    /// Like the other _enabled wrappers, this returns false both when the label is disabled and
    /// when no label is available at all.
    /// </summary>
    public bool MainRandTitle_enabled {
        get {
            return null != MainRandTitle && MainRandTitle.enabled;
        }
        set {
            if(null != MainRandTitle) {
                MainRandTitle.enabled = value;
            }
        }
    }

    public string MainRandTitle_Text {
        get {
            if(null != MainRandTitle) {
                return MainRandTitle.text;
            }
            return string.Empty;
        }
        set {
            if(null != MainRandTitle) {
                MainRandTitle.text = value;
            }
        }
    }
    
    /// <summary>
    /// The MsgId wrappers mirror the _Text wrappers. A missing label yields 0 on read and ignores
    /// writes.
    /// </summary>
    public int MainRandTitle_MsgId {
        get {
            if(null != MainRandTitle) {
                return MainRandTitle.MsgId;
            }
            return 0;
        }
        set {
            if(null != MainRandTitle) {
                MainRandTitle.MsgId = value;
            }
        }
    }
    
	/// <summary>
	/// Name key for another label. Its wrappers below follow the same null rules as the other
	/// labels.
	/// </summary>
	string ModeName_Name = "ModeName";
    
    private UILabel _ModeName;

    public UILabel ModeName
    { 
        get 
        {
            if(_ModeName == null)
            {
                // Once Init has bound a real ModeName label, this branch is skipped on every read
                // while that label exists.
                _ModeName = DefaultUIData.GetDefaultObject<UILabel>();
            }   
    
            return _ModeName; 
        }                 
    }

    public bool ModeName_Active {
        get {
            return null != ModeName && ModeName.gameObject.activeSelf;
        }
        set {
            if(null != ModeName) {
                ModeName.gameObject.SetActive(value);
            }
        }
    }

    /// <summary>
    /// Disabling only the UILabel leaves ModeName_Active true, so the two flags can disagree.
    /// </summary>
    public bool ModeName_enabled {
        get {
            return null != ModeName && ModeName.enabled;
        }
        set {
            if(null != ModeName) {
                ModeName.enabled = value;
            }
        }
    }

    /// <summary>
    /// Writing text to a fallback label changes that fallback object. Whatever else shares it sees
    /// the change.
    /// </summary>
    public string ModeName_Text {
        get {
            if(null != ModeName) {
                return ModeName.text;
            }
            return string.Empty;
        }
        set {
            if(null != ModeName) {
                ModeName.text = value;
            }
        }
    }
    
    public int ModeName_MsgId {
        get {
            if(null != ModeName) {
                return ModeName.MsgId;
            }
            return 0;
        }
        set {
            if(null != ModeName) {
                ModeName.MsgId = value;
            }
        }
    }
    
	/// <summary>
	/// Name key for a GameObject entry. Init stores the child that carries the exporting
	/// UIProgramData, not the export's UIComponent.
	/// </summary>
	string MusicCopy_Name = "MusicCopy";
    
    private GameObject _MusicCopy;

    public GameObject MusicCopy
    { 
        get 
        {
            if(_MusicCopy == null)
            {
                // The GameObject fallback is cached in _MusicCopy, so later reads, including the
                // _Active wrapper, all act on that same object.
                _MusicCopy = DefaultUIData.GetDefaultObject();
            }   
    
            return _MusicCopy; 
        }                 
    }

    /// <summary>
    /// Unlike component wrappers, this reads activeSelf directly on the stored GameObject.
    /// </summary>
    public bool MusicCopy_Active {
        get {
            return null != MusicCopy && MusicCopy.activeSelf;
        }
        set {
            if(null != MusicCopy) {
                MusicCopy.SetActive(value);
            }
        }
    }
    
	/// <summary>
	/// Another GameObject key, bound to the exporting child's GameObject.
	/// </summary>
	string MusicCopyClickObject_Name = "MusicCopyClickObject";
    
    private GameObject _MusicCopyClickObject;

    public GameObject MusicCopyClickObject
    { 
        get 
        {
            if(_MusicCopyClickObject == null)
            {
                // Falls back through the non-generic overload, as every GameObject-typed element
                // in this class does.
                _MusicCopyClickObject = DefaultUIData.GetDefaultObject();
            }   
    
            return _MusicCopyClickObject; 
        }                 
    }

    /// <summary>
    /// Deactivating this object also deactivates its children, since it is a plain GameObject
    /// toggle.
    /// </summary>
    public bool MusicCopyClickObject_Active {
        get {
            return null != MusicCopyClickObject && MusicCopyClickObject.activeSelf;
        }
        set {
            if(null != MusicCopyClickObject) {
                MusicCopyClickObject.SetActive(value);
            }
        }
    }
    
	/// <summary>
	/// Key for a UITexture export. A component of any other type binds null.
	/// </summary>
	string MusicCopyCover_Name = "MusicCopyCover";
    
    private UITexture _MusicCopyCover;

    public UITexture MusicCopyCover
    { 
        get 
        {
            if(_MusicCopyCover == null)
            {
                // The generic fallback is typed UITexture, so the texture wrappers below can use
                // it without a cast.
                _MusicCopyCover = DefaultUIData.GetDefaultObject<UITexture>();
            }   
    
            return _MusicCopyCover; 
        }                 
    }

    public bool MusicCopyCover_Active {
        get {
            return null != MusicCopyCover && MusicCopyCover.gameObject.activeSelf;
        }
        set {
            if(null != MusicCopyCover) {
                MusicCopyCover.gameObject.SetActive(value);
            }
        }
    }

    /// <summary>
    /// Turns off only the UITexture component, leaving the GameObject active.
    /// </summary>
    public bool MusicCopyCover_enabled {
        get {
            return null != MusicCopyCover && MusicCopyCover.enabled;
        }
        set {
            if(null != MusicCopyCover) {
                MusicCopyCover.enabled = value;
            }
        }
    }

    /// <summary>
    /// Returns null when no UITexture is available, which is also what an empty texture slot
    /// returns.
    /// </summary>
    public Texture MusicCopyCover_mainTexture {
        get {
            if(null != MusicCopyCover) {
                return MusicCopyCover.mainTexture;
            }
            return null;
        }
        set {
            if(null != MusicCopyCover) {
                MusicCopyCover.mainTexture = value;
            }
        }
    }
    
    /// <summary>
    /// A second texture slot on UITexture, wrapped exactly like mainTexture. Setting one of the two
    /// here never changes the other.
    /// </summary>
    public Texture MusicCopyCover_mainTextureAlpha {
        get {
            if(null != MusicCopyCover) {
                return MusicCopyCover.mainTextureAlpha;
            }
            return null;
        }
        set {
            if(null != MusicCopyCover) {
                MusicCopyCover.mainTextureAlpha = value;
            }
        }
    }
    
	/// <summary>
	/// GameObject key. Its wrapper only exposes the active flag.
	/// </summary>
	string MusicCopyDownGroup_Name = "MusicCopyDownGroup";
    
    private GameObject _MusicCopyDownGroup;

    public GameObject MusicCopyDownGroup
    { 
        get 
        {
            if(_MusicCopyDownGroup == null)
            {
                _MusicCopyDownGroup = DefaultUIData.GetDefaultObject();
            }   
    
            return _MusicCopyDownGroup; 
        }                 
    }

    public bool MusicCopyDownGroup_Active {
        get {
            return null != MusicCopyDownGroup && MusicCopyDownGroup.activeSelf;
        }
        set {
            if(null != MusicCopyDownGroup) {
                MusicCopyDownGroup.SetActive(value);
            }
        }
    }
    
	/// <summary>
	/// Label key. Bound through an as-cast, so the exported component must be a UILabel.
	/// </summary>
	string MusicCopyDownLabel_Name = "MusicCopyDownLabel";
    
    private UILabel _MusicCopyDownLabel;

    public UILabel MusicCopyDownLabel
    { 
        get 
        {
            if(_MusicCopyDownLabel == null)
            {
                // Same lazy label fallback as the other labels, cached in _MusicCopyDownLabel.
                _MusicCopyDownLabel = DefaultUIData.GetDefaultObject<UILabel>();
            }   
    
            return _MusicCopyDownLabel; 
        }                 
    }

    public bool MusicCopyDownLabel_Active {
        get {
            return null != MusicCopyDownLabel && MusicCopyDownLabel.gameObject.activeSelf;
        }
        set {
            if(null != MusicCopyDownLabel) {
                MusicCopyDownLabel.gameObject.SetActive(value);
            }
        }
    }

    public bool MusicCopyDownLabel_enabled {
        get {
            return null != MusicCopyDownLabel && MusicCopyDownLabel.enabled;
        }
        set {
            if(null != MusicCopyDownLabel) {
                MusicCopyDownLabel.enabled = value;
            }
        }
    }

    /// <summary>
    /// Empty-string fallback on read. Writes to a missing label are dropped.
    /// </summary>
    public string MusicCopyDownLabel_Text {
        get {
            if(null != MusicCopyDownLabel) {
                return MusicCopyDownLabel.text;
            }
            return string.Empty;
        }
        set {
            if(null != MusicCopyDownLabel) {
                MusicCopyDownLabel.text = value;
            }
        }
    }
    
    /// <summary>
    /// Same 0-on-missing rule as the other MsgId wrappers.
    /// </summary>
    public int MusicCopyDownLabel_MsgId {
        get {
            if(null != MusicCopyDownLabel) {
                return MusicCopyDownLabel.MsgId;
            }
            return 0;
        }
        set {
            if(null != MusicCopyDownLabel) {
                MusicCopyDownLabel.MsgId = value;
            }
        }
    }
    
	/// <summary>
	/// Key for a MonoToScriptNoParamEvent export, stored through an as-cast.
	/// </summary>
	string MusicCopyDownloadEvent_Name = "MusicCopyDownloadEvent";
    
    private MonoToScriptNoParamEvent _MusicCopyDownloadEvent;

    public MonoToScriptNoParamEvent MusicCopyDownloadEvent
    { 
        get 
        {
            if(_MusicCopyDownloadEvent == null)
            {
                // The fallback is a MonoToScriptNoParamEvent of its own, so code that grabs
                // MusicCopyDownloadEvent before Init gets that object rather than the prefab's.
                _MusicCopyDownloadEvent = DefaultUIData.GetDefaultObject<MonoToScriptNoParamEvent>();
            }   
    
            return _MusicCopyDownloadEvent; 
        }                 
    }

    /// <summary>
    /// Only the active and enabled flags are wrapped. Anything else on the event component has to
    /// go through the MusicCopyDownloadEvent property itself.
    /// </summary>
    public bool MusicCopyDownloadEvent_Active {
        get {
            return null != MusicCopyDownloadEvent && MusicCopyDownloadEvent.gameObject.activeSelf;
        }
        set {
            if(null != MusicCopyDownloadEvent) {
                MusicCopyDownloadEvent.gameObject.SetActive(value);
            }
        }
    }

    /// <summary>
    /// false here can mean either that the component is disabled or that no component is available.
    /// </summary>
    public bool MusicCopyDownloadEvent_enabled {
        get {
            return null != MusicCopyDownloadEvent && MusicCopyDownloadEvent.enabled;
        }
        set {
            if(null != MusicCopyDownloadEvent) {
                MusicCopyDownloadEvent.enabled = value;
            }
        }
    }
    
	/// <summary>
	/// Key for a second UIFilledSprite. Its wrappers match MainDifficultProgress.
	/// </summary>
	string MusicCopyDownProgress_Name = "MusicCopyDownProgress";
    
    private UIFilledSprite _MusicCopyDownProgress;

    public UIFilledSprite MusicCopyDownProgress
    { 
        get 
        {
            if(_MusicCopyDownProgress == null)
            {
                _MusicCopyDownProgress = DefaultUIData.GetDefaultObject<UIFilledSprite>();
            }   
    
            return _MusicCopyDownProgress; 
        }                 
    }

    public bool MusicCopyDownProgress_Active {
        get {
            return null != MusicCopyDownProgress && MusicCopyDownProgress.gameObject.activeSelf;
        }
        set {
            if(null != MusicCopyDownProgress) {
                MusicCopyDownProgress.gameObject.SetActive(value);
            }
        }
    }

    public bool MusicCopyDownProgress_enabled {
        get {
            return null != MusicCopyDownProgress && MusicCopyDownProgress.enabled;
        }
        set {
            if(null != MusicCopyDownProgress) {
                MusicCopyDownProgress.enabled = value;
            }
        }
    }

    public string MusicCopyDownProgress_spriteName {
        get {
            if(null != MusicCopyDownProgress) {
                return MusicCopyDownProgress.spriteName;
            }
            return string.Empty;
        }
        set {
            if(null != MusicCopyDownProgress) {
                MusicCopyDownProgress.spriteName = value;
            }
        }
    }
    
    /// <summary>
    /// A missing bar reads 0 and ignores writes, just as MainDifficultProgress_fillAmount does.
    /// </summary>
    public float MusicCopyDownProgress_fillAmount {
        get {
            if(null != MusicCopyDownProgress) {
                return MusicCopyDownProgress.fillAmount;
            }
            return 0;
        }
        set {
            if(null != MusicCopyDownProgress) {
                MusicCopyDownProgress.fillAmount = value;
            }
        }
    }
    
	/// <summary>
	/// Key for a UISprite export. The _spriteName wrapper below changes the sprite shown on it.
	/// </summary>
	string MusicCopyDownTag_Name = "MusicCopyDownTag";
    
    private UISprite _MusicCopyDownTag;

    public UISprite MusicCopyDownTag
    { 
        get 
        {
            if(_MusicCopyDownTag == null)
            {
                // The UISprite fallback is cached like the others and persists until Init rebinds
                // this field.
                _MusicCopyDownTag = DefaultUIData.GetDefaultObject<UISprite>();
            }   
    
            return _MusicCopyDownTag; 
        }                 
    }

    public bool MusicCopyDownTag_Active {
        get {
            return null != MusicCopyDownTag && MusicCopyDownTag.gameObject.activeSelf;
        }
        set {
            if(null != MusicCopyDownTag) {
                MusicCopyDownTag.gameObject.SetActive(value);
            }
        }
    }

    public bool MusicCopyDownTag_enabled {
        get {
            return null != MusicCopyDownTag && MusicCopyDownTag.enabled;
        }
        set {
            if(null != MusicCopyDownTag) {
                MusicCopyDownTag.enabled = value;
            }
        }
    }

    /// <summary>
    /// An empty-string read can mean either no sprite component or an empty sprite name.
    /// </summary>
    public string MusicCopyDownTag_spriteName {
        get {
            if(null != MusicCopyDownTag) {
                return MusicCopyDownTag.spriteName;
            }
            return string.Empty;
        }
        set {
            if(null != MusicCopyDownTag) {
                MusicCopyDownTag.spriteName = value;
            }
        }
    }
    
	/// <summary>
	/// Event key. It binds a MonoToScriptNoParamEvent separate from MusicCopyDownloadEvent, so each
	/// needs its own export name.
	/// </summary>
	string MusicCopyEvent_Name = "MusicCopyEvent";
    
    private MonoToScriptNoParamEvent _MusicCopyEvent;

    public MonoToScriptNoParamEvent MusicCopyEvent
    { 
        get 
        {
            if(_MusicCopyEvent == null)
            {
                // The fallback is requested separately from the download event's, though the two
                // calls may return the same object.
                _MusicCopyEvent = DefaultUIData.GetDefaultObject<MonoToScriptNoParamEvent>();
            }   
    
            return _MusicCopyEvent; 
        }                 
    }

    public bool MusicCopyEvent_Active {
        get {
            return null != MusicCopyEvent && MusicCopyEvent.gameObject.activeSelf;
        }
        set {
            if(null != MusicCopyEvent) {
                MusicCopyEvent.gameObject.SetActive(value);
            }
        }
    }

    /// <summary>
    /// Disables only this event component. MusicCopyEvent_Active stays as it was.
    /// </summary>
    public bool MusicCopyEvent_enabled {
        get {
            return null != MusicCopyEvent && MusicCopyEvent.enabled;
        }
        set {
            if(null != MusicCopyEvent) {
                MusicCopyEvent.enabled = value;
            }
        }
    }
    
	/// <summary>
	/// UISprite key. Stored through an as-cast of the exported component.
	/// </summary>
	string MusicCopyFavorite_Name = "MusicCopyFavorite";
    
    private UISprite _MusicCopyFavorite;

    public UISprite MusicCopyFavorite
    { 
        get 
        {
            if(_MusicCopyFavorite == null)
            {
                _MusicCopyFavorite = DefaultUIData.GetDefaultObject<UISprite>();
            }   
    
            return _MusicCopyFavorite; 
        }                 
    }

    public bool MusicCopyFavorite_Active {
        get {
            return null != MusicCopyFavorite && MusicCopyFavorite.gameObject.activeSelf;
        }
        set {
            if(null != MusicCopyFavorite) {
                MusicCopyFavorite.gameObject.SetActive(value);
            }
        }
    }

    public bool MusicCopyFavorite_enabled {
        get {
            return null != MusicCopyFavorite && MusicCopyFavorite.enabled;
        }
        set {
            if(null != MusicCopyFavorite) {
                MusicCopyFavorite.enabled = value;
            }
        }
    }

    /// <summary>
    /// Setting the sprite name on a missing sprite does nothing, and reading it back still gives an
    /// empty string.
    /// </summary>
    public string MusicCopyFavorite_spriteName {
        get {
            if(null != MusicCopyFavorite) {
                return MusicCopyFavorite.spriteName;
            }
            return string.Empty;
        }
        set {
            if(null != MusicCopyFavorite) {
                MusicCopyFavorite.spriteName = value;
            }
        }
    }
    
	/// <summary>
	/// Event key. Bound separately from the other two events in this class.
	/// </summary>
	string MusicCopyFavoriteEvent_Name = "MusicCopyFavoriteEvent";
    
    private MonoToScriptNoParamEvent _MusicCopyFavoriteEvent;

    public MonoToScriptNoParamEvent MusicCopyFavoriteEvent
    { 
        get 
        {
            if(_MusicCopyFavoriteEvent == null)
            {
                _MusicCopyFavoriteEvent = DefaultUIData.GetDefaultObject<MonoToScriptNoParamEvent>();
            }   
    
            return _MusicCopyFavoriteEvent; 
        }                 
    }

    public bool MusicCopyFavoriteEvent_Active {
        get {
            return null != MusicCopyFavoriteEvent && MusicCopyFavoriteEvent.gameObject.activeSelf;
        }
        set {
            if(null != MusicCopyFavoriteEvent) {
                MusicCopyFavoriteEvent.gameObject.SetActive(value);
            }
        }
    }

    /// <summary>
    /// Same enabled semantics as the other event wrappers: only the component is toggled.
    /// </summary>
    public bool MusicCopyFavoriteEvent_enabled {
        get {
            return null != MusicCopyFavoriteEvent && MusicCopyFavoriteEvent.enabled;
        }
        set {
            if(null != MusicCopyFavoriteEvent) {
                MusicCopyFavoriteEvent.enabled = value;
            }
        }
    }
    
	/// <summary>
	/// Label key. Text and MsgId wrappers follow below.
	/// </summary>
	string MusicCopyGrade_Name = "MusicCopyGrade";
    
    private UILabel _MusicCopyGrade;

    public UILabel MusicCopyGrade
    { 
        get 
        {
            if(_MusicCopyGrade == null)
            {
                _MusicCopyGrade = DefaultUIData.GetDefaultObject<UILabel>();
            }   
    
            return _MusicCopyGrade; 
        }                 
    }

    public bool MusicCopyGrade_Active {
        get {
            return null != MusicCopyGrade && MusicCopyGrade.gameObject.activeSelf;
        }
        set {
            if(null != MusicCopyGrade) {
                MusicCopyGrade.gameObject.SetActive(value);
            }
        }
    }

    public bool MusicCopyGrade_enabled {
        get {
            return null != MusicCopyGrade && MusicCopyGrade.enabled;
        }
        set {
            if(null != MusicCopyGrade) {
                MusicCopyGrade.enabled = value;
            }
        }
    }

    /// <summary>
    /// Empty string when missing. A write followed by a read on a missing label returns the empty
    /// string, not the written value.
    /// </summary>
    public string MusicCopyGrade_Text {
        get {
            if(null != MusicCopyGrade) {
                return MusicCopyGrade.text;
            }
            return string.Empty;
        }
        set {
            if(null != MusicCopyGrade) {
                MusicCopyGrade.text = value;
            }
        }
    }
    
    public int MusicCopyGrade_MsgId {
        get {
            if(null != MusicCopyGrade) {
                return MusicCopyGrade.MsgId;
            }
            return 0;
        }
        set {
            if(null != MusicCopyGrade) {
                MusicCopyGrade.MsgId = value;
            }
        }
    }
    
	/// <summary>
	/// GameObject key, bound to the exporting child's GameObject.
	/// </summary>
	string MusicCopyInfoBack_Name = "MusicCopyInfoBack";
    
    private GameObject _MusicCopyInfoBack;

    public GameObject MusicCopyInfoBack
    { 
        get 
        {
            if(_MusicCopyInfoBack == null)
            {
                _MusicCopyInfoBack = DefaultUIData.GetDefaultObject();
            }   
    
            return _MusicCopyInfoBack; 
        }                 
    }

    public bool MusicCopyInfoBack_Active {
        get {
            return null != MusicCopyInfoBack && MusicCopyInfoBack.activeSelf;
        }
        set {
            if(null != MusicCopyInfoBack) {
                MusicCopyInfoBack.SetActive(value);
            }
        }
    }
    
	/// <summary>
	/// GameObject key. Only its active flag is wrapped.
	/// </summary>
	string MusicCopyLoading_Name = "MusicCopyLoading";
    
    private GameObject _MusicCopyLoading;

    public GameObject MusicCopyLoading
    { 
        get 
        {
            if(_MusicCopyLoading == null)
            {
                _MusicCopyLoading = DefaultUIData.GetDefaultObject();
            }   
    
            return _MusicCopyLoading; 
        }                 
    }

    /// <summary>
    /// Showing or hiding this object through the wrapper only works when some GameObject is
    /// available, either bound or from the fallback.
    /// </summary>
    public bool MusicCopyLoading_Active {
        get {
            return null != MusicCopyLoading && MusicCopyLoading.activeSelf;
        }
        set {
            if(null != MusicCopyLoading) {
                MusicCopyLoading.SetActive(value);
            }
        }
    }
    
	/// <summary>
	/// Label key. The exported component must be a UILabel or this field binds null.
	/// </summary>
	string MusicCopyMusicBPM_Name = "MusicCopyMusicBPM";
    
    private UILabel _MusicCopyMusicBPM;

    public UILabel MusicCopyMusicBPM
    { 
        get 
        {
            if(_MusicCopyMusicBPM == null)
            {
                _MusicCopyMusicBPM = DefaultUIData.GetDefaultObject<UILabel>();
            }   
    
            return _MusicCopyMusicBPM; 
        }                 
    }

    public bool MusicCopyMusicBPM_Active {
        get {
            return null != MusicCopyMusicBPM && MusicCopyMusicBPM.gameObject.activeSelf;
        }
        set {
            if(null != MusicCopyMusicBPM) {
                MusicCopyMusicBPM.gameObject.SetActive(value);
            }
        }
    }

    public bool MusicCopyMusicBPM_enabled {
        get {
            return null != MusicCopyMusicBPM && MusicCopyMusicBPM.enabled;
        }
        set {
            if(null != MusicCopyMusicBPM) {
                MusicCopyMusicBPM.enabled = value;
            }
        }
    }

    /// <summary>
    /// Text wrapper with the same empty-string and dropped-write rules as the other labels.
    /// </summary>
    public string MusicCopyMusicBPM_Text {
        get {
            if(null != MusicCopyMusicBPM) {
                return MusicCopyMusicBPM.text;
            }
            return string.Empty;
        }
        set {
            if(null != MusicCopyMusicBPM) {
                MusicCopyMusicBPM.text = value;
            }
        }
    }
    
    public int MusicCopyMusicBPM_MsgId {
        get {
            if(null != MusicCopyMusicBPM) {
                return MusicCopyMusicBPM.MsgId;
            }
            return 0;
        }
        set {
            if(null != MusicCopyMusicBPM) {
                MusicCopyMusicBPM.MsgId = value;
            }
        }
    }
    
	/// <summary>
	/// Label key. It is matched separately from RandMusicName, so the two labels need distinct
	/// export names.
	/// </summary>
	string MusicCopyMusicName_Name = "MusicCopyMusicName";
    
    private UILabel _MusicCopyMusicName;

    public UILabel MusicCopyMusicName
    { 
        get 
        {
            if(_MusicCopyMusicName == null)
            {
                _MusicCopyMusicName = DefaultUIData.GetDefaultObject<UILabel>();
            }   
    
            return _MusicCopyMusicName; 
        }                 
    }

    public bool MusicCopyMusicName_Active {
        get {
            return null != MusicCopyMusicName && MusicCopyMusicName.gameObject.activeSelf;
        }
        set {
            if(null != MusicCopyMusicName) {
                MusicCopyMusicName.gameObject.SetActive(value);
            }
        }
    }

    public bool MusicCopyMusicName_enabled {
        get {
            return null != MusicCopyMusicName && MusicCopyMusicName.enabled;
        }
        set {
            if(null != MusicCopyMusicName) {
                MusicCopyMusicName.enabled = value;
            }
        }
    }

    public string MusicCopyMusicName_Text {
        get {
            if(null != MusicCopyMusicName) {
                return MusicCopyMusicName.text;
            }
            return string.Empty;
        }
        set {
            if(null != MusicCopyMusicName) {
                MusicCopyMusicName.text = value;
            }
        }
    }
    
    /// <summary>
    /// 0 on missing label, same as the other MsgId wrappers.
    /// </summary>
    public int MusicCopyMusicName_MsgId {
        get {
            if(null != MusicCopyMusicName) {
                return MusicCopyMusicName.MsgId;
            }
            return 0;
        }
        set {
            if(null != MusicCopyMusicName) {
                MusicCopyMusicName.MsgId = value;
            }
        }
    }
    
	/// <summary>
	/// UISprite key, a different export from MusicCopyDownTag.
	/// </summary>
	string MusicCopyTag_Name = "MusicCopyTag";
    
    private UISprite _MusicCopyTag;

    public UISprite MusicCopyTag
    { 
        get 
        {
            if(_MusicCopyTag == null)
            {
                _MusicCopyTag = DefaultUIData.GetDefaultObject<UISprite>();
            }   
    
            return _MusicCopyTag; 
        }                 
    }

    public bool MusicCopyTag_Active {
        get {
            return null != MusicCopyTag && MusicCopyTag.gameObject.activeSelf;
        }
        set {
            if(null != MusicCopyTag) {
                MusicCopyTag.gameObject.SetActive(value);
            }
        }
    }

    public bool MusicCopyTag_enabled {
        get {
            return null != MusicCopyTag && MusicCopyTag.enabled;
        }
        set {
            if(null != MusicCopyTag) {
                MusicCopyTag.enabled = value;
            }
        }
    }

    /// <summary>
    /// Empty string on missing sprite. Writes are skipped without notice.
    /// </summary>
    public string MusicCopyTag_spriteName {
        get {
            if(null != MusicCopyTag) {
                return MusicCopyTag.spriteName;
            }
            return string.Empty;
        }
        set {
            if(null != MusicCopyTag) {
                MusicCopyTag.spriteName = value;
            }
        }
    }
    
	/// <summary>
	/// Key for a UIDraggablePanel export. Only the active and enabled flags are wrapped.
	/// </summary>
	string MusicListDragPanel_Name = "MusicListDragPanel";
    
    private UIDraggablePanel _MusicListDragPanel;

    public UIDraggablePanel MusicListDragPanel
    { 
        get 
        {
            if(_MusicListDragPanel == null)
            {
                // Fallback typed as UIDraggablePanel, cached in _MusicListDragPanel.
                _MusicListDragPanel = DefaultUIData.GetDefaultObject<UIDraggablePanel>();
            }   
    
            return _MusicListDragPanel; 
        }                 
    }

    public bool MusicListDragPanel_Active {
        get {
            return null != MusicListDragPanel && MusicListDragPanel.gameObject.activeSelf;
        }
        set {
            if(null != MusicListDragPanel) {
                MusicListDragPanel.gameObject.SetActive(value);
            }
        }
    }

    /// <summary>
    /// Disabling the draggable component leaves its GameObject and any panel on it active.
    /// </summary>
    public bool MusicListDragPanel_enabled {
        get {
            return null != MusicListDragPanel && MusicListDragPanel.enabled;
        }
        set {
            if(null != MusicListDragPanel) {
                MusicListDragPanel.enabled = value;
            }
        }
    }
    
	/// <summary>
	/// Key for a UIGrid export. The only method wrapper in the class is attached to it.
	/// </summary>
	string MusicListGrid_Name = "MusicListGrid";
    
    private UIGrid _MusicListGrid;

    public UIGrid MusicListGrid
    { 
        get 
        {
            if(_MusicListGrid == null)
            {
                _MusicListGrid = DefaultUIData.GetDefaultObject<UIGrid>();
            }   
    
            return _MusicListGrid; 
        }                 
    }

    public bool MusicListGrid_Active {
        get {
            return null != MusicListGrid && MusicListGrid.gameObject.activeSelf;
        }
        set {
            if(null != MusicListGrid) {
                MusicListGrid.gameObject.SetActive(value);
            }
        }
    }

    public bool MusicListGrid_enabled {
        get {
            return null != MusicListGrid && MusicListGrid.enabled;
        }
        set {
            if(null != MusicListGrid) {
                MusicListGrid.enabled = value;
            }
        }
    }

    /// <summary>
    /// Calls Reposition on whatever MusicListGrid yields. When Init bound no grid, this repositions
    /// the fallback grid instead, and it only does nothing when the fallback is null too.
    /// </summary>
    public void MusicListGrid_Reposition()
    {
        if(null != MusicListGrid) {
            MusicListGrid.Reposition();
        }
    }
    
	/// <summary>
	/// Key for a UIPanel export.
	/// </summary>
	string MusicListPanel_Name = "MusicListPanel";
    
    private UIPanel _MusicListPanel;

    public UIPanel MusicListPanel
    { 
        get 
        {
            if(_MusicListPanel == null)
            {
                _MusicListPanel = DefaultUIData.GetDefaultObject<UIPanel>();
            }   
    
            return _MusicListPanel; 
        }                 
    }

    public bool MusicListPanel_Active {
        get {
            return null != MusicListPanel && MusicListPanel.gameObject.activeSelf;
        }
        set {
            if(null != MusicListPanel) {
                MusicListPanel.gameObject.SetActive(value);
            }
        }
    }

    /// <summary>
    /// Switches only the UIPanel component. MusicListPanel_Active is separate and acts on the
    /// GameObject.
    /// </summary>
    public bool MusicListPanel_enabled {
        get {
            return null != MusicListPanel && MusicListPanel.enabled;
        }
        set {
            if(null != MusicListPanel) {
                MusicListPanel.enabled = value;
            }
        }
    }
    
	/// <summary>
	/// GameObject key, bound to the exporting child's GameObject.
	/// </summary>
	string MusicRandom_Name = "MusicRandom";
    
    private GameObject _MusicRandom;

    public GameObject MusicRandom
    { 
        get 
        {
            if(_MusicRandom == null)
            {
                _MusicRandom = DefaultUIData.GetDefaultObject();
            }   
    
            return _MusicRandom; 
        }                 
    }

    public bool MusicRandom_Active {
        get {
            return null != MusicRandom && MusicRandom.activeSelf;
        }
        set {
            if(null != MusicRandom) {
                MusicRandom.SetActive(value);
            }
        }
    }
    
	/// <summary>
	/// Key for a UISlicedSprite export, bound through an as-cast.
	/// </summary>
	string MusicSelectBack_Name = "MusicSelectBack";
    
    private UISlicedSprite _MusicSelectBack;

    public UISlicedSprite MusicSelectBack
    { 
        get 
        {
            if(_MusicSelectBack == null)
            {
                _MusicSelectBack = DefaultUIData.GetDefaultObject<UISlicedSprite>();
            }   
    
            return _MusicSelectBack; 
        }                 
    }

    public bool MusicSelectBack_Active {
        get {
            return null != MusicSelectBack && MusicSelectBack.gameObject.activeSelf;
        }
        set {
            if(null != MusicSelectBack) {
                MusicSelectBack.gameObject.SetActive(value);
            }
        }
    }

    public bool MusicSelectBack_enabled {
        get {
            return null != MusicSelectBack && MusicSelectBack.enabled;
        }
        set {
            if(null != MusicSelectBack) {
                MusicSelectBack.enabled = value;
            }
        }
    }

    /// <summary>
    /// Same empty-string and dropped-write rules as the other sprite-name wrappers.
    /// </summary>
    public string MusicSelectBack_spriteName {
        get {
            if(null != MusicSelectBack) {
                return MusicSelectBack.spriteName;
            }
            return string.Empty;
        }
        set {
            if(null != MusicSelectBack) {
                MusicSelectBack.spriteName = value;
            }
        }
    }
    
	/// <summary>
	/// GameObject key, separate from MusicCopyClickObject.
	/// </summary>
	string RandMusicClickObject_Name = "RandMusicClickObject";
    
    private GameObject _RandMusicClickObject;

    public GameObject RandMusicClickObject
    { 
        get 
        {
            if(_RandMusicClickObject == null)
            {
                _RandMusicClickObject = DefaultUIData.GetDefaultObject();
            }   
    
            return _RandMusicClickObject; 
        }                 
    }

    public bool RandMusicClickObject_Active {
        get {
            return null != RandMusicClickObject && RandMusicClickObject.activeSelf;
        }
        set {
            if(null != RandMusicClickObject) {
                RandMusicClickObject.SetActive(value);
            }
        }
    }
    
	/// <summary>
	/// Second UITexture key, with the same texture wrappers as MusicCopyCover.
	/// </summary>
	string RandMusicCover_Name = "RandMusicCover";
    
    private UITexture _RandMusicCover;

    public UITexture RandMusicCover
    { 
        get 
        {
            if(_RandMusicCover == null)
            {
                _RandMusicCover = DefaultUIData.GetDefaultObject<UITexture>();
            }   
    
            return _RandMusicCover; 
        }                 
    }

    public bool RandMusicCover_Active {
        get {
            return null != RandMusicCover && RandMusicCover.gameObject.activeSelf;
        }
        set {
            if(null != RandMusicCover) {
                RandMusicCover.gameObject.SetActive(value);
            }
        }
    }

    public bool RandMusicCover_enabled {
        get {
            return null != RandMusicCover && RandMusicCover.enabled;
        }
        set {
            if(null != RandMusicCover) {
                RandMusicCover.enabled = value;
            }
        }
    }

    public Texture RandMusicCover_mainTexture {
        get {
            if(null != RandMusicCover) {
                return RandMusicCover.mainTexture;
            }
            return null;
        }
        set {
            if(null != RandMusicCover) {
                RandMusicCover.mainTexture = value;
            }
        }
    }
    
    /// <summary>
    /// Separate slot from RandMusicCover_mainTexture. Each setter writes only its own slot.
    /// </summary>
    public Texture RandMusicCover_mainTextureAlpha {
        get {
            if(null != RandMusicCover) {
                return RandMusicCover.mainTextureAlpha;
            }
            return null;
        }
        set {
            if(null != RandMusicCover) {
                RandMusicCover.mainTextureAlpha = value;
            }
        }
    }
    
	/// <summary>
	/// Label key. The last element that Init checks.
	/// </summary>
	string RandMusicName_Name = "RandMusicName";
    
    private UILabel _RandMusicName;

    public UILabel RandMusicName
    { 
        get 
        {
            if(_RandMusicName == null)
            {
                _RandMusicName = DefaultUIData.GetDefaultObject<UILabel>();
            }   
    
            return _RandMusicName; 
        }                 
    }

    public bool RandMusicName_Active {
        get {
            return null != RandMusicName && RandMusicName.gameObject.activeSelf;
        }
        set {
            if(null != RandMusicName) {
                RandMusicName.gameObject.SetActive(value);
            }
        }
    }

    public bool RandMusicName_enabled {
        get {
            return null != RandMusicName && RandMusicName.enabled;
        }
        set {
            if(null != RandMusicName) {
                RandMusicName.enabled = value;
            }
        }
    }

    public string RandMusicName_Text {
        get {
            if(null != RandMusicName) {
                return RandMusicName.text;
            }
            return string.Empty;
        }
        set {
            if(null != RandMusicName) {
                RandMusicName.text = value;
            }
        }
    }
    
    /// <summary>
    /// 0 on missing label, matching every other MsgId wrapper.
    /// </summary>
    public int RandMusicName_MsgId {
        get {
            if(null != RandMusicName) {
                return RandMusicName.MsgId;
            }
            return 0;
        }
        set {
            if(null != RandMusicName) {
                RandMusicName.MsgId = value;
            }
        }
    }
    	

    #endregion

    #region 初始所有变量的方法

    /// <summary>
    /// Can be called again with another root. Only fields matched under the new root are
    /// overwritten, and the rest keep what they held before, whether a bound part or a cached
    /// fallback.
    /// </summary>
    public void Init(GameObject InRoot)
    {
        // ObjectRoot is assigned before the null check, so Init(null) sets ObjectRoot to null but
        // leaves every previously bound element field unchanged.
        ObjectRoot = InRoot;
        if(null == InRoot)
        {
            return;
        }

        // Activates the root itself. Children whose own flag is off stay inactive.
        InRoot.SetActive(true);

        // The true argument includes inactive children. Unity's GetComponentsInChildren also
        // returns a UIProgramData on InRoot itself.
        UIProgramData[] a_arrChildProgram = InRoot.GetComponentsInChildren<UIProgramData>(true);
        // With no UIProgramData under the root, nothing new is bound, and properties keep their
        // earlier fields or serve fallbacks.
        if(null == a_arrChildProgram || a_arrChildProgram.Length < 1)
        {
            return;
        }

        // The outer loop visits each UIProgramData. One child can export several names, so its
        // ExportData array gets an inner loop.
        for(int i = 0; i < a_arrChildProgram.Length; ++i)
        {
            UIProgramData a_ChildProgram = a_arrChildProgram[i];
            // A child with a null or empty ExportData array contributes nothing and is skipped.
            if(null == a_ChildProgram.ExportData || a_ChildProgram.ExportData.Length <= 0)
            {
                continue;
            }
             
            for(int j = 0; j < a_ChildProgram.ExportData.Length; ++j)
            {
                UIExportData a_ExportData = a_ChildProgram.ExportData[j];
                // Null slots in ExportData are skipped rather than dereferenced.
                if(null == a_ExportData)
                {
                    continue;
                }
                 
				// Each export is compared against the names in turn, and continue stops at the
				// first match, so one export binds at most one field. If two exports use the same
				// name, the one visited later overwrites the field.
				if(MainDifficultGroup_Name == a_ExportData.VariableName)
				{
					// GameObject entries take a_ChildProgram.gameObject. Whatever UIComponent the
					// export carries is ignored for these names.
					_MainDifficultGroup = a_ChildProgram.gameObject;
					continue;
				} 
				if(MainDifficultProgress_Name == a_ExportData.VariableName)
				{
					// With the as-cast, a UIComponent that is not a UIFilledSprite stores null.
					// The getter then treats the part as missing and serves the fallback.
					_MainDifficultProgress = a_ExportData.UIComponent as UIFilledSprite;
					continue;
				} 
				if(MainDifficultTitle_Name == a_ExportData.VariableName)
				{
					_MainDifficultTitle = a_ExportData.UIComponent as UILabel;
					continue;
				} 
				if(MainRandomGroup_Name == a_ExportData.VariableName)
				{
					// Another GameObject entry, bound to the exporting child rather than to the
					// component.
					_MainRandomGroup = a_ChildProgram.gameObject;
					continue;
				} 
				if(MainRandTitle_Name == a_ExportData.VariableName)
				{
					_MainRandTitle = a_ExportData.UIComponent as UILabel;
					continue;
				} 
				if(ModeName_Name == a_ExportData.VariableName)
				{
					_ModeName = a_ExportData.UIComponent as UILabel;
					continue;
				} 
				if(MusicCopy_Name == a_ExportData.VariableName)
				{
					// Every GameObject-typed element follows this rule. If several children export
					// the same name, the last one visited becomes MusicCopy.
					_MusicCopy = a_ChildProgram.gameObject;
					continue;
				} 
				if(MusicCopyClickObject_Name == a_ExportData.VariableName)
				{
					_MusicCopyClickObject = a_ChildProgram.gameObject;
					continue;
				} 
				if(MusicCopyCover_Name == a_ExportData.VariableName)
				{
					_MusicCopyCover = a_ExportData.UIComponent as UITexture;
					continue;
				} 
				if(MusicCopyDownGroup_Name == a_ExportData.VariableName)
				{
					_MusicCopyDownGroup = a_ChildProgram.gameObject;
					continue;
				} 
				if(MusicCopyDownLabel_Name == a_ExportData.VariableName)
				{
					_MusicCopyDownLabel = a_ExportData.UIComponent as UILabel;
					continue;
				} 
				if(MusicCopyDownloadEvent_Name == a_ExportData.VariableName)
				{
					// A mismatched component type stores null here, exactly as for the sprite and
					// label entries.
					_MusicCopyDownloadEvent = a_ExportData.UIComponent as MonoToScriptNoParamEvent;
					continue;
				} 
				if(MusicCopyDownProgress_Name == a_ExportData.VariableName)
				{
					_MusicCopyDownProgress = a_ExportData.UIComponent as UIFilledSprite;
					continue;
				} 
				if(MusicCopyDownTag_Name == a_ExportData.VariableName)
				{
					_MusicCopyDownTag = a_ExportData.UIComponent as UISprite;
					continue;
				} 
				if(MusicCopyEvent_Name == a_ExportData.VariableName)
				{
					_MusicCopyEvent = a_ExportData.UIComponent as MonoToScriptNoParamEvent;
					continue;
				} 
				if(MusicCopyFavorite_Name == a_ExportData.VariableName)
				{
					_MusicCopyFavorite = a_ExportData.UIComponent as UISprite;
					continue;
				} 
				if(MusicCopyFavoriteEvent_Name == a_ExportData.VariableName)
				{
					_MusicCopyFavoriteEvent = a_ExportData.UIComponent as MonoToScriptNoParamEvent;
					continue;
				} 
				if(MusicCopyGrade_Name == a_ExportData.VariableName)
				{
					_MusicCopyGrade = a_ExportData.UIComponent as UILabel;
					continue;
				} 
				if(MusicCopyInfoBack_Name == a_ExportData.VariableName)
				{
					_MusicCopyInfoBack = a_ChildProgram.gameObject;
					continue;
				} 
				if(MusicCopyLoading_Name == a_ExportData.VariableName)
				{
					_MusicCopyLoading = a_ChildProgram.gameObject;
					continue;
				} 
				if(MusicCopyMusicBPM_Name == a_ExportData.VariableName)
				{
					_MusicCopyMusicBPM = a_ExportData.UIComponent as UILabel;
					continue;
				} 
				if(MusicCopyMusicName_Name == a_ExportData.VariableName)
				{
					_MusicCopyMusicName = a_ExportData.UIComponent as UILabel;
					continue;
				} 
				if(MusicCopyTag_Name == a_ExportData.VariableName)
				{
					_MusicCopyTag = a_ExportData.UIComponent as UISprite;
					continue;
				} 
				if(MusicListDragPanel_Name == a_ExportData.VariableName)
				{
					_MusicListDragPanel = a_ExportData.UIComponent as UIDraggablePanel;
					continue;
				} 
				if(MusicListGrid_Name == a_ExportData.VariableName)
				{
					// Stores the grid that MusicListGrid_Reposition later uses. If nothing is
					// stored, that method acts on the fallback grid.
					_MusicListGrid = a_ExportData.UIComponent as UIGrid;
					continue;
				} 
				if(MusicListPanel_Name == a_ExportData.VariableName)
				{
					_MusicListPanel = a_ExportData.UIComponent as UIPanel;
					continue;
				} 
				if(MusicRandom_Name == a_ExportData.VariableName)
				{
					// GameObject entry. The export's UIComponent plays no part in what is bound.
					_MusicRandom = a_ChildProgram.gameObject;
					continue;
				} 
				if(MusicSelectBack_Name == a_ExportData.VariableName)
				{
					_MusicSelectBack = a_ExportData.UIComponent as UISlicedSprite;
					continue;
				} 
				if(RandMusicClickObject_Name == a_ExportData.VariableName)
				{
					_RandMusicClickObject = a_ChildProgram.gameObject;
					continue;
				} 
				if(RandMusicCover_Name == a_ExportData.VariableName)
				{
					_RandMusicCover = a_ExportData.UIComponent as UITexture;
					continue;
				} 
				// An export whose VariableName matches none of the keys reaches the end of this
				// chain with no field changed.
				if(RandMusicName_Name == a_ExportData.VariableName)
				{
					_RandMusicName = a_ExportData.UIComponent as UILabel;
					continue;
				} 
				
			}
        }
    }

    #endregion
}
