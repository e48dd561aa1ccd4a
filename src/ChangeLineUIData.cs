/*
 * Binds a panel's UI elements to typed fields by scanning a root object's UIProgramData exports
 * and matching each export's VariableName against a fixed set of name strings. Init must run first
 * to link the real elements; until then, or for any name Init never matched, each typed getter
 * stores and returns a placeholder from DefaultUIData.GetDefaultObject instead. Every wrapper
 * property (_Active, _enabled, _Text, _MsgId, _spriteName, _sliderValue) reads through those
 * getters, so callers can set state without null checks. Fields persist across Init calls, and a
 * later Init overwrites only the names it finds again.
 */
using System.Runtime.CompilerServices;
using UnityEngine;

// ReSharper disable InconsistentNaming
// ReSharper disable RedundantExplicitArrayCreation
public class ChangeLineUIData
{
    /// <summary>
    /// Assigned by Init to whatever root was passed, including null; nothing else in this class
    /// reads it.
    /// </summary>
    public GameObject ObjectRoot;
    /// <summary>
    /// Init compares each of these name strings to export.VariableName with string ==, an ordinal,
    /// case-sensitive match, so "assertlabel" would not bind; renaming one requires the same change
    /// on the exported element.
    /// </summary>
    private string AssertLabel_Name = "AssertLabel";
    /// <summary>
    /// Stays null until Init matches the name or the AssertLabel getter caches a default in it; the
    /// same pattern holds for every underscore-prefixed field below.
    /// </summary>
    private UILabel _AssertLabel;
    private string AssertSprite_Name = "AssertSprite";
    private UISprite _AssertSprite;
    private string Close_Btn_Name = "Close_Btn";
    /// <summary>
    /// Holds the GameObject that carries the matching UIProgramData, not the exported component, so
    /// Init takes widget.gameObject here instead of casting UIComponent.
    /// </summary>
    private GameObject _Close_Btn;
    private string FullLabel_Name = "FullLabel";
    private UILabel _FullLabel;
    private string FullSprite_Name = "FullSprite";
    private UISprite _FullSprite;
    private string LineClickEvent_Name = "LineClickEvent";
    /// <summary>
    /// Filled by an as-cast in Init, so an export whose component is not a MonoToScriptNoParamEvent
    /// leaves this null and the getter later substitutes the default.
    /// </summary>
    private MonoToScriptNoParamEvent _LineClickEvent;
    private string LineCopyObject_Name = "LineCopyObject";
    /// <summary>
    /// Like _Close_Btn, bound to the exporting widget's GameObject, not to the export's component.
    /// </summary>
    private GameObject _LineCopyObject;
    private string LineDot_Name = "LineDot";
    private UISlicedSprite _LineDot;
    private string LineGrid_Name = "LineGrid";
    private UIGrid _LineGrid;
    private string LineName_Name = "LineName";
    private UILabel _LineName;
    private string LineProgressFull_Name = "LineProgressFull";
    /// <summary>
    /// Also bound to the widget's GameObject, the third of the entries that skip the UIComponent
    /// cast.
    /// </summary>
    private GameObject _LineProgressFull;
    private string LineProgressSlider_Name = "LineProgressSlider";
    private UISlider _LineProgressSlider;
    private string LineState_Name = "LineState";
    private UILabel _LineState;
    private string NormalLabel_Name = "NormalLabel";
    private UILabel _NormalLabel;
    private string NormalSprite_Name = "NormalSprite";
    private UISprite _NormalSprite;
    private string SmoothLabel_Name = "SmoothLabel";
    private UILabel _SmoothLabel;
    private string SmoothSprite_Name = "SmoothSprite";
    private UISprite _SmoothSprite;


