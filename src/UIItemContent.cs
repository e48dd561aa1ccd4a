/*
 * Lays out and fills an NGUI slot that shows one game item: a background, an icon frame and decal,
 * the icon, a small second icon (MaterialIcon), a name label and a count label. On Awake the
 * parameterless Init finds any unassigned widgets among the children by name. It then places,
 * scales, layers and colours each widget for the chosen ItemContentType, multiplying every layout
 * constant by Size and taking colours and sprite names from the global UISetting unless the Set*
 * switches are off. The Init overloads that take an id or a prize look the entry up in DataLoader
 * by kind and push name, count text and icons through SetItemName, SetItemCount, SetItemIcon and
 * SetMatIcon. The two icon display helpers are bound to their textures on first use, tracked by
 * two flags, and deleted in OnDestroy.
 */
using UnityEngine;
using System;
using IxbeLix;


/// <summary>
/// ExecuteInEditMode makes Unity run Awake, and with it the layout pass in Init, on scene objects
/// in the editor as well as at runtime.
/// </summary>
[ExecuteInEditMode]
public class UIItemContent : MonoBehaviour
{
    /// <summary>
    /// Picks which layout table Init and InitMaterialIconScalePos apply. Free returns before
    /// anything is looked up or moved, so a Free slot keeps its prefab transforms and only the
    /// references assigned in the inspector.
    /// </summary>
    public UIItemContent.ItemContentType Type;
    /// <summary>
    /// Widget references. Any left null in the inspector are filled in Init from children named
    /// Back, NameBack, IconBack, IconDecal, Name, Icon, MatIcon and Count. Each may still stay
    /// null, and the code below checks for null before touching a widget.
    /// </summary>
    public UISprite Back;
    public UISprite NameBack;
    public UISprite IconBack;
    public UISprite IconDecal;
    public UITexture Icon;
    public UITexture MaterialIcon;
    public UILabel Name;
    public UILabel Count;

    /// <summary>
    /// Pivot given to the Count label in each typed layout. The default branch of the Count switch
    /// leaves the label's own pivot.
    /// </summary>
    public UIWidget.Pivot CountPivot = UIWidget.Pivot.Right;
    /// <summary>
    /// Multiplier for every position and scale constant in the layout tables, font sizes included.
    /// For example, Size 0.5 turns the Vertical back from 140×165 into 70×82.5.
    /// </summary>
    public float Size = 1f;

    /// <summary>
    /// Used both as the Name label's local scale and, truncated to int, as its fontSize. NameSize
    /// 16 with Size 1.3 gives scale 20.8 and fontSize 20.
    /// </summary>
    public float NameSize = 16.0f;
    /// <summary>
    /// Added after the Size scaling, so it is in raw units. Vertical with NameOffsetY 5 and Size 2
    /// puts the name at y = 5 + (-67 × 2) = -129.
    /// </summary>
    public float NameOffsetY = 0.0f;

	/// <summary>
	/// Count counterpart of NameSize: it sets both the Count label's scale and, truncated, its
	/// fontSize, each times Size.
	/// </summary>
	public float CountSize = 10.0f;

    /// <summary>
    /// Raw-unit shifts added to the Count label's per-type position. They only matter when
    /// SetFontPos is on.
    /// </summary>
    public float CountOffsetX = 0.0f;
    public float CountOffsetY = 0.0f;

    /// <summary>
    /// Extra multiplier for the main icon and, times fScaleMul, for the material icon. It is not
    /// applied to IconBack or IconDecal, so changing it alters the icon's size relative to those
    /// sprites.
    /// </summary>
    public float IconScale = 1.0f;
    /// <summary>
    /// Raw-unit vertical shift added to both the main icon and the material icon positions, but not
    /// to their frames.
    /// </summary>
    public float IconOffsetY = 0.0f;

    /// <summary>
    /// Base added to the sprite depths: Back gets 1, IconBack 2, IconDecal 3 and NameBack 4 on top
    /// of it. With Depth 10 they become 11 to 14. The labels and icon textures get no depth here.
    /// </summary>
    public int Depth = 0;

    /// <summary>
    /// When false, Name and Count keep their prefab positions, but their scale, font size and pivot
    /// are still written.
    /// </summary>
    public bool SetFontPos = true;
    /// <summary>
    /// When false, the labels keep their prefab colour, effect style and effect colour.
    /// </summary>
    public bool SetFontColor = true;
    /// <summary>
    /// When false, sprite names and NameBack's tint are left alone. Depths and transforms are still
    /// written.
    /// </summary>
    public bool SetBack = true;

    /// <summary>
    /// Display helpers for Icon and MaterialIcon. Each is bound to its texture on first use and
    /// deleted in OnDestroy.
    /// </summary>
    private BaseIconDisplay m_IconDisplay = new BaseIconDisplay();
    private BaseIconDisplay m_MaterialIconDisplay = new BaseIconDisplay();

    /// <summary>
    /// Set once the matching helper has been bound, so its Init runs only once. OnDestroy clears
    /// both flags.
    /// </summary>
    private bool m_bIconDisplayInited = false;
    private bool m_bMatIconDisplayInited = false;

    /// <summary>
    /// Id stored by callers, -1 until SetItemId is called. No other code in this class reads it.
    /// </summary>
    private int m_iItemId = -1;

    /// <summary>
    /// Layout variants. The layout switches in Init and InitMaterialIconScalePos are keyed on these
    /// values.
    /// </summary>
    public enum ItemContentType
    {
        Horizontal = 0,
        Vertical = 1,
        BottomMini = 2,
        TopMini = 3,
        Free = 4,
        TopVertical = 5,
        OnlyIcon = 6,
    }
    /// <summary>
    /// Chooses which data table Init(int, string, ItemCategory) and GetItemName read the id from.
    /// </summary>
    public enum ItemCategory
    {
        BagItem = 0, 
        Badge = 1, 
        Fashin = 2, 
    }

    /// <summary>
    /// Corner marks of an item: it has a particle effect, it is evolved, it can be given.
    /// </summary>
    public enum ItemContentTag
    {
        Partical,
        Evolution,
        Present,
    }

