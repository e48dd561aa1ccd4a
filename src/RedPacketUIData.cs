public partial class RedPacketUIData
{
        // ========
        // Objects
        // ========
        public UnityEngine.GameObject ObjectRoot;
        
        /// <summary>
        /// Each of the four target slots gets its own RedPacketTarget instance from a field
        /// initialiser when a RedPacketUIData is built, so it starts non-null. These are public
        /// fields with no lazy getter, so if anything assigns null to one, nothing puts a default
        /// back.
        /// </summary>
        public RedPacketTarget RedPacketTarget0 = new RedPacketTarget();
        /// <summary>
        /// This is the second target slot. It holds a separate instance from RedPacketTarget0, so
        /// changing one slot's object never shows up in another slot.
        /// </summary>
        public RedPacketTarget RedPacketTarget1 = new RedPacketTarget();
        /// <summary>
        /// This is the third target slot. Like the others, it is filled by its field initialiser
        /// before any constructor body runs.
        /// </summary>
        public RedPacketTarget RedPacketTarget2 = new RedPacketTarget();
        /// <summary>
        /// This is the fourth target slot. Numbering runs 0 to 3, the same range used by the
        /// TargetEvt0–3 and TargetLabel0–3 fields further down.
        /// </summary>
        public RedPacketTarget RedPacketTarget3 = new RedPacketTarget();
        
        // =============
        // Object Names
        // =============
        
        private string averageLabel_Name = "averageLabel";
        /// <summary>
        /// This backing field starts null. Until code inside the class assigns the real label, the
        /// first read of averageLabel stores whatever DefaultUIData supplies and returns that.
        /// </summary>
        private UILabel _averageLabel;
        /// <summary>
        /// Each private _Name string holds the bare member name, and the matching underscore field
        /// follows it; for example, bestObj_Name holds "bestObj". The string is plain data the
        /// compiler does not track, so a rename of the property must be copied into it by hand.
        /// </summary>
        private string bestObj_Name = "bestObj";
        /// <summary>
        /// This field is typed as a whole GameObject rather than a component, so its property's
        /// fallback uses the non-generic GetDefaultObject overload.
        /// </summary>
        private UnityEngine.GameObject _bestObj;
        private string bestRecvObj_Name = "bestRecvObj";
        /// <summary>
        /// This field is a separate GameObject from _bestObj, with its own name string and its own
        /// fallback. Filling one of the two does not fill the other.
        /// </summary>
        private UnityEngine.GameObject _bestRecvObj;
        private string coolDown_world_Name = "coolDown_world";
        /// <summary>
        /// The field is typed UIFilledSprite, which differs from the label and texture fields
        /// around it. Its property asks DefaultUIData for a default of that exact type.
        /// </summary>
        private UIFilledSprite _coolDown_world;
        private string countInputLabel_Name = "countInputLabel";
        /// <summary>
        /// The name ends in Label, but the field and its property are typed UIInput. Callers get an
        /// input component, not a UILabel.
        /// </summary>
        private UIInput _countInputLabel;
        private string countLabel_Name = "countLabel";
        private UILabel _countLabel;
        private string countSendLabel_Name = "countSendLabel";
        /// <summary>
        /// The count, diamond, send and receive labels are all plain UILabel fields. Each one is
        /// filled independently, so any of them can hold a real label while another still holds the
        /// default.
        /// </summary>
        private UILabel _countSendLabel;
        private string diamondLabel_Name = "diamondLabel";
        private UILabel _diamondLabel;
        private string diamondRecvLabel_Name = "diamondRecvLabel";
        private UILabel _diamondRecvLabel;
        private string diamondSendLabel_Name = "diamondSendLabel";
        private UILabel _diamondSendLabel;
        private string dragPanel_helpBook_Name = "dragPanel_helpBook";
        /// <summary>
        /// This field holds a draggable panel component. Its property falls back through
        /// GetDefaultObject&lt;UIDraggablePanel&gt;(), matching the field's declared type.
        /// </summary>
        private UIDraggablePanel _dragPanel_helpBook;
        private string getAwardParent_Name = "getAwardParent";
        private UnityEngine.GameObject _getAwardParent;
        private string getLabel_Name = "getLabel";
        private UILabel _getLabel;
        private string GoOnPanel_Name = "GoOnPanel";
        /// <summary>
        /// GoOnPanel is stored as a GameObject and GoOnPanelAni as a UIAnimation. Each has its own
        /// fallback, so a real panel object can sit next to a default animation.
        /// </summary>
        private UnityEngine.GameObject _GoOnPanel;
        private string GoOnPanelAni_Name = "GoOnPanelAni";
        private UIAnimation _GoOnPanelAni;
        private string GoOnPanelMessage_Name = "GoOnPanelMessage";
        private UILabel _GoOnPanelMessage;
        private string grid_helpBook_Name = "grid_helpBook";
        private UIGrid _grid_helpBook;
        private string head_Name = "head";
        private VipHeadIcon _head;
        private string helpBookGO_Name = "helpBookGO";
        private UnityEngine.GameObject _helpBookGO;
        private string HisRecvGroup_Name = "HisRecvGroup";
        private UnityEngine.GameObject _HisRecvGroup;
        private string HisRecvState_Name = "HisRecvState";
        /// <summary>
        /// The field is typed UIStateContents, and _HisSendState below has the same type. The two
        /// fields are kept apart, so receive and send state are never the same reference unless
        /// code assigns one to both.
        /// </summary>
        private UIStateContents _HisRecvState;
        private string HisSendGroup_Name = "HisSendGroup";
        private UnityEngine.GameObject _HisSendGroup;
        private string HisSendState_Name = "HisSendState";
        private UIStateContents _HisSendState;
        private string hisTabControl_Name = "hisTabControl";
        /// <summary>
        /// This single UITabCrtl field sits alongside the HisRecv and HisSend groups. Its type, not
        /// its name, decides which generic fallback call fills it.
        /// </summary>
        private UITabCrtl _hisTabControl;
        private string historyGrid_Name = "historyGrid";
        private UIGrid _historyGrid;
        private string HistoryMoneyLabel_Name = "HistoryMoneyLabel";
        private UILabel _HistoryMoneyLabel;
        private string HistoryMsgLabel_Name = "HistoryMsgLabel";
        private UILabel _HistoryMsgLabel;
        private string HistoryPanel_Name = "HistoryPanel";
        private UnityEngine.GameObject _HistoryPanel;
        private string HistoryRecvItemEvt_Name = "HistoryRecvItemEvt";
        /// <summary>
        /// The field is typed MonoToScriptParam1Event, the same type as HistorySendItemEvt and the
        /// four TargetEvt fields. All six are separate fields with separate lazy fallbacks.
        /// </summary>
        private MonoToScriptParam1Event _HistoryRecvItemEvt;
        private string HistoryRecvItemIcon_Name = "HistoryRecvItemIcon";
        private UITexture _HistoryRecvItemIcon;
        private string HistoryRecvItemTemplate_Name = "HistoryRecvItemTemplate";
        /// <summary>
        /// The item template fields are typed GameObject, not component, so their properties use
        /// the non-generic fallback overload.
        /// </summary>
        private UnityEngine.GameObject _HistoryRecvItemTemplate;
        private string HistorySendItemEvt_Name = "HistorySendItemEvt";
        private MonoToScriptParam1Event _HistorySendItemEvt;
        private string HistorySendItemTemplate_Name = "HistorySendItemTemplate";
        private UnityEngine.GameObject _HistorySendItemTemplate;
        private string InfoDiamondLabel_Name = "InfoDiamondLabel";
        private UILabel _InfoDiamondLabel;
        private string InfoItemPhoto_Name = "InfoItemPhoto";
        private UITexture _InfoItemPhoto;
        private string InfoItemTemplate_Name = "InfoItemTemplate";
        private UnityEngine.GameObject _InfoItemTemplate;
        private string InfoListGrid_Name = "InfoListGrid";
        private UIGrid _InfoListGrid;
        private string InfoPanel_Name = "InfoPanel";
        private UnityEngine.GameObject _InfoPanel;
        private string InfoPanelMoneyObj_Name = "InfoPanelMoneyObj";
        private UnityEngine.GameObject _InfoPanelMoneyObj;
        private string InfoPanelOwnerHeadBg_Name = "InfoPanelOwnerHeadBg";
        /// <summary>
        /// The name says HeadBg, but the type is VipHeadIcon, the same as _head and _vipHead. The
        /// declared type is what selects GetDefaultObject&lt;VipHeadIcon&gt;() in its property.
        /// </summary>
        private VipHeadIcon _InfoPanelOwnerHeadBg;
        private string InfoPanelOwnerHeadIcon_Name = "InfoPanelOwnerHeadIcon";
        private UITexture _InfoPanelOwnerHeadIcon;
        private string InfoPanelPlayerTitle_Name = "InfoPanelPlayerTitle";
        private UIPlayerTitle _InfoPanelPlayerTitle;
        private string InfoPanelRedKindLabel_Name = "InfoPanelRedKindLabel";
        private UILabel _InfoPanelRedKindLabel;
        private string InfoPanelStateLabel_Name = "InfoPanelStateLabel";
        private UILabel _InfoPanelStateLabel;
        private string InfoPanelTitleLabel_Name = "InfoPanelTitleLabel";
        private UILabel _InfoPanelTitleLabel;
        private string itemGO_helpBook_Name = "itemGO_helpBook";
        private UnityEngine.GameObject _itemGO_helpBook;
        private string itemPlayer_Name = "itemPlayer";
        /// <summary>
        /// The player title fields share the UIPlayerTitle type: itemPlayer, itemRecvPlayer,
        /// playerTitle and the three panel titles. Each one keeps its own reference.
        /// </summary>
        private UIPlayerTitle _itemPlayer;
        private string itemRecvPlayer_Name = "itemRecvPlayer";
        private UIPlayerTitle _itemRecvPlayer;
        private string m_LvStarIcon_Name = "m_LvStarIcon";
        private UITexture _m_LvStarIcon;
        private string m_LvStarLabel_Name = "m_LvStarLabel";
        private UILabel _m_LvStarLabel;
        private string mLvDiamondLabel_Name = "mLvDiamondLabel";
        private UILabel _mLvDiamondLabel;
        private string mLvRMBLabel_Name = "mLvRMBLabel";
        private UILabel _mLvRMBLabel;
        private string mRedLvGrid_Name = "mRedLvGrid";
        /// <summary>
        /// UIGrid is the type of five fields here: grid_helpBook, historyGrid, InfoListGrid,
        /// mRedLvGrid and SendPanelGrid. Each gets its own default instance from its own lazy
        /// fallback.
        /// </summary>
        private UIGrid _mRedLvGrid;
        private string mTotalMoneyBg_Name = "mTotalMoneyBg";
        private UnityEngine.GameObject _mTotalMoneyBg;
        private string PacketCountAverage_Name = "PacketCountAverage";
        private UnityEngine.GameObject _PacketCountAverage;
        private string playerTitle_Name = "playerTitle";
        private UIPlayerTitle _playerTitle;
        private string PopupListMoney_Name = "PopupListMoney";
        private UnityEngine.GameObject _PopupListMoney;
        private string PopupListTarget_Name = "PopupListTarget";
        private UnityEngine.GameObject _PopupListTarget;
        private string ReadyPanel_Name = "ReadyPanel";
        private UnityEngine.GameObject _ReadyPanel;
        private string ReadyPanelOwnerHeadBg_Name = "ReadyPanelOwnerHeadBg";
        private VipHeadIcon _ReadyPanelOwnerHeadBg;
        private string ReadyPanelOwnerHeadIcon_Name = "ReadyPanelOwnerHeadIcon";
        private UITexture _ReadyPanelOwnerHeadIcon;
        private string ReadyPanelPlayerTitle_Name = "ReadyPanelPlayerTitle";
        private UIPlayerTitle _ReadyPanelPlayerTitle;
        private string ReadyPanelTitleLabel_Name = "ReadyPanelTitleLabel";
        private UILabel _ReadyPanelTitleLabel;
        private string ReadyPanelWordsLabel_Name = "ReadyPanelWordsLabel";
        private UILabel _ReadyPanelWordsLabel;
        private string RedPackageLvTemplate_Name = "RedPackageLvTemplate";
        /// <summary>
        /// This is another GameObject-typed template field. Like the history and info templates, it
        /// is declared as a whole object rather than a component.
        /// </summary>
        private UnityEngine.GameObject _RedPackageLvTemplate;
        private string redpacketMask_Name = "redpacketMask";
        private UnityEngine.GameObject _redpacketMask;
        private string SendPanel_Name = "SendPanel";
        private UnityEngine.GameObject _SendPanel;
        private string SendPanelGrid_Name = "SendPanelGrid";
        private UIGrid _SendPanelGrid;
        private string SendPanelPopTargetBtn_Name = "SendPanelPopTargetBtn";
        private UnityEngine.GameObject _SendPanelPopTargetBtn;
        private string SendPanelTargetBg_Name = "SendPanelTargetBg";
        private UnityEngine.GameObject _SendPanelTargetBg;
        private string SendPanelTitleLabel_Name = "SendPanelTitleLabel";
        private UILabel _SendPanelTitleLabel;
        private string SendTargetBtnArrowAnim_Name = "SendTargetBtnArrowAnim";
        private UIAnimation _SendTargetBtnArrowAnim;
        private string sendTargetLabel_Name = "sendTargetLabel";
        private UILabel _sendTargetLabel;
        private string SendValueBtnArrowAnim_Name = "SendValueBtnArrowAnim";
        private UIAnimation _SendValueBtnArrowAnim;
        private string SorryPanel_Name = "SorryPanel";
        private UnityEngine.GameObject _SorryPanel;
        private string SorryPanelKindLabel_Name = "SorryPanelKindLabel";
        private UILabel _SorryPanelKindLabel;
        private string SorryPanelOwnerHeadBg_Name = "SorryPanelOwnerHeadBg";
        private VipHeadIcon _SorryPanelOwnerHeadBg;
        private string SorryPanelOwnerHeadIcon_Name = "SorryPanelOwnerHeadIcon";
        private UITexture _SorryPanelOwnerHeadIcon;
        private string SorryPanelPlayerTitle_Name = "SorryPanelPlayerTitle";
        private UIPlayerTitle _SorryPanelPlayerTitle;
        private string SorryPanelTitleLabel_Name = "SorryPanelTitleLabel";
        private UILabel _SorryPanelTitleLabel;
        private string TargetEvt0_Name = "TargetEvt0";
        /// <summary>
        /// TargetEvt0 through TargetEvt3 follow the 0–3 numbering of the RedPacketTarget slots.
        /// Each is an independent MonoToScriptParam1Event field.
        /// </summary>
        private MonoToScriptParam1Event _TargetEvt0;
        private string TargetEvt1_Name = "TargetEvt1";
        private MonoToScriptParam1Event _TargetEvt1;
        private string TargetEvt2_Name = "TargetEvt2";
        private MonoToScriptParam1Event _TargetEvt2;
        private string TargetEvt3_Name = "TargetEvt3";
        private MonoToScriptParam1Event _TargetEvt3;
        private string TargetLabel0_Name = "TargetLabel0";
        /// <summary>
        /// TargetLabel0 through TargetLabel3 are four separate UILabel fields numbered like the
        /// target slots, with one name string each.
        /// </summary>
        private UILabel _TargetLabel0;
        private string TargetLabel1_Name = "TargetLabel1";
        private UILabel _TargetLabel1;
        private string TargetLabel2_Name = "TargetLabel2";
        private UILabel _TargetLabel2;
        private string TargetLabel3_Name = "TargetLabel3";
        private UILabel _TargetLabel3;
        private string tiemLabel_Name = "tiemLabel";
        private UILabel _tiemLabel;
        private string timeLabel_Name = "timeLabel";
        private UILabel _timeLabel;
        private string timeRecvLabel_Name = "timeRecvLabel";
        private UILabel _timeRecvLabel;
        private string titleLabel_Name = "titleLabel";
        /// <summary>
        /// Like countInputLabel, this field carries a Label name but is typed UIInput.
        /// </summary>
        private UIInput _titleLabel;
        private string totalDiamondLabel_Name = "totalDiamondLabel";
        private UILabel _totalDiamondLabel;
        private string totalMoneyLabel_Name = "totalMoneyLabel";
        private UILabel _totalMoneyLabel;
        private string totalStarCount_Name = "totalStarCount";
        private UILabel _totalStarCount;
        private string totalStarIcon_Name = "totalStarIcon";
        private UITexture _totalStarIcon;
        private string vipHead_Name = "vipHead";
        /// <summary>
        /// This is the last of the private backing fields and, like _head, is typed VipHeadIcon.
        /// </summary>
        private VipHeadIcon _vipHead;
        
        // ============
        // Properities
        // ============
        
        public UILabel averageLabel
        {
            // NoInlining keeps this getter as a real method call at runtime instead of letting the
            // JIT copy its body into callers. Each property here carries the same attribute.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get{
                // The null test runs on every read, and the fallback is only consulted when the
                // field holds nothing. When it holds a value, the getter costs one comparison.
                if(null == _averageLabel)
                {
                    // On the fallback path, the result of GetDefaultObject<UILabel>() is written
                    // back into the field. For example, the first read finds null, calls the
                    // fallback and stores the result; a second read sees the stored value and goes
                    // straight to the return.
                    _averageLabel = DefaultUIData.GetDefaultObject<UILabel>();
                }
                // The cached or just-filled field is returned. If the fallback itself produced
                // null, null comes back here and the next read runs the fallback again.
                return _averageLabel;
            }
        }
        /// <summary>
        /// There is no setter, so only code inside this partial class can put a real object into
        /// _bestObj, since the field is private. Outside callers see either that object or the
        /// default.
        /// </summary>
        public UnityEngine.GameObject bestObj
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get{
                // _bestObj is a UnityEngine.GameObject, and Unity overloads == so that a destroyed
                // object compares equal to null. After a destroy, the next read stores a fresh
                // default instead of handing back the dead reference.
                if(null == _bestObj)
                {
                    // GameObject-typed properties call this non-generic overload; component-typed
                    // properties pass their type as the generic argument instead.
                    _bestObj = DefaultUIData.GetDefaultObject();
                }
                return _bestObj;
            }
        }
        /// <summary>
        /// This property has the same lazy pattern as bestObj but its own backing field. Reading
        /// one of them never fills the other.
        /// </summary>
        public UnityEngine.GameObject bestRecvObj
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get{
                if(null == _bestRecvObj)
                {
                    // As with every GameObject field, a destroyed _bestRecvObj counts as null here
                    // and is replaced on the next read.
                    _bestRecvObj = DefaultUIData.GetDefaultObject();
                }
                return _bestRecvObj;
            }
        }
        /// <summary>
        /// Reading coolDown_world never throws for a missing field. It either returns the assigned
        /// sprite or caches a default UIFilledSprite.
        /// </summary>
        public UIFilledSprite coolDown_world
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get{
                if(null == _coolDown_world)
                {
                    _coolDown_world = DefaultUIData.GetDefaultObject<UIFilledSprite>();
                }
                return _coolDown_world;
            }
        }
        /// <summary>
        /// The property type is UIInput, matching its field, so its value can be used wherever an
        /// input is expected, despite the Label name.
        /// </summary>
        public UIInput countInputLabel
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get{
                if(null == _countInputLabel)
                {
                    // The generic argument here must stay equal to the field's type. The
                    // assignment only compiles because GetDefaultObject<UIInput>() returns
                    // something assignable to UIInput.
                    _countInputLabel = DefaultUIData.GetDefaultObject<UIInput>();
                }
                return _countInputLabel;
            }
        }
        /// <summary>
        /// countLabel and countSendLabel are separate properties with separate caches, even though
        /// both are UILabel.
        /// </summary>
        public UILabel countLabel
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get{
                if(null == _countLabel)
                {
                    _countLabel = DefaultUIData.GetDefaultObject<UILabel>();
                }
                return _countLabel;
            }
        }
        /// <summary>
        /// This property is filled independently of countLabel, so assigning one real label leaves
        /// the other on its default.
        /// </summary>
        public UILabel countSendLabel
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get{
                if(null == _countSendLabel)
                {
                    _countSendLabel = DefaultUIData.GetDefaultObject<UILabel>();
                }
                return _countSendLabel;
            }
        }
        /// <summary>
        /// diamondLabel, diamondRecvLabel and diamondSendLabel follow the same cache-then-return
        /// steps. Each caches on its own first empty read.
        /// </summary>
        public UILabel diamondLabel
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get{
                if(null == _diamondLabel)
                {
                    _diamondLabel = DefaultUIData.GetDefaultObject<UILabel>();
                }
                return _diamondLabel;
            }
        }
        /// <summary>
        /// The receive variant of the diamond labels caches into _diamondRecvLabel only.
        /// </summary>
        public UILabel diamondRecvLabel
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get{
                if(null == _diamondRecvLabel)
                {
                    _diamondRecvLabel = DefaultUIData.GetDefaultObject<UILabel>();
                }
                return _diamondRecvLabel;
            }
        }
        /// <summary>
        /// The send variant of the diamond labels caches into _diamondSendLabel only.
        /// </summary>
        public UILabel diamondSendLabel
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get{
                if(null == _diamondSendLabel)
                {
                    _diamondSendLabel = DefaultUIData.GetDefaultObject<UILabel>();
                }
                return _diamondSendLabel;
            }
        }
        /// <summary>
        /// The value is a UIDraggablePanel. On an empty field, the draggable-panel default is
        /// stored and kept for later reads.
        /// </summary>
        public UIDraggablePanel dragPanel_helpBook
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get{
                if(null == _dragPanel_helpBook)
                {
                    _dragPanel_helpBook = DefaultUIData.GetDefaultObject<UIDraggablePanel>();
                }
                return _dragPanel_helpBook;
            }
        }
        /// <summary>
        /// This is a GameObject property. Its fallback result is cached in _getAwardParent until
        /// that object is destroyed or the field is cleared.
        /// </summary>
        public UnityEngine.GameObject getAwardParent
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get{
                if(null == _getAwardParent)
                {
                    _getAwardParent = DefaultUIData.GetDefaultObject();
                }
                return _getAwardParent;
            }
        }
        /// <summary>
        /// getLabel returns a UILabel, unrelated to the getter keyword; it is cached like the other
        /// labels.
        /// </summary>
        public UILabel getLabel
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get{
                if(null == _getLabel)
                {
                    _getLabel = DefaultUIData.GetDefaultObject<UILabel>();
                }
                return _getLabel;
            }
        }
        /// <summary>
        /// GoOnPanel is the GameObject half of the GoOnPanel trio. GoOnPanelAni and
        /// GoOnPanelMessage are filled separately.
        /// </summary>
        public UnityEngine.GameObject GoOnPanel
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get{
                if(null == _GoOnPanel)
                {
                    _GoOnPanel = DefaultUIData.GetDefaultObject();
                }
                return _GoOnPanel;
            }
        }
        /// <summary>
        /// The property is typed UIAnimation and falls back through the generic overload with that
        /// type.
        /// </summary>
        public UIAnimation GoOnPanelAni
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get{
                if(null == _GoOnPanelAni)
                {
                    _GoOnPanelAni = DefaultUIData.GetDefaultObject<UIAnimation>();
                }
                return _GoOnPanelAni;
            }
        }
        /// <summary>
        /// This message label is cached in its own field, so the label can be a default while
        /// GoOnPanel itself is real.
        /// </summary>
        public UILabel GoOnPanelMessage
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get{
                if(null == _GoOnPanelMessage)
                {
                    _GoOnPanelMessage = DefaultUIData.GetDefaultObject<UILabel>();
                }
                return _GoOnPanelMessage;
            }
        }
        /// <summary>
        /// This grid property caches a UIGrid default in _grid_helpBook on first empty read.
        /// </summary>
        public UIGrid grid_helpBook
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get{
                if(null == _grid_helpBook)
                {
                    _grid_helpBook = DefaultUIData.GetDefaultObject<UIGrid>();
                }
                return _grid_helpBook;
            }
        }
        /// <summary>
        /// The property is typed VipHeadIcon. The same type is returned by InfoPanelOwnerHeadBg and
        /// the other head properties, each from its own field.
        /// </summary>
        public VipHeadIcon head
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get{
                if(null == _head)
                {
                    // The generic argument VipHeadIcon matches _head. A default obtained here is
                    // not shared with the other VipHeadIcon properties.
                    _head = DefaultUIData.GetDefaultObject<VipHeadIcon>();
                }
                return _head;
            }
        }
        /// <summary>
        /// helpBookGO is a GameObject property whose fallback uses the non-generic call.
        /// </summary>
        public UnityEngine.GameObject helpBookGO
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get{
                if(null == _helpBookGO)
                {
                    _helpBookGO = DefaultUIData.GetDefaultObject();
                }
                return _helpBookGO;
            }
        }
        /// <summary>
        /// The receive group GameObject is cached in _HisRecvGroup; HisSendGroup below mirrors it
        /// with its own field.
        /// </summary>
        public UnityEngine.GameObject HisRecvGroup
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get{
                if(null == _HisRecvGroup)
                {
                    _HisRecvGroup = DefaultUIData.GetDefaultObject();
                }
                return _HisRecvGroup;
            }
        }
        /// <summary>
        /// This property is typed UIStateContents and filled lazily, independent of HisSendState.
        /// </summary>
        public UIStateContents HisRecvState
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get{
                if(null == _HisRecvState)
                {
                    _HisRecvState = DefaultUIData.GetDefaultObject<UIStateContents>();
                }
                return _HisRecvState;
            }
        }
        /// <summary>
        /// The send group GameObject mirrors HisRecvGroup but reads and writes only _HisSendGroup.
        /// </summary>
        public UnityEngine.GameObject HisSendGroup
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get{
                if(null == _HisSendGroup)
                {
                    _HisSendGroup = DefaultUIData.GetDefaultObject();
                }
                return _HisSendGroup;
            }
        }
        /// <summary>
        /// The send state property caches its UIStateContents default separately from the receive
        /// state.
        /// </summary>
        public UIStateContents HisSendState
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get{
                if(null == _HisSendState)
                {
                    _HisSendState = DefaultUIData.GetDefaultObject<UIStateContents>();
                }
                return _HisSendState;
            }
        }
        /// <summary>
        /// The property type is UITabCrtl, and the fallback is requested for exactly that type.
        /// </summary>
        public UITabCrtl hisTabControl
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get{
                if(null == _hisTabControl)
                {
                    _hisTabControl = DefaultUIData.GetDefaultObject<UITabCrtl>();
                }
                return _hisTabControl;
            }
        }
        /// <summary>
        /// historyGrid is a UIGrid property. Its default never stands in for grid_helpBook, because
        /// each grid property caches into its own field.
        /// </summary>
        public UIGrid historyGrid
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get{
                if(null == _historyGrid)
                {
                    _historyGrid = DefaultUIData.GetDefaultObject<UIGrid>();
                }
                return _historyGrid;
            }
        }
        /// <summary>
        /// HistoryMoneyLabel and HistoryMsgLabel are both UILabel but are cached in separate
        /// fields.
        /// </summary>
        public UILabel HistoryMoneyLabel
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get{
                if(null == _HistoryMoneyLabel)
                {
                    _HistoryMoneyLabel = DefaultUIData.GetDefaultObject<UILabel>();
                }
                return _HistoryMoneyLabel;
            }
        }
        /// <summary>
        /// This message label follows the same null check, fallback and return as the other label
        /// properties.
        /// </summary>
        public UILabel HistoryMsgLabel
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get{
                if(null == _HistoryMsgLabel)
                {
                    _HistoryMsgLabel = DefaultUIData.GetDefaultObject<UILabel>();
                }
                return _HistoryMsgLabel;
            }
        }
        /// <summary>
        /// HistoryPanel is a GameObject property. A destroyed panel counts as null and is swapped
        /// for a default on the next read.
        /// </summary>
        public UnityEngine.GameObject HistoryPanel
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get{
                if(null == _HistoryPanel)
                {
                    _HistoryPanel = DefaultUIData.GetDefaultObject();
                }
                return _HistoryPanel;
            }
        }
        /// <summary>
        /// This event property returns a MonoToScriptParam1Event and caches its default in
        /// _HistoryRecvItemEvt.
        /// </summary>
        public MonoToScriptParam1Event HistoryRecvItemEvt
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get{
                if(null == _HistoryRecvItemEvt)
                {
                    _HistoryRecvItemEvt = DefaultUIData.GetDefaultObject<MonoToScriptParam1Event>();
                }
                return _HistoryRecvItemEvt;
            }
        }
        /// <summary>
        /// This is a UITexture property. The texture fallback is stored so later reads skip the
        /// lookup.
        /// </summary>
        public UITexture HistoryRecvItemIcon
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get{
                if(null == _HistoryRecvItemIcon)
                {
                    _HistoryRecvItemIcon = DefaultUIData.GetDefaultObject<UITexture>();
                }
                return _HistoryRecvItemIcon;
            }
        }
        /// <summary>
        /// The receive item template is returned as a GameObject. Its send counterpart below uses a
        /// different field.
        /// </summary>
        public UnityEngine.GameObject HistoryRecvItemTemplate
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get{
                if(null == _HistoryRecvItemTemplate)
                {
                    _HistoryRecvItemTemplate = DefaultUIData.GetDefaultObject();
                }
                return _HistoryRecvItemTemplate;
            }
        }
        /// <summary>
        /// The send item event is cached separately from HistoryRecvItemEvt, even though both have
        /// the same type.
        /// </summary>
        public MonoToScriptParam1Event HistorySendItemEvt
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get{
                if(null == _HistorySendItemEvt)
                {
                    _HistorySendItemEvt = DefaultUIData.GetDefaultObject<MonoToScriptParam1Event>();
                }
                return _HistorySendItemEvt;
            }
        }
        /// <summary>
        /// The send template GameObject is cached in _HistorySendItemTemplate only.
        /// </summary>
        public UnityEngine.GameObject HistorySendItemTemplate
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get{
                if(null == _HistorySendItemTemplate)
                {
                    _HistorySendItemTemplate = DefaultUIData.GetDefaultObject();
                }
                return _HistorySendItemTemplate;
            }
        }
        /// <summary>
        /// This diamond label belongs to the Info group and is distinct from the three diamond
        /// labels above.
        /// </summary>
        public UILabel InfoDiamondLabel
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get{
                if(null == _InfoDiamondLabel)
                {
                    _InfoDiamondLabel = DefaultUIData.GetDefaultObject<UILabel>();
                }
                return _InfoDiamondLabel;
            }
        }
        /// <summary>
        /// The photo texture is filled through GetDefaultObject&lt;UITexture&gt;() when empty.
        /// </summary>
        public UITexture InfoItemPhoto
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get{
                if(null == _InfoItemPhoto)
                {
                    _InfoItemPhoto = DefaultUIData.GetDefaultObject<UITexture>();
                }
                return _InfoItemPhoto;
            }
        }
        /// <summary>
        /// The info item template is a GameObject and is filled by the non-generic fallback.
        /// </summary>
        public UnityEngine.GameObject InfoItemTemplate
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get{
                if(null == _InfoItemTemplate)
                {
                    _InfoItemTemplate = DefaultUIData.GetDefaultObject();
                }
                return _InfoItemTemplate;
            }
        }
        /// <summary>
        /// InfoListGrid caches its own UIGrid default, separate from every other grid property.
        /// </summary>
        public UIGrid InfoListGrid
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get{
                if(null == _InfoListGrid)
                {
                    _InfoListGrid = DefaultUIData.GetDefaultObject<UIGrid>();
                }
                return _InfoListGrid;
            }
        }
        /// <summary>
        /// InfoPanel is a GameObject property. Its children below, such as the money object, head
        /// and labels, each have their own cached fields, so filling the panel does not fill them.
        /// </summary>
        public UnityEngine.GameObject InfoPanel
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get{
                if(null == _InfoPanel)
                {
                    _InfoPanel = DefaultUIData.GetDefaultObject();
                }
                return _InfoPanel;
            }
        }
        /// <summary>
        /// The money object under the info group is a plain GameObject, cached independently of
        /// InfoPanel.
        /// </summary>
        public UnityEngine.GameObject InfoPanelMoneyObj
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get{
                if(null == _InfoPanelMoneyObj)
                {
                    _InfoPanelMoneyObj = DefaultUIData.GetDefaultObject();
                }
                return _InfoPanelMoneyObj;
            }
        }
        /// <summary>
        /// This property is named HeadBg but returns VipHeadIcon, following the declared type of
        /// its field.
        /// </summary>
        public VipHeadIcon InfoPanelOwnerHeadBg
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get{
                if(null == _InfoPanelOwnerHeadBg)
                {
                    _InfoPanelOwnerHeadBg = DefaultUIData.GetDefaultObject<VipHeadIcon>();
                }
                return _InfoPanelOwnerHeadBg;
            }
        }
        /// <summary>
        /// The owner head icon is a UITexture, unlike the VipHeadIcon background beside it.
        /// </summary>
        public UITexture InfoPanelOwnerHeadIcon
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get{
                if(null == _InfoPanelOwnerHeadIcon)
                {
                    _InfoPanelOwnerHeadIcon = DefaultUIData.GetDefaultObject<UITexture>();
                }
                return _InfoPanelOwnerHeadIcon;
            }
        }
        /// <summary>
        /// This UIPlayerTitle property falls back with the UIPlayerTitle generic argument.
        /// </summary>
        public UIPlayerTitle InfoPanelPlayerTitle
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get{
                if(null == _InfoPanelPlayerTitle)
                {
                    _InfoPanelPlayerTitle = DefaultUIData.GetDefaultObject<UIPlayerTitle>();
                }
                return _InfoPanelPlayerTitle;
            }
        }
        /// <summary>
        /// The red-kind label is cached like the other Info labels, each in its own field.
        /// </summary>
        public UILabel InfoPanelRedKindLabel
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get{
                if(null == _InfoPanelRedKindLabel)
                {
                    _InfoPanelRedKindLabel = DefaultUIData.GetDefaultObject<UILabel>();
                }
                return _InfoPanelRedKindLabel;
            }
        }
        /// <summary>
        /// InfoPanelStateLabel has the same lazy fill and return pattern, backed by
        /// _InfoPanelStateLabel.
        /// </summary>
        public UILabel InfoPanelStateLabel
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get{
                if(null == _InfoPanelStateLabel)
                {
                    _InfoPanelStateLabel = DefaultUIData.GetDefaultObject<UILabel>();
                }
                return _InfoPanelStateLabel;
            }
        }
        /// <summary>
        /// InfoPanelTitleLabel is the last of the Info labels and caches into _InfoPanelTitleLabel.
        /// </summary>
        public UILabel InfoPanelTitleLabel
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get{
                if(null == _InfoPanelTitleLabel)
                {
                    _InfoPanelTitleLabel = DefaultUIData.GetDefaultObject<UILabel>();
                }
                return _InfoPanelTitleLabel;
            }
        }
        /// <summary>
        /// This item GameObject is cached independently of helpBookGO and grid_helpBook.
        /// </summary>
        public UnityEngine.GameObject itemGO_helpBook
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get{
                if(null == _itemGO_helpBook)
                {
                    _itemGO_helpBook = DefaultUIData.GetDefaultObject();
                }
                return _itemGO_helpBook;
            }
        }
        /// <summary>
        /// itemPlayer and itemRecvPlayer are both UIPlayerTitle but have separate caches.
        /// </summary>
        public UIPlayerTitle itemPlayer
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get{
                if(null == _itemPlayer)
                {
                    _itemPlayer = DefaultUIData.GetDefaultObject<UIPlayerTitle>();
                }
                return _itemPlayer;
            }
        }
        /// <summary>
        /// The receive variant of the item title caches into _itemRecvPlayer.
        /// </summary>
        public UIPlayerTitle itemRecvPlayer
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get{
                if(null == _itemRecvPlayer)
                {
                    _itemRecvPlayer = DefaultUIData.GetDefaultObject<UIPlayerTitle>();
                }
                return _itemRecvPlayer;
            }
        }
        /// <summary>
        /// This star icon texture is filled through the UITexture fallback when empty.
        /// </summary>
        public UITexture m_LvStarIcon
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get{
                if(null == _m_LvStarIcon)
                {
                    _m_LvStarIcon = DefaultUIData.GetDefaultObject<UITexture>();
                }
                return _m_LvStarIcon;
            }
        }
        /// <summary>
        /// m_LvStarLabel is a UILabel property paired by name with m_LvStarIcon but stored
        /// separately.
        /// </summary>
        public UILabel m_LvStarLabel
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get{
                if(null == _m_LvStarLabel)
                {
                    _m_LvStarLabel = DefaultUIData.GetDefaultObject<UILabel>();
                }
                return _m_LvStarLabel;
            }
        }
        /// <summary>
        /// The diamond label for a level is cached in _mLvDiamondLabel.
        /// </summary>
        public UILabel mLvDiamondLabel
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get{
                if(null == _mLvDiamondLabel)
                {
                    _mLvDiamondLabel = DefaultUIData.GetDefaultObject<UILabel>();
                }
                return _mLvDiamondLabel;
            }
        }
        /// <summary>
        /// mLvRMBLabel is cached the same way, in its own field.
        /// </summary>
        public UILabel mLvRMBLabel
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get{
                if(null == _mLvRMBLabel)
                {
                    _mLvRMBLabel = DefaultUIData.GetDefaultObject<UILabel>();
                }
                return _mLvRMBLabel;
            }
        }
        /// <summary>
        /// mRedLvGrid is the fourth UIGrid property here, with its own default cached in
        /// _mRedLvGrid.
        /// </summary>
        public UIGrid mRedLvGrid
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get{
                if(null == _mRedLvGrid)
                {
                    _mRedLvGrid = DefaultUIData.GetDefaultObject<UIGrid>();
                }
                return _mRedLvGrid;
            }
        }
        /// <summary>
        /// mTotalMoneyBg is a GameObject property using the non-generic fallback.
        /// </summary>
        public UnityEngine.GameObject mTotalMoneyBg
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get{
                if(null == _mTotalMoneyBg)
                {
                    // The default is stored back into _mTotalMoneyBg, so later reads return it
                    // without another lookup. Because Unity's == sees a destroyed GameObject as
                    // null, it is replaced only after the stored object has been destroyed.
                    _mTotalMoneyBg = DefaultUIData.GetDefaultObject();
                }
                // The return happens after the optional fill. The value is whatever sits in the
                // field at this point, which is null only if the fallback gave null.
                return _mTotalMoneyBg;
            }
        }
}