    /// <summary>
    /// Returns the bound label, or lazily caches a DefaultUIData placeholder when nothing is bound,
    /// so this getter is meant to hand back a usable object even before Init.
    /// </summary>
    public UILabel AssertLabel
    {
        // NoInlining stops the JIT from inlining this accessor into callers; every accessor in the
        // class carries the same attribute.
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            // Example: if Init found no "AssertLabel" export, the first read stores the default
            // here and later reads return that same cached object until a later Init rebinds the
            // field.
            if (null == _AssertLabel)
            {
                _AssertLabel = DefaultUIData.GetDefaultObject<UILabel>();
            }
            return _AssertLabel;
        }
    }

    /// <summary>
    /// Same lazy fallback as AssertLabel, using a UISprite default.
    /// </summary>
    public UISprite AssertSprite
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _AssertSprite)
            {
                _AssertSprite = DefaultUIData.GetDefaultObject<UISprite>();
            }
            return _AssertSprite;
        }
    }

    /// <summary>
    /// Uses the non-generic GetDefaultObject because the field is a plain GameObject rather than a
    /// component.
    /// </summary>
    public GameObject Close_Btn
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            // For a GameObject, Unity's overloaded == also treats a destroyed object as null, so a
            // button destroyed after Init is replaced by the default on the next read.
            if (null == _Close_Btn)
            {
                _Close_Btn = DefaultUIData.GetDefaultObject();
            }
            return _Close_Btn;
        }
    }

    /// <summary>
    /// Lazily falls back to a default UILabel when Init bound nothing under "FullLabel".
    /// </summary>
    public UILabel FullLabel
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _FullLabel)
            {
                _FullLabel = DefaultUIData.GetDefaultObject<UILabel>();
            }
            return _FullLabel;
        }
    }

    /// <summary>
    /// Lazily falls back to a default UISprite when "FullSprite" was not bound.
    /// </summary>
    public UISprite FullSprite
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _FullSprite)
            {
                _FullSprite = DefaultUIData.GetDefaultObject<UISprite>();
            }
            return _FullSprite;
        }
    }

    /// <summary>
    /// Falls back to a default event component; the wrapper properties below toggle it through this
    /// getter.
    /// </summary>
    public MonoToScriptNoParamEvent LineClickEvent
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _LineClickEvent)
            {
                _LineClickEvent = DefaultUIData.GetDefaultObject<MonoToScriptNoParamEvent>();
            }
            return _LineClickEvent;
        }
    }

    /// <summary>
    /// Falls back to a default GameObject when no widget exported "LineCopyObject".
    /// </summary>
    public GameObject LineCopyObject
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _LineCopyObject)
            {
                _LineCopyObject = DefaultUIData.GetDefaultObject();
            }
            return _LineCopyObject;
        }
    }

    /// <summary>
    /// Typed as UISlicedSprite, so an export of another sprite type would not cast in Init and this
    /// default would be used.
    /// </summary>
    public UISlicedSprite LineDot
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _LineDot)
            {
                _LineDot = DefaultUIData.GetDefaultObject<UISlicedSprite>();
            }
            return _LineDot;
        }
    }

    /// <summary>
    /// Falls back to a default UIGrid; LineGrid_Reposition calls into whichever grid this returns.
    /// </summary>
    public UIGrid LineGrid
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _LineGrid)
            {
                _LineGrid = DefaultUIData.GetDefaultObject<UIGrid>();
            }
            return _LineGrid;
        }
    }

    /// <summary>
    /// Falls back to a default label when "LineName" was not exported.
    /// </summary>
    public UILabel LineName
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _LineName)
            {
                _LineName = DefaultUIData.GetDefaultObject<UILabel>();
            }
            return _LineName;
        }
    }

    /// <summary>
    /// Falls back to a default GameObject; the real value is the exporting widget's own GameObject.
    /// </summary>
    public GameObject LineProgressFull
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _LineProgressFull)
            {
                _LineProgressFull = DefaultUIData.GetDefaultObject();
            }
            return _LineProgressFull;
        }
    }

    /// <summary>
    /// Falls back to a default UISlider; LineProgressSlider_sliderValue reads and writes through
    /// it.
    /// </summary>
    public UISlider LineProgressSlider
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _LineProgressSlider)
            {
                _LineProgressSlider = DefaultUIData.GetDefaultObject<UISlider>();
            }
            return _LineProgressSlider;
        }
    }

    /// <summary>
    /// Falls back to a default label when "LineState" was not exported.
    /// </summary>
    public UILabel LineState
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _LineState)
            {
                _LineState = DefaultUIData.GetDefaultObject<UILabel>();
            }
            return _LineState;
        }
    }

    /// <summary>
    /// Falls back to a default label when "NormalLabel" was not exported.
    /// </summary>
    public UILabel NormalLabel
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _NormalLabel)
            {
                _NormalLabel = DefaultUIData.GetDefaultObject<UILabel>();
            }
            return _NormalLabel;
        }
    }

    /// <summary>
    /// Falls back to a default sprite when "NormalSprite" was not exported.
    /// </summary>
    public UISprite NormalSprite
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _NormalSprite)
            {
                _NormalSprite = DefaultUIData.GetDefaultObject<UISprite>();
            }
            return _NormalSprite;
        }
    }

    /// <summary>
    /// Falls back to a default label when "SmoothLabel" was not exported.
    /// </summary>
    public UILabel SmoothLabel
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _SmoothLabel)
            {
                _SmoothLabel = DefaultUIData.GetDefaultObject<UILabel>();
            }
            return _SmoothLabel;
        }
    }

    /// <summary>
    /// Falls back to a default sprite when "SmoothSprite" was not exported.
    /// </summary>
    public UISprite SmoothSprite
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _SmoothSprite)
            {
                _SmoothSprite = DefaultUIData.GetDefaultObject<UISprite>();
            }
            return _SmoothSprite;
        }
    }

    /// <summary>
    /// Binds fields by walking every UIProgramData under InRoot and each of its ExportData entries,
    /// matching names one export at a time; call it before using the properties, and call it again
    /// to rebind to a new root.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void Init(GameObject InRoot)
        {
            // ObjectRoot is stored before the null test, so a null root clears ObjectRoot but
            // keeps every previously bound field as it was.
            ObjectRoot = InRoot;
            if (null != InRoot)
            {
                // Leaves the root active after Init whatever its prior state; a caller that wants
                // it hidden must deactivate it afterwards.
                InRoot.SetActive(true);
                // Passing true includes components on inactive descendants, and Unity's
                // GetComponentsInChildren also returns one on InRoot itself.
                var widgets = InRoot.GetComponentsInChildren<UIProgramData>(true);
                if (null != widgets && widgets.Length >= 1)
                {
                    for (int index_widgets = 0; index_widgets < widgets.Length; index_widgets++)
                    {
                        var widget = widgets[index_widgets];
                        // A widget with null or empty ExportData contributes nothing and is
                        // skipped without error.
                        if (null != widget && null != widget.ExportData && widget.ExportData.Length > 0)
                        {
                            for (int index_export = 0; index_export < widget.ExportData.Length; index_export++)
                            {
                                var export = widget.ExportData[index_export];
                                // Null entries inside ExportData are skipped instead of stopping
                                // the scan of the remaining exports.
                                if (null == export) continue;
                                // Each export matches at most one branch of this chain, but names
                                // may repeat across exports: if two widgets both export
                                // "AssertLabel", the one visited later in the array overwrites the
                                // earlier binding.
                                if (AssertLabel_Name == export.VariableName)
                                {
                                    // The as-cast yields null on a type mismatch, which unbinds
                                    // the field; the getter then substitutes a default on next
                                    // read.
                                    _AssertLabel = export.UIComponent as UILabel;
                                }
                                else if (AssertSprite_Name == export.VariableName)
                                {
                                    _AssertSprite = export.UIComponent as UISprite;
                                }
                                else if (Close_Btn_Name == export.VariableName)
                                {
                                    // A match binds the whole widget GameObject, so
                                    // Close_Btn_Active toggles the object that holds the
                                    // UIProgramData.
                                    _Close_Btn = widget.gameObject;
                                }
                                else if (FullLabel_Name == export.VariableName)
                                {
                                    _FullLabel = export.UIComponent as UILabel;
                                }
                                else if (FullSprite_Name == export.VariableName)
                                {
                                    _FullSprite = export.UIComponent as UISprite;
                                }
                                else if (LineClickEvent_Name == export.VariableName)
                                {
                                    _LineClickEvent = export.UIComponent as MonoToScriptNoParamEvent;
                                }
                                else if (LineCopyObject_Name == export.VariableName)
                                {
                                    // Bound to the exporting widget's GameObject, like Close_Btn.
                                    _LineCopyObject = widget.gameObject;
                                }
                                else if (LineDot_Name == export.VariableName)
                                {
                                    // Needs a UISlicedSprite specifically; a plain UISprite export
                                    // under this name casts to null.
                                    _LineDot = export.UIComponent as UISlicedSprite;
                                }
                                else if (LineGrid_Name == export.VariableName)
                                {
                                    _LineGrid = export.UIComponent as UIGrid;
                                }
                                else if (LineName_Name == export.VariableName)
                                {
                                    _LineName = export.UIComponent as UILabel;
                                }
                                else if (LineProgressFull_Name == export.VariableName)
                                {
                                    // Bound to the exporting widget's GameObject, like Close_Btn
                                    // and LineCopyObject.
                                    _LineProgressFull = widget.gameObject;
                                }
                                else if (LineProgressSlider_Name == export.VariableName)
                                {
                                    // Binds the slider that LineProgressSlider_sliderValue later
                                    // reads and writes.
                                    _LineProgressSlider = export.UIComponent as UISlider;
                                }
                                else if (LineState_Name == export.VariableName)
                                {
                                    _LineState = export.UIComponent as UILabel;
                                }
                                else if (NormalLabel_Name == export.VariableName)
                                {
                                    _NormalLabel = export.UIComponent as UILabel;
                                }
                                else if (NormalSprite_Name == export.VariableName)
                                {
                                    _NormalSprite = export.UIComponent as UISprite;
                                }
                                else if (SmoothLabel_Name == export.VariableName)
                                {
                                    _SmoothLabel = export.UIComponent as UILabel;
                                }
                                else if (SmoothSprite_Name == export.VariableName)
                                {
                                    _SmoothSprite = export.UIComponent as UISprite;
                                }
                            }
                        }
                    }
                }
                return;
            }
        }
        /// <summary>
        /// Shows or hides the label's whole GameObject; the getter reads activeSelf, the object's
        /// own flag, which stays true even while a parent is inactive.
        /// </summary>
        public bool AssertLabel_Active
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                // Short-circuit keeps gameObject from being read when the getter yields null.
                return (null != AssertLabel && AssertLabel.gameObject.activeSelf);
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                // When the getter yields null the assignment is silently dropped rather than
                // throwing.
                if (null != AssertLabel) AssertLabel.gameObject.SetActive(value);
            }
        }

        /// <summary>
        /// Unlike AssertLabel_Active, this flips only the component's enabled flag, leaving the
        /// GameObject and its children active.
        /// </summary>
        public bool AssertLabel_enabled
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return (null != AssertLabel && AssertLabel.enabled);
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                if (null != AssertLabel) AssertLabel.enabled = value;
            }
        }

        /// <summary>
        /// Reads or writes the label text, giving string.Empty when the getter yields null.
        /// </summary>
        public string AssertLabel_Text
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return (null != AssertLabel ? AssertLabel.text : string.Empty);
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                if (null != AssertLabel) AssertLabel.text = value;
            }
        }

        /// <summary>
        /// Forwards the label's MsgId; reading yields 0 when the getter yields null, so 0 also
        /// stands for "no label".
        /// </summary>
        public int AssertLabel_MsgId
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                if (null != AssertLabel)
                {
                    return AssertLabel.MsgId;
                }
                return 0;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                if (null != AssertLabel) AssertLabel.MsgId = value;
            }
        }

        /// <summary>
        /// Toggles the sprite's GameObject; same activeSelf semantics as AssertLabel_Active.
        /// </summary>
        public bool AssertSprite_Active
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return (null != AssertSprite && AssertSprite.gameObject.activeSelf);
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                if (null != AssertSprite) AssertSprite.gameObject.SetActive(value);
            }
        }

        /// <summary>
        /// Toggles only the sprite component, so the GameObject stays active.
        /// </summary>
        public bool AssertSprite_enabled
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return (null != AssertSprite && AssertSprite.enabled);
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                if (null != AssertSprite) AssertSprite.enabled = value;
            }
        }

        /// <summary>
        /// Reads or writes the atlas sprite name, giving string.Empty when the getter yields null.
        /// </summary>
        public string AssertSprite_spriteName
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return (null != AssertSprite ? AssertSprite.spriteName : string.Empty);
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                if (null != AssertSprite) AssertSprite.spriteName = value;
            }
        }

        /// <summary>
        /// Close_Btn is itself a GameObject, so this calls SetActive on it directly with no
        /// .gameObject hop.
        /// </summary>
        public bool Close_Btn_Active
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return (null != Close_Btn && Close_Btn.activeSelf);
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                if (null != Close_Btn) Close_Btn.SetActive(value);
            }
        }

        /// <summary>
        /// Toggles the full-label GameObject through the FullLabel getter.
        /// </summary>
        public bool FullLabel_Active
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return (null != FullLabel && FullLabel.gameObject.activeSelf);
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                if (null != FullLabel) FullLabel.gameObject.SetActive(value);
            }
        }

        /// <summary>
        /// Toggles only the label component, keeping the GameObject active.
        /// </summary>
        public bool FullLabel_enabled
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return (null != FullLabel && FullLabel.enabled);
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                if (null != FullLabel) FullLabel.enabled = value;
            }
        }

        /// <summary>
        /// Text passthrough with string.Empty when the getter yields null.
        /// </summary>
        public string FullLabel_Text
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return (null != FullLabel ? FullLabel.text : string.Empty);
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                if (null != FullLabel) FullLabel.text = value;
            }
        }

        /// <summary>
        /// MsgId passthrough that reads 0 when the getter yields null.
        /// </summary>
        public int FullLabel_MsgId
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                if (null != FullLabel)
                {
                    return FullLabel.MsgId;
                }
                return 0;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                if (null != FullLabel) FullLabel.MsgId = value;
            }
        }

        /// <summary>
        /// Toggles the full-sprite GameObject through the FullSprite getter.
        /// </summary>
        public bool FullSprite_Active
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return (null != FullSprite && FullSprite.gameObject.activeSelf);
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                if (null != FullSprite) FullSprite.gameObject.SetActive(value);
            }
        }

        /// <summary>
        /// Toggles only the sprite component.
        /// </summary>
        public bool FullSprite_enabled
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return (null != FullSprite && FullSprite.enabled);
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                if (null != FullSprite) FullSprite.enabled = value;
            }
        }

        /// <summary>
        /// Sprite-name passthrough with string.Empty when the getter yields null.
        /// </summary>
        public string FullSprite_spriteName
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return (null != FullSprite ? FullSprite.spriteName : string.Empty);
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                if (null != FullSprite) FullSprite.spriteName = value;
            }
        }

        /// <summary>
        /// Deactivating the GameObject also deactivates every child under the event component's
        /// object, not just the event.
        /// </summary>
        public bool LineClickEvent_Active
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return (null != LineClickEvent && LineClickEvent.gameObject.activeSelf);
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                if (null != LineClickEvent) LineClickEvent.gameObject.SetActive(value);
            }
        }

        /// <summary>
        /// Disabling affects only the event component itself; its GameObject and children remain
        /// active.
        /// </summary>
        public bool LineClickEvent_enabled
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return (null != LineClickEvent && LineClickEvent.enabled);
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                if (null != LineClickEvent) LineClickEvent.enabled = value;
            }
        }

        /// <summary>
        /// Acts on the bound widget GameObject directly, like Close_Btn_Active.
        /// </summary>
        public bool LineCopyObject_Active
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return (null != LineCopyObject && LineCopyObject.activeSelf);
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                if (null != LineCopyObject) LineCopyObject.SetActive(value);
            }
        }

        /// <summary>
        /// Toggles the dot's GameObject through the LineDot getter.
        /// </summary>
        public bool LineDot_Active
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return (null != LineDot && LineDot.gameObject.activeSelf);
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                if (null != LineDot) LineDot.gameObject.SetActive(value);
            }
        }

        /// <summary>
        /// Toggles only the UISlicedSprite component.
        /// </summary>
        public bool LineDot_enabled
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return (null != LineDot && LineDot.enabled);
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                if (null != LineDot) LineDot.enabled = value;
            }
        }

        /// <summary>
        /// Sprite-name passthrough; reads string.Empty when the getter yields null.
        /// </summary>
        public string LineDot_spriteName
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return (null != LineDot ? LineDot.spriteName : string.Empty);
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                if (null != LineDot) LineDot.spriteName = value;
            }
        }

        /// <summary>
        /// Toggles the grid's GameObject, which hides or shows every child laid out by it.
        /// </summary>
        public bool LineGrid_Active
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return (null != LineGrid && LineGrid.gameObject.activeSelf);
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                if (null != LineGrid) LineGrid.gameObject.SetActive(value);
            }
        }

        /// <summary>
        /// Toggles only the UIGrid component; its child objects stay visible.
        /// </summary>
        public bool LineGrid_enabled
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return (null != LineGrid && LineGrid.enabled);
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                if (null != LineGrid) LineGrid.enabled = value;
            }
        }

        /// <summary>
        /// Asks the grid returned by LineGrid to lay out its children again, for example after rows
        /// are added or removed under it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void LineGrid_Reposition()
        {
             // Skipped without effect when the getter yields null.
             if (null != LineGrid) LineGrid.Reposition();
        }

        /// <summary>
        /// Toggles the line-name label's GameObject.
        /// </summary>
        public bool LineName_Active
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return (null != LineName && LineName.gameObject.activeSelf);
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                if (null != LineName) LineName.gameObject.SetActive(value);
            }
        }

        /// <summary>
        /// Toggles only the label component.
        /// </summary>
        public bool LineName_enabled
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return (null != LineName && LineName.enabled);
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                if (null != LineName) LineName.enabled = value;
            }
        }

        /// <summary>
        /// Text passthrough with string.Empty when the getter yields null.
        /// </summary>
        public string LineName_Text
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return (null != LineName ? LineName.text : string.Empty);
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                if (null != LineName) LineName.text = value;
            }
        }

        /// <summary>
        /// MsgId passthrough that reads 0 when the getter yields null.
        /// </summary>
        public int LineName_MsgId
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                if (null != LineName)
                {
                    return LineName.MsgId;
                }
                return 0;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                if (null != LineName) LineName.MsgId = value;
            }
        }

        /// <summary>
        /// Acts on the bound widget GameObject directly, like Close_Btn_Active.
        /// </summary>
        public bool LineProgressFull_Active
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return (null != LineProgressFull && LineProgressFull.activeSelf);
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                if (null != LineProgressFull) LineProgressFull.SetActive(value);
            }
        }

        /// <summary>
        /// Toggles the slider's whole GameObject through the LineProgressSlider getter.
        /// </summary>
        public bool LineProgressSlider_Active
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return (null != LineProgressSlider && LineProgressSlider.gameObject.activeSelf);
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                if (null != LineProgressSlider) LineProgressSlider.gameObject.SetActive(value);
            }
        }

        /// <summary>
        /// Toggles only the UISlider component, keeping its GameObject active.
        /// </summary>
        public bool LineProgressSlider_enabled
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return (null != LineProgressSlider && LineProgressSlider.enabled);
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                if (null != LineProgressSlider) LineProgressSlider.enabled = value;
            }
        }

        /// <summary>
        /// Passes the value straight to the slider's sliderValue without clamping it; for example,
        /// writing 0.25f stores 0.25f on the slider.
        /// </summary>
        public float LineProgressSlider_sliderValue
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                // Returns 0f when the getter yields null, the same reading as an empty slider.
                return (null != LineProgressSlider ? LineProgressSlider.sliderValue : 0f);
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                if (null != LineProgressSlider) LineProgressSlider.sliderValue = value;
            }
        }

        /// <summary>
        /// Toggles the state label's GameObject.
        /// </summary>
        public bool LineState_Active
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return (null != LineState && LineState.gameObject.activeSelf);
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                if (null != LineState) LineState.gameObject.SetActive(value);
            }
        }

        /// <summary>
        /// Toggles only the label component.
        /// </summary>
        public bool LineState_enabled
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return (null != LineState && LineState.enabled);
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                if (null != LineState) LineState.enabled = value;
            }
        }

        /// <summary>
        /// Text passthrough with string.Empty when the getter yields null.
        /// </summary>
        public string LineState_Text
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return (null != LineState ? LineState.text : string.Empty);
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                if (null != LineState) LineState.text = value;
            }
        }

        /// <summary>
        /// MsgId passthrough that reads 0 when the getter yields null.
        /// </summary>
        public int LineState_MsgId
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                if (null != LineState)
                {
                    return LineState.MsgId;
                }
                return 0;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                if (null != LineState) LineState.MsgId = value;
            }
        }

        /// <summary>
        /// Toggles the normal label's GameObject.
        /// </summary>
        public bool NormalLabel_Active
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return (null != NormalLabel && NormalLabel.gameObject.activeSelf);
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                if (null != NormalLabel) NormalLabel.gameObject.SetActive(value);
            }
        }

        /// <summary>
        /// Toggles only the label component.
        /// </summary>
        public bool NormalLabel_enabled
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return (null != NormalLabel && NormalLabel.enabled);
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                if (null != NormalLabel) NormalLabel.enabled = value;
            }
        }

        /// <summary>
        /// Text passthrough with string.Empty when the getter yields null.
        /// </summary>
        public string NormalLabel_Text
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return (null != NormalLabel ? NormalLabel.text : string.Empty);
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                if (null != NormalLabel) NormalLabel.text = value;
            }
        }

        /// <summary>
        /// MsgId passthrough that reads 0 when the getter yields null.
        /// </summary>
        public int NormalLabel_MsgId
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                if (null != NormalLabel)
                {
                    return NormalLabel.MsgId;
                }
                return 0;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                if (null != NormalLabel) NormalLabel.MsgId = value;
            }
        }

        /// <summary>
        /// Toggles the normal sprite's GameObject.
        /// </summary>
        public bool NormalSprite_Active
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return (null != NormalSprite && NormalSprite.gameObject.activeSelf);
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                if (null != NormalSprite) NormalSprite.gameObject.SetActive(value);
            }
        }

        /// <summary>
        /// Toggles only the sprite component.
        /// </summary>
        public bool NormalSprite_enabled
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return (null != NormalSprite && NormalSprite.enabled);
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                if (null != NormalSprite) NormalSprite.enabled = value;
            }
        }

        /// <summary>
        /// Sprite-name passthrough with string.Empty when the getter yields null.
        /// </summary>
        public string NormalSprite_spriteName
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return (null != NormalSprite ? NormalSprite.spriteName : string.Empty);
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                if (null != NormalSprite) NormalSprite.spriteName = value;
            }
        }

        /// <summary>
        /// Toggles the smooth label's GameObject.
        /// </summary>
        public bool SmoothLabel_Active
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return (null != SmoothLabel && SmoothLabel.gameObject.activeSelf);
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                if (null != SmoothLabel) SmoothLabel.gameObject.SetActive(value);
            }
        }

        /// <summary>
        /// Toggles only the label component.
        /// </summary>
        public bool SmoothLabel_enabled
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return (null != SmoothLabel && SmoothLabel.enabled);
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                if (null != SmoothLabel) SmoothLabel.enabled = value;
            }
        }

        /// <summary>
        /// Text passthrough with string.Empty when the getter yields null.
        /// </summary>
        public string SmoothLabel_Text
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return (null != SmoothLabel ? SmoothLabel.text : string.Empty);
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                if (null != SmoothLabel) SmoothLabel.text = value;
            }
        }

        /// <summary>
        /// MsgId passthrough that reads 0 when the getter yields null.
        /// </summary>
        public int SmoothLabel_MsgId
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                if (null != SmoothLabel)
                {
                    return SmoothLabel.MsgId;
                }
                return 0;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                if (null != SmoothLabel) SmoothLabel.MsgId = value;
            }
        }

        /// <summary>
        /// Toggles the smooth sprite's GameObject.
        /// </summary>
        public bool SmoothSprite_Active
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return (null != SmoothSprite && SmoothSprite.gameObject.activeSelf);
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                if (null != SmoothSprite) SmoothSprite.gameObject.SetActive(value);
            }
        }

        /// <summary>
        /// Toggles only the sprite component.
        /// </summary>
        public bool SmoothSprite_enabled
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return (null != SmoothSprite && SmoothSprite.enabled);
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                if (null != SmoothSprite) SmoothSprite.enabled = value;
            }
        }

        /// <summary>
        /// Sprite-name passthrough; on a null getter result the read gives string.Empty and the
        /// write is dropped.
        /// </summary>
        public string SmoothSprite_spriteName
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return (null != SmoothSprite ? SmoothSprite.spriteName : string.Empty);
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                if (null != SmoothSprite) SmoothSprite.spriteName = value;
            }
        }}
// ReSharper restore InconsistentNaming
// ReSharper restore RedundantExplicitArrayCreation