    // Shows or hides a mark: the child object named after the tag, when the prefab has one.
    public void SetTag(ItemContentTag eTag, bool bShow)
    {
        // Find matches a child by name, and ToString yields the member name. Renaming a member of
        // ItemContentTag therefore needs the child renamed too; otherwise the lookup returns null
        // and nothing is toggled.
        Transform tagTrans = transform.Find(eTag.ToString());
        if (null != tagTrans)
        {
            tagTrans.gameObject.SetActive(bShow);
        }
    }
    
    public void SetItemId(int iId)
    {
        m_iItemId = iId;
    }
    public int GetItemId()
    {
        return m_iItemId;
    }
     
    /// <summary>
    /// The layout runs once here. Changing Type or Size afterwards has no visible effect until
    /// Init() runs again; it is virtual, so subclasses can override the whole pass.
    /// </summary>
    void Awake()
    {
        Init();
    }
    /// <summary>
    /// Layout pass: fill missing references, then for each widget present set transform, depth,
    /// font and colours according to Type. Widgets are handled in a fixed order, and each is
    /// skipped if null.
    /// </summary>
    protected virtual void Init()
	{
        // Returning here also skips the child lookups below.
        if (Type == UIItemContent.ItemContentType.Free)
        {
            return;
        }

        // Each lookup runs only for a reference the inspector left empty, so an assigned widget is
        // never replaced by a same-named child.
        if(null == Back)
        {
            Back = NGUITools.FindChildComponent<UISprite>(gameObject, "Back");
        }

        if(null == IconBack)
        {
            IconBack = NGUITools.FindChildComponent<UISprite>(gameObject, "IconBack");
        }

        if (null == IconDecal)
        {
            IconDecal = NGUITools.FindChildComponent<UISprite>(gameObject, "IconDecal");
        }
        
        if (null == Name)
        {
            Name = NGUITools.FindChildComponent<UILabel>(gameObject, "Name");
        }

        if (null == NameBack)
        {
            NameBack = NGUITools.FindChildComponent<UISprite>(gameObject, "NameBack");
        }

        if (null == Icon)
        {
            Icon = NGUITools.FindChildComponent<UITexture>(gameObject, "Icon");
        }

        if (null == MaterialIcon)
        {
            MaterialIcon = NGUITools.FindChildComponent<UITexture>(gameObject, "MatIcon");
        }

        if (null == Count)
        {
            Count = NGUITools.FindChildComponent<UILabel>(gameObject, "Count");
        }

        // Pushes the Name z to at most -100 (0 becomes -100, -150 stays) before the switch. The
        // switch copies the current z into the new position, so the clamp survives; the icons sit
        // at -50 and -60, so the label keeps a different z from them.
        if (null != Name && Name.gameObject.transform.localPosition.z > -100)
        {
            Name.gameObject.transform.localPosition = new Vector3(Name.gameObject.transform.localPosition.x, Name.gameObject.transform.localPosition.y, -100);
        }

        if (null != Name)
        {
            Name.lineWidth = 0;

            // Horizontal places the name left-pivoted above the slot. The vertical and mini types
            // centre it at a ± y offset. The mini types use the 02 colour set and the others the
            // 01 set.
            switch(Type)
            {
                case UIItemContent.ItemContentType.Horizontal:
                    {
                        if(SetFontPos)
                        {
                            // x is a fixed -12 that Size does not scale. With Size 1.5 and
                            // NameOffsetY 0 the name sits at (-12, 67.5).
                            Name.gameObject.transform.localPosition = new Vector3(-12, NameOffsetY + 45 * Size, Name.gameObject.transform.localPosition.z);
                        }
                        Name.gameObject.transform.localScale = new Vector3(NameSize * Size, NameSize * Size, 1);
                        Name.fontSize = (int)(NameSize * Size);
                        Name.pivot = UIWidget.Pivot.Left;
                        if(SetFontColor)
                        {
                            Name.color = GlobalScriptInstanceMgr.Instance.UISetting.ItemNameColor01;
                            Name.effectStyle = GlobalScriptInstanceMgr.Instance.UISetting.ItemNameEffect01;
                            Name.effectColor = GlobalScriptInstanceMgr.Instance.UISetting.ItemNameEffectColor01;
                        }

                        break;
                    }
                case UIItemContent.ItemContentType.Vertical:
                    {
                        if (SetFontPos)
                        {
                            // Vertical puts the name below the centre at -67 × Size; TopVertical
                            // mirrors it at +67 × Size.
                            Name.gameObject.transform.localPosition = new Vector3(0, NameOffsetY + -67 * Size, Name.gameObject.transform.localPosition.z);
                        }
                        Name.gameObject.transform.localScale = new Vector3(NameSize * Size, NameSize * Size, 1);
                        Name.fontSize = (int)(NameSize * Size);
                        Name.pivot = UIWidget.Pivot.Center;
                        if(SetFontColor)
                        {
                            Name.color = GlobalScriptInstanceMgr.Instance.UISetting.ItemNameColor01;
                            Name.effectStyle = GlobalScriptInstanceMgr.Instance.UISetting.ItemNameEffect01;
                            Name.effectColor = GlobalScriptInstanceMgr.Instance.UISetting.ItemNameEffectColor01;
                        }

                        break;
                    }
                case UIItemContent.ItemContentType.TopVertical:
                    {
                        if (SetFontPos)
                        {
                            Name.gameObject.transform.localPosition = new Vector3(0, NameOffsetY + 67 * Size, Name.gameObject.transform.localPosition.z);
                        }
                        Name.gameObject.transform.localScale = new Vector3(NameSize * Size, NameSize * Size, 1);
                        Name.fontSize = (int)(NameSize * Size);
                        Name.pivot = UIWidget.Pivot.Center;
                        if (SetFontColor)
                        {
                            Name.color = GlobalScriptInstanceMgr.Instance.UISetting.ItemNameColor01;
                            Name.effectStyle = GlobalScriptInstanceMgr.Instance.UISetting.ItemNameEffect01;
                            Name.effectColor = GlobalScriptInstanceMgr.Instance.UISetting.ItemNameEffectColor01;
                        }

                        break;
                    }
                case UIItemContent.ItemContentType.BottomMini:
                    {
                        if (SetFontPos)
                        {
                            // BottomMini puts the name at -52.5 × Size and TopMini at +52.5 ×
                            // Size, next to their NameBack strips at -53 and +53.
                            Name.gameObject.transform.localPosition = new Vector3(0, NameOffsetY + -52.5f * Size, Name.gameObject.transform.localPosition.z);
                        }
                        Name.gameObject.transform.localScale = new Vector3(NameSize * Size, NameSize * Size, 1);
                        Name.fontSize = (int)(NameSize * Size);
                        Name.pivot = UIWidget.Pivot.Center;
                        if (SetFontColor)
                        {
                            Name.color = GlobalScriptInstanceMgr.Instance.UISetting.ItemNameColor02;
                            Name.effectStyle = GlobalScriptInstanceMgr.Instance.UISetting.ItemNameEffect02;
                            Name.effectColor = GlobalScriptInstanceMgr.Instance.UISetting.ItemNameEffectColor02;
                        }
                        break;
                    }
                case UIItemContent.ItemContentType.TopMini:
                    {
                        if (SetFontPos)
                        {
                            Name.gameObject.transform.localPosition = new Vector3(0, NameOffsetY + 52.5f * Size, Name.gameObject.transform.localPosition.z);
                        }
                        Name.gameObject.transform.localScale = new Vector3(NameSize * Size, NameSize * Size, 1);
                        Name.fontSize = (int)(NameSize * Size);
                        Name.pivot = UIWidget.Pivot.Center;
                        if (SetFontColor)
                        {
                            Name.color = GlobalScriptInstanceMgr.Instance.UISetting.ItemNameColor02;
                            Name.effectStyle = GlobalScriptInstanceMgr.Instance.UISetting.ItemNameEffect02;
                            Name.effectColor = GlobalScriptInstanceMgr.Instance.UISetting.ItemNameEffectColor02;
                        }

                        break;
                    }
                // Free has already returned, so only OnlyIcon and values outside the named members
                // reach this branch. Position, scale, font size and pivot stay as the prefab had
                // them; only colours may change.
                default:
                    {
                        if (SetFontColor)
                        {
                            Name.color = GlobalScriptInstanceMgr.Instance.UISetting.ItemNameColor01;
                            Name.effectStyle = GlobalScriptInstanceMgr.Instance.UISetting.ItemNameEffect01;
                            Name.effectColor = GlobalScriptInstanceMgr.Instance.UISetting.ItemNameEffectColor01;
                        }

                        break;
                    }
            }
        }
        // Same z clamp as for Name, done before the switch so the copied z keeps it.
        if (null != Count)
        {
            if (Count.gameObject.transform.localPosition.z > -100)
            {
                Count.gameObject.transform.localPosition = new Vector3(Count.gameObject.transform.localPosition.x, Count.gameObject.transform.localPosition.y, -100);
            }

            Count.lineWidth = 0;
            switch (Type)
            {
                // Horizontal puts the count at (100, 18) × Size plus the offsets; with Size 1 and
                // zero offsets that is (100, 18). The other types share x = 60 × Size and differ
                // only in y.
                case UIItemContent.ItemContentType.Horizontal:
                    {
                        if (SetFontPos)
                        {
                            Count.gameObject.transform.localPosition = new Vector3(CountOffsetX + 100 * Size, CountOffsetY + 18 * Size, Count.gameObject.transform.localPosition.z);
                        }
                        Count.gameObject.transform.localScale = new Vector3(CountSize * Size, CountSize * Size, 1);
                        Count.fontSize = (int)(CountSize * Size);
                        Count.pivot = CountPivot;
                        if (SetFontColor)
                        {
                            Count.color = GlobalScriptInstanceMgr.Instance.UISetting.ItemCountColor01;
                            Count.effectStyle = GlobalScriptInstanceMgr.Instance.UISetting.ItemCountEffect01;
                            Count.effectColor = GlobalScriptInstanceMgr.Instance.UISetting.ItemCountEffectColor01;
                        }

                        break;
                    }
                case UIItemContent.ItemContentType.Vertical:
                    {
                        if (SetFontPos)
                        {
                            Count.gameObject.transform.localPosition = new Vector3(CountOffsetX + 60 * Size, CountOffsetY + -40 * Size, Count.gameObject.transform.localPosition.z);
                        }
                        Count.gameObject.transform.localScale = new Vector3(CountSize * Size, CountSize * Size, 1);
                        Count.fontSize = (int)(CountSize * Size);
                        Count.pivot = CountPivot;
                        if (SetFontColor)
                        {
                            Count.color = GlobalScriptInstanceMgr.Instance.UISetting.ItemCountColor01;
                            Count.effectStyle = GlobalScriptInstanceMgr.Instance.UISetting.ItemCountEffect01;
                            Count.effectColor = GlobalScriptInstanceMgr.Instance.UISetting.ItemCountEffectColor01;
                        }

                        break;
                    }
                case UIItemContent.ItemContentType.TopVertical:
                    {
                        if (SetFontPos)
                        {
                            Count.gameObject.transform.localPosition = new Vector3(CountOffsetX + 60 * Size, CountOffsetY + -66 * Size, Count.gameObject.transform.localPosition.z);
                        }
                        Count.gameObject.transform.localScale = new Vector3(CountSize * Size, CountSize * Size, 1);
                        Count.fontSize = (int)(CountSize * Size);
                        Count.pivot = CountPivot;
                        if (SetFontColor)
                        {
                            Count.color = GlobalScriptInstanceMgr.Instance.UISetting.ItemCountColor01;
                            Count.effectStyle = GlobalScriptInstanceMgr.Instance.UISetting.ItemCountEffect01;
                            Count.effectColor = GlobalScriptInstanceMgr.Instance.UISetting.ItemCountEffectColor01;
                        }

                        break;
                    }
                case UIItemContent.ItemContentType.BottomMini:
                    {
                        if (SetFontPos)
                        {
                            // BottomMini puts the count above centre at +50 × Size, while its name
                            // sits below. TopMini and OnlyIcon use -50 × Size instead.
                            Count.gameObject.transform.localPosition = new Vector3(CountOffsetX + 60 * Size, CountOffsetY + 50 * Size, Count.gameObject.transform.localPosition.z);
                        }
                        Count.gameObject.transform.localScale = new Vector3(CountSize * Size, CountSize * Size, 1);
                        Count.fontSize = (int)(CountSize * Size);
                        Count.pivot = CountPivot;
                        if (SetFontColor)
                        {
                            Count.color = GlobalScriptInstanceMgr.Instance.UISetting.ItemCountColor02;
                            Count.effectStyle = GlobalScriptInstanceMgr.Instance.UISetting.ItemCountEffect02;
                            Count.effectColor = GlobalScriptInstanceMgr.Instance.UISetting.ItemCountEffectColor02;
                        }

                        break;
                    }
                case UIItemContent.ItemContentType.TopMini:
                    {

                        if (SetFontPos)
                        {
                            Count.gameObject.transform.localPosition = new Vector3(CountOffsetX + 60 * Size, CountOffsetY + -50 * Size, Count.gameObject.transform.localPosition.z);
                        }
                        Count.gameObject.transform.localScale = new Vector3(CountSize * Size, CountSize * Size, 1);
                        Count.fontSize = (int)(CountSize * Size);
                        Count.pivot = CountPivot;
                        if (SetFontColor)
                        {
                            Count.color = GlobalScriptInstanceMgr.Instance.UISetting.ItemCountColor02;
                            Count.effectStyle = GlobalScriptInstanceMgr.Instance.UISetting.ItemCountEffect02;
                            Count.effectColor = GlobalScriptInstanceMgr.Instance.UISetting.ItemCountEffectColor02;
                        }

                        break;
                    }
                case UIItemContent.ItemContentType.OnlyIcon:
                    {
                        if (SetFontPos)
                        {
                            Count.gameObject.transform.localPosition = new Vector3(CountOffsetX + 60 * Size, CountOffsetY + -50f * Size, Count.gameObject.transform.localPosition.z);
                        }
                        Count.gameObject.transform.localScale = new Vector3(CountSize * Size, CountSize * Size, 1);
                        Count.fontSize = (int)(CountSize * Size);
                        Count.pivot = CountPivot;
                        if (SetFontColor)
                        {
                            Count.color = GlobalScriptInstanceMgr.Instance.UISetting.ItemCountColor02;
                            Count.effectStyle = GlobalScriptInstanceMgr.Instance.UISetting.ItemCountEffect02;
                            Count.effectColor = GlobalScriptInstanceMgr.Instance.UISetting.ItemCountEffectColor02;
                        }

                        break;
                    }
                // Every named type except Free has its own case, and Free never gets here, so only
                // values outside the named members land here. This branch sets colours only.
                default:
                    {
                        if (SetFontColor)
                        {
                            Count.color = GlobalScriptInstanceMgr.Instance.UISetting.ItemCountColor01;
                            Count.effectStyle = GlobalScriptInstanceMgr.Instance.UISetting.ItemCountEffect01;
                            Count.effectColor = GlobalScriptInstanceMgr.Instance.UISetting.ItemCountEffectColor01;
                        }

                        break;
                    }
            }
		}
        // Back is at depth 1 + Depth, under the other sprites of this slot. Its transform is reset
        // for each named layout type: centred, unrotated, sized per type.
        if (null != Back)
        {
            if (SetBack)
            {
                Back.spriteName = GlobalScriptInstanceMgr.Instance.UISetting.ItemNormalBack;
            }
            Back.depth = 1 + Depth;

            switch (Type)
            {
                case UIItemContent.ItemContentType.Horizontal:
                    {
                        Back.gameObject.transform.localPosition = new Vector3(0 * Size, 0 * Size, 0);
                        Back.gameObject.transform.localRotation = Quaternion.Euler(new Vector3(0f, 0f, 0f));
                        // With Size 1 the Horizontal back is 215 × 120, wider than tall, to hold
                        // the icon at the left with the count at the right.
                        Back.gameObject.transform.localScale = new Vector3(215 * Size, 120 * Size, 1);

                        break;
                    }
                case UIItemContent.ItemContentType.Vertical:
                    {
                        Back.gameObject.transform.localPosition = new Vector3(0 * Size, 0 * Size, 0);
                        Back.gameObject.transform.localRotation = Quaternion.Euler(new Vector3(0f, 0f, 0f));
                        Back.gameObject.transform.localScale = new Vector3(140 * Size, 165 * Size, 1);

                        break;
                    }
                case UIItemContent.ItemContentType.TopVertical:
                    {
                        Back.gameObject.transform.localPosition = new Vector3(0 * Size, 0 * Size, 0);
                        // Same size as Vertical but turned 180 degrees, so the sprite reads upside
                        // down compared with the Vertical layout.
                        Back.gameObject.transform.localRotation = Quaternion.Euler(new Vector3(0f, 0f, 180f));
                        Back.gameObject.transform.localScale = new Vector3(140 * Size, 165 * Size, 1);

                        break;
                    }
                case UIItemContent.ItemContentType.BottomMini:
                    {
                        Back.gameObject.transform.localPosition = new Vector3(0 * Size, 0 * Size, 0);
                        Back.gameObject.transform.localRotation = Quaternion.Euler(new Vector3(0f, 0f, 0f));
                        Back.gameObject.transform.localScale = new Vector3(140 * Size, 140 * Size, 1);

                        break;
                    }
                case UIItemContent.ItemContentType.TopMini:
                    {
                        Back.gameObject.transform.localPosition = new Vector3(0 * Size, 0 * Size, 0);
                        Back.gameObject.transform.localRotation = Quaternion.Euler(new Vector3(0f, 0f, 0f));
                        Back.gameObject.transform.localScale = new Vector3(140 * Size, 140 * Size, 1);

                        break;
                    }
                case UIItemContent.ItemContentType.OnlyIcon:
                    {
                        Back.gameObject.transform.localPosition = new Vector3(0 * Size, 0 * Size, 0);
                        Back.gameObject.transform.localRotation = Quaternion.Euler(new Vector3(0f, 0f, 0f));
                        Back.gameObject.transform.localScale = new Vector3(140 * Size, 140 * Size, 1);

                        break;
                    }
            }
		}


        // NameBack is tinted black at 40% alpha when SetBack is on. It is drawn above the other
        // sprites at depth 4 + Depth.
        if (null != NameBack)
        {
            if (SetBack)
            {
                NameBack.spriteName = "Common-ItemNameBack";
                NameBack.color = new Color(0f, 0f, 0f, 0.4f);
            }
            NameBack.depth = 4 + Depth;

            // OnlyIcon has no case here, so the strip keeps its prefab transform in that layout.
            switch (Type)
            {
                case UIItemContent.ItemContentType.Horizontal:
                    {
                        NameBack.gameObject.transform.localPosition = new Vector3(0 * Size, 0 * Size, 0);
                        // Horizontal, Vertical and TopVertical scale the strip to 0 × Size = 0 on
                        // both axes, collapsing it. Only the mini types show it, as a 130 × 24
                        // bar.
                        NameBack.gameObject.transform.localScale = new Vector3(0 * Size, 0 * Size, 1);

                        break;
                    }
                case UIItemContent.ItemContentType.Vertical:
                    {
                        NameBack.gameObject.transform.localPosition = new Vector3(0 * Size, 0 * Size, 0);
                        NameBack.gameObject.transform.localScale = new Vector3(0 * Size, 0 * Size, 1);

                        break;
                    }
                case UIItemContent.ItemContentType.TopVertical:
                    {
                        NameBack.gameObject.transform.localPosition = new Vector3(0 * Size, 0 * Size, 0);
                        NameBack.gameObject.transform.localScale = new Vector3(0 * Size, 0 * Size, 1);

                        break;
                    }
                case UIItemContent.ItemContentType.BottomMini:
                    {
                        NameBack.gameObject.transform.localPosition = new Vector3(0 * Size, -53 * Size, 0);
                        // BottomMini turns the strip 180 degrees; TopMini below resets it to no
                        // rotation.
                        NameBack.gameObject.transform.localRotation = Quaternion.Euler(new Vector3(0f, 0f, 180f));
                        NameBack.gameObject.transform.localScale = new Vector3(130 * Size, 24 * Size, 1);

                        break;
                    }
                case UIItemContent.ItemContentType.TopMini:
                    {
                        NameBack.gameObject.transform.localPosition = new Vector3(0 * Size, 53 * Size, 0);
                        NameBack.gameObject.transform.localRotation = Quaternion.Euler(new Vector3(0f, 0f, 0f));
                        NameBack.gameObject.transform.localScale = new Vector3(130 * Size, 24 * Size, 1);

                        break;
                    }
            }
		}

            
        // IconBack sits at depth 2 + Depth, between Back and IconDecal. Horizontal uses a small 88
        // square at (-60, 12); every other typed layout uses a 134 square.
        if (null != IconBack)
        {
            if (SetBack)
            {
                IconBack.spriteName = GlobalScriptInstanceMgr.Instance.UISetting.ItemIconNormalBack;
            }
            IconBack.depth = 2 + Depth;

            switch (Type)
            {
                case UIItemContent.ItemContentType.Horizontal:
                    {
                        IconBack.gameObject.transform.localPosition = new Vector3(-60 * Size, 12 * Size, 0);
                        IconBack.gameObject.transform.localScale = new Vector3(88 * Size, 88 * Size, 1);
                  
                        break;
                    }
                case UIItemContent.ItemContentType.Vertical:
                    {
                        IconBack.gameObject.transform.localPosition = new Vector3(0 * Size, 12 * Size, 0);
                        IconBack.gameObject.transform.localScale = new Vector3(134 * Size, 134 * Size, 1);

                        break;
                    }
                case UIItemContent.ItemContentType.TopVertical:
                    {
                        // TopVertical mirrors Vertical's frame centre from +12 to -12, matching
                        // its upside-down back.
                        IconBack.gameObject.transform.localPosition = new Vector3(0 * Size, -12 * Size, 0);
                        IconBack.gameObject.transform.localScale = new Vector3(134 * Size, 134 * Size, 1);

                        break;
                    }
                case UIItemContent.ItemContentType.BottomMini:
                    {
                        IconBack.gameObject.transform.localPosition = new Vector3(0 * Size, 0 * Size, 0);
                        IconBack.gameObject.transform.localScale = new Vector3(134 * Size, 134 * Size, 1);

                        break;
                    }
                case UIItemContent.ItemContentType.TopMini:
                    {
                        IconBack.gameObject.transform.localPosition = new Vector3(0 * Size, 0 * Size, 0);
                        IconBack.gameObject.transform.localScale = new Vector3(134 * Size, 134 * Size, 1);

                        break;
                    }
                case UIItemContent.ItemContentType.OnlyIcon:
                    {
                        IconBack.gameObject.transform.localPosition = new Vector3(0 * Size, 0 * Size, 0);
                        IconBack.gameObject.transform.localScale = new Vector3(134 * Size, 134 * Size, 1);

                        break;
                    }
            }
		}


        // IconDecal at depth 3 + Depth shares IconBack's centre in each layout, at a slightly
        // smaller size: 80 against 88, or 124 against 134.
        if (null != IconDecal)
        {
            if (SetBack)
            {
                IconDecal.spriteName = "Common-ItemDBack";
            }
            IconDecal.depth = 3 + Depth;

            switch (Type)
            {
                case UIItemContent.ItemContentType.Horizontal:
                    {
                        IconDecal.gameObject.transform.localPosition = new Vector3(-60 * Size, 12 * Size, 0);
                        IconDecal.gameObject.transform.localRotation = Quaternion.Euler(new Vector3(0f, 0f, 0f));
                        IconDecal.gameObject.transform.localScale = new Vector3(80 * Size, 80 * Size, 1);

                        break;
                    }
                case UIItemContent.ItemContentType.Vertical:
                    {
                        IconDecal.gameObject.transform.localPosition = new Vector3(0 * Size, 12 * Size, 0);
                        IconDecal.gameObject.transform.localRotation = Quaternion.Euler(new Vector3(0f, 0f, 0f));
                        IconDecal.gameObject.transform.localScale = new Vector3(124 * Size, 124 * Size, 1);

                        break;
                    }
                case UIItemContent.ItemContentType.TopVertical:
                    {
                        IconDecal.gameObject.transform.localPosition = new Vector3(0 * Size, -12 * Size, 0);
                        IconDecal.gameObject.transform.localRotation = Quaternion.Euler(new Vector3(0f, 0f, 0f));
                        IconDecal.gameObject.transform.localScale = new Vector3(124 * Size, 124 * Size, 1);

                        break;
                    }
                case UIItemContent.ItemContentType.BottomMini:
                    {
                        IconDecal.gameObject.transform.localPosition = new Vector3(0 * Size, 0 * Size, 0);
                        IconDecal.gameObject.transform.localRotation = Quaternion.Euler(new Vector3(0f, 0f, 0f));
                        IconDecal.gameObject.transform.localScale = new Vector3(124 * Size, 124 * Size, 1);

                        break;
                    }
                case UIItemContent.ItemContentType.TopMini:
                    {
                        IconDecal.gameObject.transform.localPosition = new Vector3(0 * Size, 0 * Size, 0);
                        // TopMini is the only layout that turns the decal 180 degrees.
                        IconDecal.gameObject.transform.localRotation = Quaternion.Euler(new Vector3(0f, 0f, 180f));
                        IconDecal.gameObject.transform.localScale = new Vector3(124 * Size, 124 * Size, 1);

                        break;
                    }
                case UIItemContent.ItemContentType.OnlyIcon:
                    {
                        IconDecal.gameObject.transform.localPosition = new Vector3(0 * Size, 0 * Size, 0);
                        IconDecal.gameObject.transform.localRotation = Quaternion.Euler(new Vector3(0f, 0f, 0f));
                        IconDecal.gameObject.transform.localScale = new Vector3(124 * Size, 124 * Size, 1);

                        break;
                    }
            }
		}


        // The icon texture goes to z -50 and is sized IconScale × base × Size. With IconScale 1.2
        // and Size 1 the Horizontal icon is 96. IconOffsetY is added unscaled to y.
        if (null != Icon)
        {
		    switch(Type)
		    {
		        case UIItemContent.ItemContentType.Horizontal:
                    {
                        Icon.gameObject.transform.localPosition = new Vector3(-60 * Size, IconOffsetY + 12 * Size, -50);
                        Icon.gameObject.transform.localScale = new Vector3(IconScale * 80 * Size, IconScale * 80 * Size, 1);

		                break;
                    }
		        case UIItemContent.ItemContentType.Vertical:
                    {
                        Icon.gameObject.transform.localPosition = new Vector3(0 * Size, IconOffsetY + 12 * Size, -50);
                        Icon.gameObject.transform.localScale = new Vector3(IconScale * 118 * Size, IconScale * 118 * Size, 1);

		                break;
                    }
                case UIItemContent.ItemContentType.TopVertical:
                    {
                        Icon.gameObject.transform.localPosition = new Vector3(0 * Size, IconOffsetY + -12 * Size, -50);
                        Icon.gameObject.transform.localScale = new Vector3(IconScale * 118 * Size, IconScale * 118 * Size, 1);

                        break;
                    }
                case UIItemContent.ItemContentType.BottomMini:
                    {
                        // In the mini layouts the icon sits 10 × Size off the frame centre: up for
                        // BottomMini, down for TopMini.
                        Icon.gameObject.transform.localPosition = new Vector3(0 * Size, IconOffsetY + 10 * Size, -50);
                        Icon.gameObject.transform.localScale = new Vector3(IconScale * 100 * Size, IconScale * 100 * Size, 1);

                        break;
                    }
                case UIItemContent.ItemContentType.TopMini:
                    {
                        Icon.gameObject.transform.localPosition = new Vector3(0 * Size, IconOffsetY + -10 * Size, -50);
                        Icon.gameObject.transform.localScale = new Vector3(IconScale * 100 * Size, IconScale * 100 * Size, 1);

                        break;
                    }
                case UIItemContent.ItemContentType.OnlyIcon:
                    {
                        Icon.gameObject.transform.localPosition = new Vector3(0 * Size, IconOffsetY + 0 * Size, -50);
                        Icon.gameObject.transform.localScale = new Vector3(IconScale * 100 * Size, IconScale * 100 * Size, 1);

                        break;
                    }
		    }
        }

        // The second icon gets its default placement, multiplier 1, and then starts hidden.
        // SetMatIcon or SetMatIconForOther show it again.
        if (null != MaterialIcon)
        {
            InitMaterialIconScalePos();
            MaterialIcon.gameObject.SetActive(false);
        }
	}

