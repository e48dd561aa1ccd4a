/// <summary>
/// 聊天系统UI数据集合
/// </summary>
public partial class ChatUIData
{
    // 常用聊天表情按钮挂点
    public UnityEngine.GameObject AutoSpeakerEmotionPos
    {
        // NoInlining makes the runtime keep this getter as its own method instead of folding it
        // into callers. Every read of the property is therefore a real call that runs the null
        // check below. The same attribute sits on each getter in this file.
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            // The field is a UnityEngine.GameObject, so this comparison uses Unity's overloaded
            // equality. A field that was never bound and one whose object has been destroyed both
            // count as null here, and either case takes the fallback branch.
            if (null == _AutoSpeakerEmotionPos)
            {
                // The fallback result is written back into the field, so the next read returns it
                // without calling DefaultUIData again. If GetDefaultObject itself returned null,
                // the field stays null and every read repeats the call.
                _AutoSpeakerEmotionPos = DefaultUIData.GetDefaultObject();
            }
            // Example: the first read with an empty field calls GetDefaultObject and stores the
            // result D. The second read finds D, skips the branch and returns D. From this value
            // alone, callers cannot tell D apart from a real bound object.
            return _AutoSpeakerEmotionPos;
        }
    }

    /// <summary>
    /// This uses the same lazy fallback as the anchor above. It returns the bound button object, or
    /// stores and returns the default GameObject when none is bound or the bound one has been
    /// destroyed.
    /// </summary>
    public UnityEngine.GameObject AutoSpeakerChatExpressionBtn
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            if (null == _AutoSpeakerChatExpressionBtn)
            {
                _AutoSpeakerChatExpressionBtn = DefaultUIData.GetDefaultObject();
            }
            return _AutoSpeakerChatExpressionBtn;
        }
    }
    
    // 飘窗发送按钮
    public UnityEngine.GameObject AutoSpeakerSendBTObj
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            if (null == _AutoSpeakerSendBTObj)
            {
                // Once the default is stored, the field no longer shows whether the real send
                // button was ever bound. Code that needs to know that must check the field before
                // the first read through this property, because the read itself overwrites the
                // null.
                _AutoSpeakerSendBTObj = DefaultUIData.GetDefaultObject();
            }
            return _AutoSpeakerSendBTObj;
        }
    }
    
    // 飘窗输入框文字
    public UnityEngine.GameObject AutoSpeakerInputLabelObj
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            if (null == _AutoSpeakerInputLabelObj)
            {
                // For a GameObject, a non-null return only means that some object is present. It
                // may be the default from DefaultUIData rather than the input label object, so a
                // caller that toggles or moves it acts on whatever was put in its place.
                _AutoSpeakerInputLabelObj = DefaultUIData.GetDefaultObject();
            }
            return _AutoSpeakerInputLabelObj;
        }
    }
    
    // 飘窗输入框
    public UIInput AutoSpeakerTextInput
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            if (null == _AutoSpeakerTextInput)
            {
                // The generic overload is asked for a UIInput, so the fallback has the property's
                // own type and the assignment needs no cast. Caching works the same way as in the
                // GameObject properties.
                _AutoSpeakerTextInput = DefaultUIData.GetDefaultObject<UIInput>();
            }
            return _AutoSpeakerTextInput;
        }
    }
    
    // 飘窗取消按钮
    public UnityEngine.GameObject AutoSpeakerCancelBTObj
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            if (null == _AutoSpeakerCancelBTObj)
            {
                // The property has no setter, so only members of ChatUIData can put the real
                // cancel button into the field. This getter only ever writes the default into it.
                _AutoSpeakerCancelBTObj = DefaultUIData.GetDefaultObject();
            }
            return _AutoSpeakerCancelBTObj;
        }
    }
    
    // 飘窗暂停按钮
    public UnityEngine.GameObject AutoSpeakerPauseBTObj
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            if (null == _AutoSpeakerPauseBTObj)
            {
                // Reading this property never hands back the field's earlier null. A caller's own
                // null test on the result fails only when GetDefaultObject also yields null.
                _AutoSpeakerPauseBTObj = DefaultUIData.GetDefaultObject();
            }
            return _AutoSpeakerPauseBTObj;
        }
    }

    // 飘窗预览信息
    public UILabel AutoSpeakerTips
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            if (null == _AutoSpeakerTips)
            {
                // UILabel is an NGUI widget and therefore a UnityEngine.Object. Unity's equality
                // treats a destroyed label as null, and the getter then replaces it with a default
                // UILabel instead of returning the dead reference.
                _AutoSpeakerTips = DefaultUIData.GetDefaultObject<UILabel>();
            }
            return _AutoSpeakerTips;
        }
    }

    // 飘窗剩余张数
    public UILabel AutoSpeakerNumLabel
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            if (null == _AutoSpeakerNumLabel)
            {
                // This follows the same pattern, typed as UILabel. Text written through this
                // property before the real count label is bound lands on the default label that
                // was cached here.
                _AutoSpeakerNumLabel = DefaultUIData.GetDefaultObject<UILabel>();
            }
            return _AutoSpeakerNumLabel;
        }
    }
    
    // 飘窗红字张数
    public UIInput AutoSpeakerNumInput
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            if (null == _AutoSpeakerNumInput)
            {
                // GetDefaultObject<UIInput> supplies the fallback. Until a real input is assigned
                // to the field, reads and writes of its value go to the default input.
                _AutoSpeakerNumInput = DefaultUIData.GetDefaultObject<UIInput>();
            }
            return _AutoSpeakerNumInput;
        }
    }

    // 飘窗设置
    public UnityEngine.GameObject AutoSpeakerPanel
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            if (null == _AutoSpeakerPanel)
            {
                // The fallback for the settings panel is a plain GameObject. Showing or hiding the
                // panel through this property while the default is cached affects only that
                // default object.
                _AutoSpeakerPanel = DefaultUIData.GetDefaultObject();
            }
            return _AutoSpeakerPanel;
        }
    }

    // 舞会广播是否可以发送说明label
    public UILabel AutoSpeakerTipsLabel
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            if (null == _AutoSpeakerTipsLabel)
            {
                // This uses the same UILabel fallback as AutoSpeakerTips. The two labels have
                // separate backing fields, so binding one does not fill the other.
                _AutoSpeakerTipsLabel = DefaultUIData.GetDefaultObject<UILabel>();
            }
            return _AutoSpeakerTipsLabel;
        }
    }

    /// <summary>
    /// Returns the VipHeadIcon component. When the field is null,
    /// GetDefaultObject&lt;VipHeadIcon&gt; supplies a default instance and caches it. Whether a
    /// destroyed icon counts as null depends on the equality that VipHeadIcon carries, which the
    /// getter relies on unchanged.
    /// </summary>
    public VipHeadIcon FriendVipHead
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            if (null == _FriendVipHead)
            {
                _FriendVipHead = DefaultUIData.GetDefaultObject<VipHeadIcon>();
            }
            return _FriendVipHead;
        }
    }
    /// <summary>
    /// UISprite is an NGUI widget, so a destroyed sprite compares equal to null and is replaced by
    /// the default UISprite on the next read.
    /// </summary>
    public UISprite FriendPlayerVipLevel
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            if (null == _FriendPlayerVipLevel)
            {
                _FriendPlayerVipLevel = DefaultUIData.GetDefaultObject<UISprite>();
            }
            return _FriendPlayerVipLevel;
        }
    }
    /// <summary>
    /// This name label has the same one-time fallback. The default UILabel is fetched only on a
    /// read that finds the field null.
    /// </summary>
    public UILabel FriendPlayerNameLabel
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            if (null == _FriendPlayerNameLabel)
            {
                _FriendPlayerNameLabel = DefaultUIData.GetDefaultObject<UILabel>();
            }
            return _FriendPlayerNameLabel;
        }
    }
    /// <summary>
    /// As a GameObject, the tag group follows the destroyed-equals-null rule. The getter can
    /// therefore fetch the default again if the bound group is destroyed mid-session.
    /// </summary>
    public UnityEngine.GameObject FriendPlayerTagGroup
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            if (null == _FriendPlayerTagGroup)
            {
                _FriendPlayerTagGroup = DefaultUIData.GetDefaultObject();
            }
            return _FriendPlayerTagGroup;
        }
    }
    /// <summary>
    /// The fallback is requested with the matching UISlicedSprite type, so sprite-specific members
    /// stay usable on whatever value is returned.
    /// </summary>
    public UISlicedSprite FriendPlayerTagBack
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            if (null == _FriendPlayerTagBack)
            {
                _FriendPlayerTagBack = DefaultUIData.GetDefaultObject<UISlicedSprite>();
            }
            return _FriendPlayerTagBack;
        }
    }
    /// <summary>
    /// This field is separate from FriendPlayerNameLabel's, although both fall back to a UILabel
    /// from DefaultUIData. Whether the two fallbacks are the same object is up to DefaultUIData.
    /// </summary>
    public UILabel FriendPlayerTagLabel
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            if (null == _FriendPlayerTagLabel)
            {
                _FriendPlayerTagLabel = DefaultUIData.GetDefaultObject<UILabel>();
            }
            return _FriendPlayerTagLabel;
        }
    }

    /// <summary>
    /// The guild name label is lazily defaulted like the other friend labels.
    /// </summary>
    public UILabel FriendPlayerGuildName
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            if (null == _FriendPlayerGuildName)
            {
                _FriendPlayerGuildName = DefaultUIData.GetDefaultObject<UILabel>();
            }
            return _FriendPlayerGuildName;
        }
    }

    /// <summary>
    /// The UIPlayerTitle fallback comes from GetDefaultObject&lt;UIPlayerTitle&gt;. The getter
    /// never inspects the result; it only stores and returns it.
    /// </summary>
    public UIPlayerTitle FriendPlayerTitle
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            if (null == _FriendPlayerTitle)
            {
                _FriendPlayerTitle = DefaultUIData.GetDefaultObject<UIPlayerTitle>();
            }
            return _FriendPlayerTitle;
        }
    }

    /// <summary>
    /// The friend list container is returned as a GameObject with the lazy default.
    /// </summary>
    public UnityEngine.GameObject FriendListObj
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            if (null == _FriendListObj)
            {
                _FriendListObj = DefaultUIData.GetDefaultObject();
            }
            return _FriendListObj;
        }
    }

    /// <summary>
    /// The offset object and FriendListObj have independent fields and independent fallback calls.
    /// </summary>
    public UnityEngine.GameObject FriendListOffset
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            if (null == _FriendListOffset)
            {
                _FriendListOffset = DefaultUIData.GetDefaultObject();
            }
            return _FriendListOffset;
        }
    }

    /// <summary>
    /// FriendHugeDummyBG follows the same GameObject fallback.
    /// </summary>
    public UnityEngine.GameObject FriendHugeDummyBG
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            if (null == _FriendHugeDummyBG)
            {
                _FriendHugeDummyBG = DefaultUIData.GetDefaultObject();
            }
            return _FriendHugeDummyBG;
        }
    }
    
    /// <summary>
    /// The fallback here is a typed UIDraggablePanel default. Drag-related calls made through this
    /// property before binding go to that default.
    /// </summary>
    public UIDraggablePanel FriendListDragPanel
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            if (null == _FriendListDragPanel)
            {
                _FriendListDragPanel = DefaultUIData.GetDefaultObject<UIDraggablePanel>();
            }
            return _FriendListDragPanel;
        }
    }
    
    /// <summary>
    /// If the default UIGrid is cached, any layout request made through this property works on the
    /// default grid's children.
    /// </summary>
    public UIGrid FriendListGrid 
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            if (null == _FriendListGrid)
            {
                _FriendListGrid = DefaultUIData.GetDefaultObject<UIGrid>();
            }
            return _FriendListGrid;
        }
    }
    
    /// <summary>
    /// Reading this property never yields the uninitialised null, only a bound or default
    /// GameObject, unless DefaultUIData itself returns null.
    /// </summary>
    public UnityEngine.GameObject ActiveFriendListBtn
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            if (null == _ActiveFriendListBtn)
            {
                _ActiveFriendListBtn = DefaultUIData.GetDefaultObject();
            }
            return _ActiveFriendListBtn;
        }
    }

    /// <summary>
    /// The mask sprite is typed UISlicedSprite and lazily defaulted.
    /// </summary>
    public UISlicedSprite FriendMaskSprite
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            if (null == _FriendMaskSprite)
            {
                _FriendMaskSprite = DefaultUIData.GetDefaultObject<UISlicedSprite>();
            }
            return _FriendMaskSprite;
        }
    }

    /// <summary>
    /// The circle sprite has its own field; it never shares a cached value with FriendMaskSprite.
    /// </summary>
    public UISlicedSprite FriendCircleSprite
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            if (null == _FriendCircleSprite)
            {
                _FriendCircleSprite = DefaultUIData.GetDefaultObject<UISlicedSprite>();
            }
            return _FriendCircleSprite;
        }
    }
    
    /// <summary>
    /// The fallback comes from the generic overload with MonoToScriptNoParamEvent as the type. The
    /// getter attaches no handlers to it.
    /// </summary>
    public MonoToScriptNoParamEvent FriendPhotoClickBtn
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            if (null == _FriendPhotoClickBtn)
            {
                _FriendPhotoClickBtn = DefaultUIData.GetDefaultObject<MonoToScriptNoParamEvent>();
            }
            return _FriendPhotoClickBtn;
        }
    }
    
    /// <summary>
    /// The clickable photo GameObject is kept in a field separate from the event component above.
    /// </summary>
    public UnityEngine.GameObject FriendPhotoClickObject
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            if (null == _FriendPhotoClickObject)
            {
                _FriendPhotoClickObject = DefaultUIData.GetDefaultObject();
            }
            return _FriendPhotoClickObject;
        }
    }
    
    /// <summary>
    /// An NGUI UIPanel is a MonoBehaviour, so a destroyed clip panel also falls through to the
    /// default.
    /// </summary>
    public UIPanel FriendListClipPanel
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            if (null == _FriendListClipPanel)
            {
                _FriendListClipPanel = DefaultUIData.GetDefaultObject<UIPanel>();
            }
            return _FriendListClipPanel;
        }
    }
    
    /// <summary>
    /// Tweens started through this property while the default TweenPosition is cached move only the
    /// default object.
    /// </summary>
    public TweenPosition FriendPhotoTween
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            if (null == _FriendPhotoTween)
            {
                _FriendPhotoTween = DefaultUIData.GetDefaultObject<TweenPosition>();
            }
            return _FriendPhotoTween;
        }
    }

    /// <summary>
    /// Textures assigned through this property before the real UITexture is bound go to the default
    /// UITexture.
    /// </summary>
    public UITexture FriendPhotoTexture
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            if (null == _FriendPhotoTexture)
            {
                _FriendPhotoTexture = DefaultUIData.GetDefaultObject<UITexture>();
            }
            return _FriendPhotoTexture;
        }
    }

    /// <summary>
    /// The getter returns the component itself. Target or message changes made through it stay on
    /// the cached instance.
    /// </summary>
    public UIButtonMessage GamingButtonMessage
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            if (null == _GamingButtonMessage)
            {
                _GamingButtonMessage = DefaultUIData.GetDefaultObject<UIButtonMessage>();
            }
            return _GamingButtonMessage;
        }
    }
    /// <summary>
    /// This UIButtonMessage is cached in its own field, apart from GamingButtonMessage.
    /// </summary>
    public UIButtonMessage ChatButtonMessage
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            if (null == _ChatButtonMessage)
            {
                _ChatButtonMessage = DefaultUIData.GetDefaultObject<UIButtonMessage>();
            }
            return _ChatButtonMessage;
        }
    }
    
    /// <summary>
    /// This is the first of three anchors numbered 0 to 2. Each index has its own field and its own
    /// fallback call.
    /// </summary>
    public UnityEngine.GameObject GamingBtnPos0
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            if (null == _GamingBtnPos0)
            {
                _GamingBtnPos0 = DefaultUIData.GetDefaultObject();
            }
            return _GamingBtnPos0;
        }
    }

    /// <summary>
    /// Anchor index 1 follows the same lazy default.
    /// </summary>
    public UnityEngine.GameObject GamingBtnPos1
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            if (null == _GamingBtnPos1)
            {
                _GamingBtnPos1 = DefaultUIData.GetDefaultObject();
            }
            return _GamingBtnPos1;
        }
    }

    /// <summary>
    /// Anchor index 2 follows the same lazy default. No array holds the three anchors, so code that
    /// picks one by number has to map 0, 1 and 2 to these properties itself.
    /// </summary>
    public UnityEngine.GameObject GamingBtnPos2
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            if (null == _GamingBtnPos2)
            {
                _GamingBtnPos2 = DefaultUIData.GetDefaultObject();
            }
            return _GamingBtnPos2;
        }
    }

    /// <summary>
    /// The chat type button group is a GameObject with the usual fallback.
    /// </summary>
    public UnityEngine.GameObject ChatTypeBtnGroup
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            if (null == _ChatTypeBtnGroup)
            {
                _ChatTypeBtnGroup = DefaultUIData.GetDefaultObject();
            }
            return _ChatTypeBtnGroup;
        }
    }
    
    /// <summary>
    /// DanceChatHorn is a GameObject property, distinct from the HornCtrl1 component further down.
    /// </summary>
    public UnityEngine.GameObject DanceChatHorn
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            if (null == _DanceChatHorn)
            {
                _DanceChatHorn = DefaultUIData.GetDefaultObject();
            }
            return _DanceChatHorn;
        }
    }
    
    /// <summary>
    /// This tips label and GamingTipsAnimation below keep separate fields.
    /// </summary>
    public UILabel GamingTipsLabel
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            if (null == _GamingTipsLabel)
            {
                _GamingTipsLabel = DefaultUIData.GetDefaultObject<UILabel>();
            }
            return _GamingTipsLabel;
        }
    }

    /// <summary>
    /// The getter returns the stored GameObject reference and makes no copy of it.
    /// </summary>
    public UnityEngine.GameObject ChatFriendCopy
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            if (null == _ChatFriendCopy)
            {
                _ChatFriendCopy = DefaultUIData.GetDefaultObject();
            }
            return _ChatFriendCopy;
        }
    }

    /// <summary>
    /// This event component is cached apart from FriendPhotoClickBtn, although both have the same
    /// type.
    /// </summary>
    public MonoToScriptNoParamEvent ChatFriendImageBtn
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            if (null == _ChatFriendImageBtn)
            {
                _ChatFriendImageBtn = DefaultUIData.GetDefaultObject<MonoToScriptNoParamEvent>();
            }
            return _ChatFriendImageBtn;
        }
    }

    public UISlicedSprite GameMainUIResAtlas
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
        // The field and its fallback are both UISlicedSprite, obtained through the generic
        // overload.
        if (null == _GameMainUIResAtlas)
        {
                _GameMainUIResAtlas = DefaultUIData.GetDefaultObject<UISlicedSprite>();
            }
            return _GameMainUIResAtlas;
        }
    }
    
    /// <summary>
    /// Showing or hiding the red tip through this property acts on the default object when no real
    /// one is bound.
    /// </summary>
    public UnityEngine.GameObject ChatOutRedTips
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            if (null == _ChatOutRedTips)
            {
                _ChatOutRedTips = DefaultUIData.GetDefaultObject();
            }
            return _ChatOutRedTips;
        }
    }

    /// <summary>
    /// ChannelRadioBtnTab has the same UITabCrtl type but its own field.
    /// </summary>
    public UITabCrtl ChatTypeBtnTab
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            if (null == _ChatTypeBtnTab)
            {
                _ChatTypeBtnTab = DefaultUIData.GetDefaultObject<UITabCrtl>();
            }
            return _ChatTypeBtnTab;
        }
    }
        
    /// <summary>
    /// EmotionFrameAnimPanel is a GameObject, lazily defaulted.
    /// </summary>
    public UnityEngine.GameObject EmotionFrameAnimPanel
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            if (null == _EmotionFrameAnimPanel)
            {
                _EmotionFrameAnimPanel = DefaultUIData.GetDefaultObject();
            }
            return _EmotionFrameAnimPanel;
        }
    }
    
    /// <summary>
    /// This UIGrid is separate from EmotionLabelGrid, and each caches its own default.
    /// </summary>
    public UIGrid EmotionFrameAnimGrid
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            if (null == _EmotionFrameAnimGrid)
            {
                _EmotionFrameAnimGrid = DefaultUIData.GetDefaultObject<UIGrid>();
            }
            return _EmotionFrameAnimGrid;
        }
    }
    
    /// <summary>
    /// The item is returned by reference; the getter neither clones nor instantiates it.
    /// </summary>
    public UnityEngine.GameObject EmotionFrameAnimItem
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            if (null == _EmotionFrameAnimItem)
            {
                _EmotionFrameAnimItem = DefaultUIData.GetDefaultObject();
            }
            return _EmotionFrameAnimItem;
        }
    }
    
    /// <summary>
    /// EmotionGroup follows the same GameObject fallback.
    /// </summary>
    public UnityEngine.GameObject EmotionGroup
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            if (null == _EmotionGroup)
            {
                _EmotionGroup = DefaultUIData.GetDefaultObject();
            }
            return _EmotionGroup;
        }
    }
    
    /// <summary>
    /// The label grid has its own cached UIGrid default.
    /// </summary>
    public UIGrid EmotionLabelGrid
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            if (null == _EmotionLabelGrid)
            {
                _EmotionLabelGrid = DefaultUIData.GetDefaultObject<UIGrid>();
            }
            return _EmotionLabelGrid;
        }
    }
    
    /// <summary>
    /// The label item object is returned as it is stored.
    /// </summary>
    public UnityEngine.GameObject EmotionLabelItem
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            if (null == _EmotionLabelItem)
            {
                _EmotionLabelItem = DefaultUIData.GetDefaultObject();
            }
            return _EmotionLabelItem;
        }
    }
    
    /// <summary>
    /// EmotionLabelPanel is a GameObject with the usual fallback.
    /// </summary>
    public UnityEngine.GameObject EmotionLabelPanel
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            if (null == _EmotionLabelPanel)
            {
                _EmotionLabelPanel = DefaultUIData.GetDefaultObject();
            }
            return _EmotionLabelPanel;
        }
    }
    
    /// <summary>
    /// EmotionTabAnim is held as a plain GameObject, not as an animation component.
    /// </summary>
    public UnityEngine.GameObject EmotionTabAnim
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            if (null == _EmotionTabAnim)
            {
                _EmotionTabAnim = DefaultUIData.GetDefaultObject();
            }
            return _EmotionTabAnim;
        }
    }
    
    /// <summary>
    /// The type here is UITabcrtlContents, while ChannelRadioBtnTab uses UITabCrtl. Each property
    /// asks GetDefaultObject for its own declared type.
    /// </summary>
    public UITabcrtlContents ChannelRoomBtnTab
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            if (null == _ChannelRoomBtnTab)
            {
                _ChannelRoomBtnTab = DefaultUIData.GetDefaultObject<UITabcrtlContents>();
            }
            return _ChannelRoomBtnTab;
        }
    }
    
    /// <summary>
    /// This tab is also UITabcrtlContents and is cached separately from the room tab.
    /// </summary>
    public UITabcrtlContents ChannelDanceBtnTab
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            if (null == _ChannelDanceBtnTab)
            {
                _ChannelDanceBtnTab = DefaultUIData.GetDefaultObject<UITabcrtlContents>();
            }
            return _ChannelDanceBtnTab;
        }
    }
    
    /// <summary>
    /// The null test uses whatever equality HornCtrl carries, and the default comes from
    /// GetDefaultObject&lt;HornCtrl&gt;.
    /// </summary>
    public HornCtrl HornCtrl1
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            if (null == _HornCtrl1)
            {
                _HornCtrl1 = DefaultUIData.GetDefaultObject<HornCtrl>();
            }
            return _HornCtrl1;
        }
    }
    
    /// <summary>
    /// ChannelRadioBtnTab is a UITabCrtl with the same lazy fallback.
    /// </summary>
    public UITabCrtl ChannelRadioBtnTab
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            if (null == _ChannelRadioBtnTab)
            {
                _ChannelRadioBtnTab = DefaultUIData.GetDefaultObject<UITabCrtl>();
            }
            return _ChannelRadioBtnTab;
        }
    }
    
    /// <summary>
    /// Each channel tip has its own field, so replacing or hiding one leaves the others untouched.
    /// </summary>
    public UnityEngine.GameObject ChannelRoomNewTip
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            if (null == _ChannelRoomNewTip)
            {
                _ChannelRoomNewTip = DefaultUIData.GetDefaultObject();
            }
            return _ChannelRoomNewTip;
        }
    }
    
    /// <summary>
    /// ChannelCompanyNewTip is a GameObject with the usual fallback.
    /// </summary>
    public UnityEngine.GameObject ChannelCompanyNewTip
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            if (null == _ChannelCompanyNewTip)
            {
                _ChannelCompanyNewTip = DefaultUIData.GetDefaultObject();
            }
            return _ChannelCompanyNewTip;
        }
    }
    
    /// <summary>
    /// ChannelPrivateNewTip is a GameObject with the usual fallback.
    /// </summary>
    public UnityEngine.GameObject ChannelPrivateNewTip
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            if (null == _ChannelPrivateNewTip)
            {
                _ChannelPrivateNewTip = DefaultUIData.GetDefaultObject();
            }
            return _ChannelPrivateNewTip;
        }
    }
    
    /// <summary>
    /// ChatBtLeftNewTip follows the same GameObject fallback.
    /// </summary>
    public UnityEngine.GameObject ChatBtLeftNewTip
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            if (null == _ChatBtLeftNewTip)
            {
                _ChatBtLeftNewTip = DefaultUIData.GetDefaultObject();
            }
            return _ChatBtLeftNewTip;
        }
    }
    
    /// <summary>
    /// ChannelSystemBtn is a GameObject, lazily defaulted.
    /// </summary>
    public UnityEngine.GameObject ChannelSystemBtn
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            if (null == _ChannelSystemBtn)
            {
                _ChannelSystemBtn = DefaultUIData.GetDefaultObject();
            }
            return _ChannelSystemBtn;
        }
    }
    
    /// <summary>
    /// ChannelHornBtn is a GameObject, lazily defaulted.
    /// </summary>
    public UnityEngine.GameObject ChannelHornBtn
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            if (null == _ChannelHornBtn)
            {
                _ChannelHornBtn = DefaultUIData.GetDefaultObject();
            }
            return _ChannelHornBtn;
        }
    }
    
    /// <summary>
    /// This button object is separate from ChannelDanceBtnTab, which holds a tab component.
    /// </summary>
    public UnityEngine.GameObject ChannelDanceBtn
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            if (null == _ChannelDanceBtn)
            {
                _ChannelDanceBtn = DefaultUIData.GetDefaultObject();
            }
            return _ChannelDanceBtn;
        }
    }
    
    /// <summary>
    /// ChannelWorldBtn is a GameObject with the usual fallback.
    /// </summary>
    public UnityEngine.GameObject ChannelWorldBtn
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            if (null == _ChannelWorldBtn)
            {
                _ChannelWorldBtn = DefaultUIData.GetDefaultObject();
            }
            return _ChannelWorldBtn;
        }
    }
    
    /// <summary>
    /// ChannelPrivateBtn is a GameObject with the usual fallback.
    /// </summary>
    public UnityEngine.GameObject ChannelPrivateBtn
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            if (null == _ChannelPrivateBtn)
            {
                _ChannelPrivateBtn = DefaultUIData.GetDefaultObject();
            }
            return _ChannelPrivateBtn;
        }
    }
    
    /// <summary>
    /// This button object is distinct from ChannelRoomBtnTab.
    /// </summary>
    public UnityEngine.GameObject ChannelRoomBtn
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            if (null == _ChannelRoomBtn)
            {
                _ChannelRoomBtn = DefaultUIData.GetDefaultObject();
            }
            return _ChannelRoomBtn;
        }
    }

    /// <summary>
    /// The fallback for ChannelLockSprite is typed UISprite.
    /// </summary>
    public UISprite ChannelLockSprite
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            if (null == _ChannelLockSprite)
            {
                _ChannelLockSprite = DefaultUIData.GetDefaultObject<UISprite>();
            }
            return _ChannelLockSprite;
        }
    }
    
    /// <summary>
    /// The getter only returns the UIAnimation; it never starts or stops it.
    /// </summary>
    public UIAnimation GamingTipsAnimation
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            if (null == _GamingTipsAnimation)
            {
                _GamingTipsAnimation = DefaultUIData.GetDefaultObject<UIAnimation>();
            }
            return _GamingTipsAnimation;
        }
    }

    /// <summary>
    /// ButtonInfoPos is a GameObject with the usual fallback.
    /// </summary>
    public UnityEngine.GameObject ButtonInfoPos
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            if (null == _ButtonInfoPos)
            {
                _ButtonInfoPos = DefaultUIData.GetDefaultObject();
            }
            return _ButtonInfoPos;
        }
    }
    
    /// <summary>
    /// Like every getter in this file, this one returns the bound object if present and otherwise
    /// caches and returns the default from DefaultUIData.
    /// </summary>
    public UnityEngine.GameObject BottomChatObj
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            if (null == _BottomChatObj)
            {
                _BottomChatObj = DefaultUIData.GetDefaultObject();
            }
            return _BottomChatObj;
        }
    }
}