    /// <summary>
    /// Places and sizes MaterialIcon at z -60. The size is IconScale × fScaleMul × base × Size; for
    /// Vertical with IconScale 1, fScaleMul 0.5 and Size 1 that is 32 at (-35, -25). Free has no
    /// case, so it is left unchanged. Only Init and SetMatIconForOther call this, so SetMatIcon
    /// keeps whatever placement was last set.
    /// </summary>
    void InitMaterialIconScalePos(float fScaleMul = 1.0f)
    {
        if (null == MaterialIcon)
        {
            return;
        }

        float fMatCurScale = IconScale * fScaleMul;
        switch (Type)
        {
            case UIItemContent.ItemContentType.Horizontal:
                {
                    MaterialIcon.gameObject.transform.localPosition = new Vector3(-80 * Size, IconOffsetY + -10 * Size, -60);
                    MaterialIcon.gameObject.transform.localScale = new Vector3(fMatCurScale * 45 * Size, fMatCurScale * 45 * Size, 1);

                    break;
                }
            case UIItemContent.ItemContentType.Vertical:
                {
                    MaterialIcon.gameObject.transform.localPosition = new Vector3(-35 * Size, IconOffsetY + -25 * Size, -60);
                    MaterialIcon.gameObject.transform.localScale = new Vector3(fMatCurScale * 64 * Size, fMatCurScale * 64 * Size, 1);

                    break;
                }
            case UIItemContent.ItemContentType.TopVertical:
                {
                    MaterialIcon.gameObject.transform.localPosition = new Vector3(-36 * Size, IconOffsetY + -50 * Size, -60);
                    MaterialIcon.gameObject.transform.localScale = new Vector3(fMatCurScale * 64 * Size, fMatCurScale * 64 * Size, 1);

                    break;
                }
            case UIItemContent.ItemContentType.BottomMini:
                {
                    MaterialIcon.gameObject.transform.localPosition = new Vector3(-38 * Size, IconOffsetY + -22 * Size, -60);
                    MaterialIcon.gameObject.transform.localScale = new Vector3(fMatCurScale * 55 * Size, fMatCurScale * 55 * Size, 1);

                    break;
                }
            case UIItemContent.ItemContentType.TopMini:
                {
                    MaterialIcon.gameObject.transform.localPosition = new Vector3(-40 * Size, IconOffsetY + -42.5f * Size, -60);
                    MaterialIcon.gameObject.transform.localScale = new Vector3(fMatCurScale * 55 * Size, fMatCurScale * 55 * Size, 1);

                    break;
                }
            case UIItemContent.ItemContentType.OnlyIcon:
                {
                    MaterialIcon.gameObject.transform.localPosition = new Vector3(-38 * Size, IconOffsetY + -40f * Size, -60);
                    MaterialIcon.gameObject.transform.localScale = new Vector3(fMatCurScale * 55 * Size, fMatCurScale * 55 * Size, 1);

                    break;
                }
        }
    }


    /// <summary>
    /// Clears both flags, then deletes both helpers. Delete is called even on a helper that was
    /// never bound.
    /// </summary>
    void OnDestroy()
    {
        m_bIconDisplayInited = false;
        m_bMatIconDisplayInited = false;
        m_IconDisplay.Delete();
        m_MaterialIconDisplay.Delete();
    }

    /// <summary>
    /// Maps the number type to its money item id and renders it as an ITEMPRIZE, so it goes through
    /// the item/avatar lookup. A Count of 500 shows as "x500". A null prize changes nothing.
    /// </summary>
    public void Init(IxbeLix.NumberPrize numberInfo)
    {
        if (numberInfo == null)
        {
            return;
        }
		Init(GlobalFunction.GetMoneyItemId(numberInfo.Numbertype), "x" + numberInfo.Count, IxbeLix.PrizeTypeBase.ITEMPRIZE);
    }

    /// <summary>
    /// Avatars show the time-limit text derived from ValidTimeType in the count label; other items
    /// show "x" plus the count. The prize's own m_prizeType is passed on, so badge and fashion
    /// prizes go to those tables.
    /// </summary>
    public void Init(IxbeLix.ItemPrize itemInfo)
    {
        if (itemInfo == null)
        {
            return;
        }

        string itemCount = null;

        if (Item.IsAvatar(itemInfo.ItemId))
        {
            itemCount = GlobalFunction.GetTimeLimitStr(itemInfo.ValidTimeType);
        }
        else
        {
            itemCount = "x" + itemInfo.Count;
        }

		Init(itemInfo.ItemId, itemCount, itemInfo.m_prizeType);
    }

    /// <summary>
    /// Fills name, count and icon from the table that matches the prize type. When a lookup returns
    /// null, nothing is written and the previous content stays. The badge and fashion cases do not
    /// touch the material icon. Prize types other than the four listed match no case and change
    /// nothing.
    /// </summary>
    public void Init(int iItemId, string iCount, IxbeLix.PrizeTypeBase itemType = IxbeLix.PrizeTypeBase.ITEMPRIZE)
    {
		switch(itemType)
		{
		case IxbeLix.PrizeTypeBase.BADGEPRIZE:
		{
				Badge badge = DataLoader.GetInstance().GetBadge(iItemId);
				if (badge != null)
				{
					SetItemName(badge.Name);
					SetItemCount(iCount);
					SetItemIcon(badge.BadgeIcon);
				}
				break;
		}
		case IxbeLix.PrizeTypeBase.FASHIONPRIZE:
		{
			FashionCenter fashion = DataLoader.GetInstance().GetFashionCenter(iItemId);
			if (fashion != null)
			{
				SetItemName(fashion.Name);
				SetItemCount(iCount);
				SetItemIcon(fashion.IconName);
			}
				break;
		}
        case IxbeLix.PrizeTypeBase.ITEMPRIZE:
        case IxbeLix.PrizeTypeBase.NUMBERPRIZE:
            {
                // The id is tried as a plain item first, then as an avatar. If it is neither, an
                // error is logged and the widgets keep their previous content.
                if (Item.IsItem(iItemId))
                {
                    BaseItem itemSet = DataLoader.GetInstance().GetBaseItem(iItemId);
                    if (itemSet != null)
                    {
                        SetItemName(itemSet.SzName);
                        SetItemCount(iCount);
                        SetItemIcon(itemSet.SzIcon);
                        SetMatIcon(iItemId);
                    }
                }
                else if (Item.IsAvatar(iItemId))
                {
                    BaseAvatar avatar = DataLoader.GetInstance().GetBaseAvatar(iItemId);
                    if (avatar != null)
                    {
                        SetItemName(avatar.SzName);
                        SetItemCount(iCount);
                        SetItemIcon(avatar.SzIcon);
                        SetMatIcon(iItemId);
                    }
                }
                else
                {
                    ClientLog.Instance.LogError("F U, ID Is Overflow(0)...");
                }
                break;
            }
            
		}
    }

    /// <summary>
    /// Category-keyed twin of the prize-type Init. BagItem follows the same item/avatar path,
    /// including SetMatIcon. Badge and Fashin fill name, count and icon only.
    /// </summary>
    public void Init(int iItemId, string iCount, UIItemContent.ItemCategory categroy)
    {
        switch (categroy)
        {
            case UIItemContent.ItemCategory.BagItem:
                {
                    if (Item.IsItem(iItemId))
                    {
                        BaseItem itemSet = DataLoader.GetInstance().GetBaseItem(iItemId);
                        if (itemSet != null)
                        {
                            SetItemName(itemSet.SzName);
                            SetItemCount(iCount);
                            SetItemIcon(itemSet.SzIcon);
                            SetMatIcon(iItemId);
                        }
                    }
                    else if (Item.IsAvatar(iItemId))
                    {
                        BaseAvatar avatar = DataLoader.GetInstance().GetBaseAvatar(iItemId);
                        if (avatar != null)
                        {
                            SetItemName(avatar.SzName);
                            SetItemCount(iCount);
                            SetItemIcon(avatar.SzIcon);
                            SetMatIcon(iItemId);
                        }
                    }
                    else
                    {
                        ClientLog.Instance.LogError("F U, ID Is Overflow(0)...");
                    }
			
                    break;
                }
            case UIItemContent.ItemCategory.Badge:
                {
                    Badge badge = DataLoader.GetInstance().GetBadge(iItemId);
                    if (badge != null)
                    {
                        SetItemName(badge.Name);
                        SetItemCount(iCount);
                        SetItemIcon(badge.BadgeIcon);
                    }
                    break;
                }
            case UIItemContent.ItemCategory.Fashin:
                {
                    FashionCenter fashion = DataLoader.GetInstance().GetFashionCenter(iItemId);
                    if (fashion != null)
                    {
                        SetItemName(fashion.Name);
                        SetItemCount(iCount);
                        SetItemIcon(fashion.IconName);
                    }
                    break;
                }

            default:
                break;
        }
    }

	/// <summary>
	/// Null or empty text becomes an empty string. Without a Name label this does nothing.
	/// </summary>
	public void SetItemName(string value)
	{
        if (string.IsNullOrEmpty(value))
        {
            value = string.Empty;
        }
        if (Name != null)
        {
            Name.text = value;
        }
	}

	/// <summary>
	/// Writes the count text and shows the label. Exactly "0" hides it again; "x0" stays visible,
	/// because only the exact string matches.
	/// </summary>
	public void SetItemCount(string value)
	{
        if (string.IsNullOrEmpty(value))
        {
            value = string.Empty;
            if (Count != null)
            {
                Count.gameObject.SetActive(false);
            }
        }
        if (Count != null)
        {
            Count.gameObject.SetActive(true);
            Count.text = value;
            if (value == "0")
            {
                Count.gameObject.SetActive(false);
            }
        }
	}

    /// <summary>
    /// Static lookup that uses the same rules as the category Init but returns only the name. It
    /// touches no widget, so it works without an instance. It returns an empty string when the
    /// lookup fails or the category has no case.
    /// </summary>
    public static string GetItemName(int iItemId, UIItemContent.ItemCategory categroy)
    {
        string szName = string.Empty;
        switch (categroy)
        {
            case UIItemContent.ItemCategory.BagItem:
                {
                    if (Item.IsItem(iItemId))
                    {
                        BaseItem itemSet = DataLoader.GetInstance().GetBaseItem(iItemId);
                        if (itemSet != null)
                        {
                            szName = itemSet.SzName;
                        }
                    }
                    else if (Item.IsAvatar(iItemId))
                    {
                        BaseAvatar avatar = DataLoader.GetInstance().GetBaseAvatar(iItemId);
                        if (avatar != null)
                        {
                            szName = avatar.SzName;
                        }
                    }
                    else
                    {
                        ClientLog.Instance.LogError("F U, ID Is Overflow(0)...");
                    }
                    break;
                }
            case UIItemContent.ItemCategory.Badge:
                {
                    Badge badge = DataLoader.GetInstance().GetBadge(iItemId);
                    if (badge != null)
                    {
                        szName = badge.Name;
                    }
                    break;
                }
            case UIItemContent.ItemCategory.Fashin:
                {
                    FashionCenter fashion = DataLoader.GetInstance().GetFashionCenter(iItemId);
                    if (fashion != null)
                    {
                        szName = fashion.Name;
                    }
                    break;
                }
            default:
                break;
        }
        return szName;
    }


    /// <summary>
    /// On the first call with an Icon present, binds the helper to Icon at full alpha. Each call
    /// then passes iconId to the helper. Subclasses can override this to draw icons differently.
    /// </summary>
    public virtual void SetItemIcon(string iconId)
	{
        if (!m_bIconDisplayInited && null != this.Icon)
        {
            m_bIconDisplayInited = true;
            this.Icon.alpha = 1.0f;
            m_IconDisplay.Init(this.Icon);
        }
        m_IconDisplay.SetIcon(iconId);
    }

    /// <summary>
    /// Hides the second icon first, so an item that is not a chip clears any overlay left by a
    /// previous item.
    /// </summary>
    public void SetMatIcon(int iItemId)
    {
        // close
        if (null != MaterialIcon)
        {
            MaterialIcon.gameObject.SetActive(false);
        }

        BaseItem itemSet;
        BaseAvatar avatar;
        bool bChip = false;
        // Chip status comes from whichever table the id belongs to. An id in neither table, or
        // with no entry, counts as not a chip and returns with the icon hidden.
        if (Item.IsItem(iItemId))
        {
            itemSet = DataLoader.GetInstance().GetBaseItem(iItemId);
            if (itemSet != null)
            {
                bChip = itemSet.IsChip;
            }
        }
        else if (Item.IsAvatar(iItemId))
        {
            avatar = DataLoader.GetInstance().GetBaseAvatar(iItemId);
            if (avatar != null)
            {
                bChip = avatar.IsChip;
            }
        }
        if (!bChip)
        {
            return;
        }

        if (null != MaterialIcon)
        {
            // init
            if (!m_bMatIconDisplayInited)
            {
                m_bMatIconDisplayInited = true;
                MaterialIcon.alpha = 1.0f;
                m_MaterialIconDisplay.Init(MaterialIcon);
            }

            // active
            MaterialIcon.gameObject.SetActive(true);
            // The icon name is read from DataLoader's default settings under the given section and
            // key. Placement is not recomputed here, so the last InitMaterialIconScalePos result,
            // including any multiplier from SetMatIconForOther, still applies.
            m_MaterialIconDisplay.SetIcon(DataLoader.GetInstance().GetDefaultIniString("CommonRes", "itempieces"));
        }
    }

    /// <summary>
    /// Shows any named icon in the second slot at a size multiplier, for example fScaleMul 0.5 for
    /// half size. The multiplier is only applied through InitMaterialIconScalePos.
    /// </summary>
    public void SetMatIconForOther(string szIconName, float fScaleMul = 1.0f)
    {
        // default
        if (null != MaterialIcon)
        {
            // A null or empty name deletes the helper's current icon and hides the widget,
            // returning before any placement change.
            if (string.IsNullOrEmpty(szIconName))
            {
                m_MaterialIconDisplay.Delete();
                MaterialIcon.gameObject.SetActive(false);
                return;
            }

            // init
            if (!m_bMatIconDisplayInited)
            {
                m_bMatIconDisplayInited = true;
                MaterialIcon.alpha = 1.0f;
                m_MaterialIconDisplay.Init(MaterialIcon);
            }

            // active
            MaterialIcon.gameObject.SetActive(true);
            // Re-lays out with the given multiplier on every call, so a call with 1.0 restores the
            // default size after a smaller or larger one.
            InitMaterialIconScalePos(fScaleMul);
            m_MaterialIconDisplay.SetIcon(szIconName);
        }
    }
}
