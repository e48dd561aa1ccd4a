/*
 * Binds one player's entry in an award panel to its UI widgets, then fills it from a ReturneesInfo
 * message. Init walks every UIProgramData under a root object, takes the CRC of each exported
 * variable name, and stores the matching GameObject or component in a private field. The public
 * properties hand these references out through DefaultUIData.GetDefaultObject. initData must run
 * before SetData, because it does that binding and then attaches PlayerPhotoIcon to the player
 * texture. SetData writes the player identity, up to three progress bars, and up to three award
 * button groups per prize category; ClearData and Delete release the icon helper and the info copy
 * object.
 */
using System;
using System.Collections.Generic;
using IxbeLix;
using ProtoBuf;
using UnityEngine;
using System.Text;

/// <summary>
/// A plain class, not a component: its state is the set of references filled by Init plus the
/// player fields further down. Each instance must therefore be bound to its own root object before
/// SetData can write anything to the screen.
/// </summary>
public class CallerAwardPanelInfoItem
{
    #region program data

    /// <summary>
    /// Init sets this to the GameObject that hosts the UIProgramData whose export name matches its
    /// hash case. It stays null when no export matches, and the same holds for every other cached
    /// field below.
    /// </summary>
    private UnityEngine.GameObject _CallerAwardPanel_InfoCopyObj;
    /// <summary>
    /// Like every element property from here down to the fellow button event, the getter passes the
    /// cached field through DefaultUIData.GetDefaultObject instead of returning it raw. Delete and
    /// the _Active property below both go through this getter.
    /// </summary>
    public UnityEngine.GameObject CallerAwardPanel_InfoCopyObj
    {
        get
        {
            return DefaultUIData.GetDefaultObject(_CallerAwardPanel_InfoCopyObj);
        }
    }
    /// <summary>
    /// Init fills this with an as-cast of the export's UIComponent, so it is null when that
    /// component is not a UITexture. initData passes it to PlayerPhotoIcon.Init right after
    /// binding, so it must be exported under the root given to initData.
    /// </summary>
    private UITexture _CallerAwardPanel_PlayerIcon;
    public UITexture CallerAwardPanel_PlayerIcon
    {
        get
        {
            return DefaultUIData.GetDefaultObject(_CallerAwardPanel_PlayerIcon);
        }
    }
    /// <summary>
    /// SetData calls ResetInfo on this widget with the character's name, sex, VIP level, tag id and
    /// guild name taken from info.CharInfo.
    /// </summary>
    private UIPlayerTitle _CallerAwardPanel_item_Player;
    public UIPlayerTitle CallerAwardPanel_item_Player
    {
        get
        {
            return DefaultUIData.GetDefaultObject(_CallerAwardPanel_item_Player);
        }
    }
    /// <summary>
    /// Shows "Value/MaxValue" for prize category 0, which is info.Prizes[0]; SetData leaves it
    /// unchanged when that category is absent.
    /// </summary>
    private UILabel _CallerAwardPanel_item_DanceCount;
    public UILabel CallerAwardPanel_item_DanceCount
    {
        get
        {
            return DefaultUIData.GetDefaultObject(_CallerAwardPanel_item_DanceCount);
        }
    }
    /// <summary>
    /// SetData sets its sliderValue to Value divided by MaxValue of prize category 0.
    /// </summary>
    private UISlider _CallerAwardPanel_item_DanceBar;
    public UISlider CallerAwardPanel_item_DanceBar
    {
        get
        {
            return DefaultUIData.GetDefaultObject(_CallerAwardPanel_item_DanceBar);
        }
    }
    /// <summary>
    /// Slot 1 of category 0 has three state objects (Going, Active, Finish) and one event per
    /// object. SetData passes all six together to CallBackAwardBtnGroup.InitBtnGroup in the order
    /// Going, Active, Finish.
    /// </summary>
    private UnityEngine.GameObject _CallerAwardPanel_DayAward1_BtnActive;
    public UnityEngine.GameObject CallerAwardPanel_DayAward1_BtnActive
    {
        get
        {
            return DefaultUIData.GetDefaultObject(_CallerAwardPanel_DayAward1_BtnActive);
        }
    }
    /// <summary>
    /// This is the click event found on the Active object's export. It is null when the exported
    /// component is not a MonoToScriptNoParamEvent, because Init uses an as-cast.
    /// </summary>
    private MonoToScriptNoParamEvent _CallerAwardPanel_DayAward1_BtnActive_Evt;
    public MonoToScriptNoParamEvent CallerAwardPanel_DayAward1_BtnActive_Evt
    {
        get
        {
            return DefaultUIData.GetDefaultObject(_CallerAwardPanel_DayAward1_BtnActive_Evt);
        }
    }
    private UnityEngine.GameObject _CallerAwardPanel_DayAward1_BtnGoing;
    public UnityEngine.GameObject CallerAwardPanel_DayAward1_BtnGoing
    {
        get
        {
            return DefaultUIData.GetDefaultObject(_CallerAwardPanel_DayAward1_BtnGoing);
        }
    }
    private MonoToScriptNoParamEvent _CallerAwardPanel_DayAward1_BtnGoing_Evt;
    public MonoToScriptNoParamEvent CallerAwardPanel_DayAward1_BtnGoing_Evt
    {
        get
        {
            return DefaultUIData.GetDefaultObject(_CallerAwardPanel_DayAward1_BtnGoing_Evt);
        }
    }
    private UnityEngine.GameObject _CallerAwardPanel_DayAward1_BtnFinish;
    public UnityEngine.GameObject CallerAwardPanel_DayAward1_BtnFinish
    {
        get
        {
            return DefaultUIData.GetDefaultObject(_CallerAwardPanel_DayAward1_BtnFinish);
        }
    }
    private MonoToScriptNoParamEvent _CallerAwardPanel_DayAward1_BtnFinish_Evt;
    public MonoToScriptNoParamEvent CallerAwardPanel_DayAward1_BtnFinish_Evt
    {
        get
        {
            return DefaultUIData.GetDefaultObject(_CallerAwardPanel_DayAward1_BtnFinish_Evt);
        }
    }
    /// <summary>
    /// Container object of slot 1 in category 0. InitBtnGroup receives it next to the bar length
    /// read from the ProBarLength object below.
    /// </summary>
    private UnityEngine.GameObject _CallerAwardPanel_DayAward1_Obj;
    public UnityEngine.GameObject CallerAwardPanel_DayAward1_Obj
    {
        get
        {
            return DefaultUIData.GetDefaultObject(_CallerAwardPanel_DayAward1_Obj);
        }
    }
    /// <summary>
    /// SetData reads this object's transform.localScale.x, not a widget size, as the bar length for
    /// category 0. When the getter yields null, it uses 300.
    /// </summary>
    private UnityEngine.GameObject _CallerAwardPanel_DayAward_ProBarLength;
    public UnityEngine.GameObject CallerAwardPanel_DayAward_ProBarLength
    {
        get
        {
            return DefaultUIData.GetDefaultObject(_CallerAwardPanel_DayAward_ProBarLength);
        }
    }
    /// <summary>
    /// Second slot of category 0. SetData only touches it when that category's PrizeMap has at
    /// least two entries.
    /// </summary>
    private UnityEngine.GameObject _CallerAwardPanel_DayAward2_BtnActive;
    public UnityEngine.GameObject CallerAwardPanel_DayAward2_BtnActive
    {
        get
        {
            return DefaultUIData.GetDefaultObject(_CallerAwardPanel_DayAward2_BtnActive);
        }
    }
    private MonoToScriptNoParamEvent _CallerAwardPanel_DayAward2_BtnActive_Evt;
    public MonoToScriptNoParamEvent CallerAwardPanel_DayAward2_BtnActive_Evt
    {
        get
        {
            return DefaultUIData.GetDefaultObject(_CallerAwardPanel_DayAward2_BtnActive_Evt);
        }
    }
    private UnityEngine.GameObject _CallerAwardPanel_DayAward2_BtnGoing;
    public UnityEngine.GameObject CallerAwardPanel_DayAward2_BtnGoing
    {
        get
        {
            return DefaultUIData.GetDefaultObject(_CallerAwardPanel_DayAward2_BtnGoing);
        }
    }
    private MonoToScriptNoParamEvent _CallerAwardPanel_DayAward2_BtnGoing_Evt;
    public MonoToScriptNoParamEvent CallerAwardPanel_DayAward2_BtnGoing_Evt
    {
        get
        {
            return DefaultUIData.GetDefaultObject(_CallerAwardPanel_DayAward2_BtnGoing_Evt);
        }
    }
    private UnityEngine.GameObject _CallerAwardPanel_DayAward2_BtnFinish;
    public UnityEngine.GameObject CallerAwardPanel_DayAward2_BtnFinish
    {
        get
        {
            return DefaultUIData.GetDefaultObject(_CallerAwardPanel_DayAward2_BtnFinish);
        }
    }
    private MonoToScriptNoParamEvent _CallerAwardPanel_DayAward2_BtnFinish_Evt;
    public MonoToScriptNoParamEvent CallerAwardPanel_DayAward2_BtnFinish_Evt
    {
        get
        {
            return DefaultUIData.GetDefaultObject(_CallerAwardPanel_DayAward2_BtnFinish_Evt);
        }
    }
    private UnityEngine.GameObject _CallerAwardPanel_DayAward2_Obj;
    public UnityEngine.GameObject CallerAwardPanel_DayAward2_Obj
    {
        get
        {
            return DefaultUIData.GetDefaultObject(_CallerAwardPanel_DayAward2_Obj);
        }
    }
    /// <summary>
    /// Third slot of category 0. SetData only builds it when PrizeMap has three or more entries;
    /// any entries beyond the third never get a slot.
    /// </summary>
    private UnityEngine.GameObject _CallerAwardPanel_DayAward3_BtnActive;
    public UnityEngine.GameObject CallerAwardPanel_DayAward3_BtnActive
    {
        get
        {
            return DefaultUIData.GetDefaultObject(_CallerAwardPanel_DayAward3_BtnActive);
        }
    }
    private MonoToScriptNoParamEvent _CallerAwardPanel_DayAward3_BtnActive_Evt;
    public MonoToScriptNoParamEvent CallerAwardPanel_DayAward3_BtnActive_Evt
    {
        get
        {
            return DefaultUIData.GetDefaultObject(_CallerAwardPanel_DayAward3_BtnActive_Evt);
        }
    }
    private UnityEngine.GameObject _CallerAwardPanel_DayAward3_BtnGoing;
    public UnityEngine.GameObject CallerAwardPanel_DayAward3_BtnGoing
    {
        get
        {
            return DefaultUIData.GetDefaultObject(_CallerAwardPanel_DayAward3_BtnGoing);
        }
    }
    private MonoToScriptNoParamEvent _CallerAwardPanel_DayAward3_BtnGoing_Evt;
    public MonoToScriptNoParamEvent CallerAwardPanel_DayAward3_BtnGoing_Evt
    {
        get
        {
            return DefaultUIData.GetDefaultObject(_CallerAwardPanel_DayAward3_BtnGoing_Evt);
        }
    }
    private UnityEngine.GameObject _CallerAwardPanel_DayAward3_BtnFinish;
    public UnityEngine.GameObject CallerAwardPanel_DayAward3_BtnFinish
    {
        get
        {
            return DefaultUIData.GetDefaultObject(_CallerAwardPanel_DayAward3_BtnFinish);
        }
    }
    private MonoToScriptNoParamEvent _CallerAwardPanel_DayAward3_BtnFinish_Evt;
    public MonoToScriptNoParamEvent CallerAwardPanel_DayAward3_BtnFinish_Evt
    {
        get
        {
            return DefaultUIData.GetDefaultObject(_CallerAwardPanel_DayAward3_BtnFinish_Evt);
        }
    }
    private UnityEngine.GameObject _CallerAwardPanel_DayAward3_Obj;
    public UnityEngine.GameObject CallerAwardPanel_DayAward3_Obj
    {
        get
        {
            return DefaultUIData.GetDefaultObject(_CallerAwardPanel_DayAward3_Obj);
        }
    }
    /// <summary>
    /// Slot 1 of prize category 1, which is info.Prizes[1]. It is wired the same way as the
    /// category 0 slots, with its own three objects and three events.
    /// </summary>
    private UnityEngine.GameObject _CallerAwardPanel_PresentAward1_BtnActive;
    public UnityEngine.GameObject CallerAwardPanel_PresentAward1_BtnActive
    {
        get
        {
            return DefaultUIData.GetDefaultObject(_CallerAwardPanel_PresentAward1_BtnActive);
        }
    }
    private MonoToScriptNoParamEvent _CallerAwardPanel_PresentAward1_BtnActive_Evt;
    public MonoToScriptNoParamEvent CallerAwardPanel_PresentAward1_BtnActive_Evt
    {
        get
        {
            return DefaultUIData.GetDefaultObject(_CallerAwardPanel_PresentAward1_BtnActive_Evt);
        }
    }
    private UnityEngine.GameObject _CallerAwardPanel_PresentAward1_BtnGoing;
    public UnityEngine.GameObject CallerAwardPanel_PresentAward1_BtnGoing
    {
        get
        {
            return DefaultUIData.GetDefaultObject(_CallerAwardPanel_PresentAward1_BtnGoing);
        }
    }
    private MonoToScriptNoParamEvent _CallerAwardPanel_PresentAward1_BtnGoing_Evt;
    public MonoToScriptNoParamEvent CallerAwardPanel_PresentAward1_BtnGoing_Evt
    {
        get
        {
            return DefaultUIData.GetDefaultObject(_CallerAwardPanel_PresentAward1_BtnGoing_Evt);
        }
    }
    private UnityEngine.GameObject _CallerAwardPanel_PresentAward1_BtnFinish;
    public UnityEngine.GameObject CallerAwardPanel_PresentAward1_BtnFinish
    {
        get
        {
            return DefaultUIData.GetDefaultObject(_CallerAwardPanel_PresentAward1_BtnFinish);
        }
    }
    private MonoToScriptNoParamEvent _CallerAwardPanel_PresentAward1_BtnFinish_Evt;
    public MonoToScriptNoParamEvent CallerAwardPanel_PresentAward1_BtnFinish_Evt
    {
        get
        {
            return DefaultUIData.GetDefaultObject(_CallerAwardPanel_PresentAward1_BtnFinish_Evt);
        }
    }
    private UnityEngine.GameObject _CallerAwardPanel_PresentAward1_Obj;
    public UnityEngine.GameObject CallerAwardPanel_PresentAward1_Obj
    {
        get
        {
            return DefaultUIData.GetDefaultObject(_CallerAwardPanel_PresentAward1_Obj);
        }
    }
    /// <summary>
    /// SetData reads this object's localScale.x as the bar length for category 1, with 300 as the
    /// fallback when it is null.
    /// </summary>
    private UnityEngine.GameObject _CallerAwardPanel_PresendAward_ProBarLength;
    public UnityEngine.GameObject CallerAwardPanel_PresendAward_ProBarLength
    {
        get
        {
            return DefaultUIData.GetDefaultObject(_CallerAwardPanel_PresendAward_ProBarLength);
        }
    }
    /// <summary>
    /// Second slot of category 1, used only when its PrizeMap has at least two entries.
    /// </summary>
    private UnityEngine.GameObject _CallerAwardPanel_PresentAward2_BtnActive;
    public UnityEngine.GameObject CallerAwardPanel_PresentAward2_BtnActive
    {
        get
        {
            return DefaultUIData.GetDefaultObject(_CallerAwardPanel_PresentAward2_BtnActive);
        }
    }
    private MonoToScriptNoParamEvent _CallerAwardPanel_PresentAward2_BtnActive_Evt;
    public MonoToScriptNoParamEvent CallerAwardPanel_PresentAward2_BtnActive_Evt
    {
        get
        {
            return DefaultUIData.GetDefaultObject(_CallerAwardPanel_PresentAward2_BtnActive_Evt);
        }
    }
    private UnityEngine.GameObject _CallerAwardPanel_PresentAward2_BtnGoing;
    public UnityEngine.GameObject CallerAwardPanel_PresentAward2_BtnGoing
    {
        get
        {
            return DefaultUIData.GetDefaultObject(_CallerAwardPanel_PresentAward2_BtnGoing);
        }
    }
    private MonoToScriptNoParamEvent _CallerAwardPanel_PresentAward2_BtnGoing_Evt;
    public MonoToScriptNoParamEvent CallerAwardPanel_PresentAward2_BtnGoing_Evt
    {
        get
        {
            return DefaultUIData.GetDefaultObject(_CallerAwardPanel_PresentAward2_BtnGoing_Evt);
        }
    }
    private UnityEngine.GameObject _CallerAwardPanel_PresentAward2_BtnFinish;
    public UnityEngine.GameObject CallerAwardPanel_PresentAward2_BtnFinish
    {
        get
        {
            return DefaultUIData.GetDefaultObject(_CallerAwardPanel_PresentAward2_BtnFinish);
        }
    }
    private MonoToScriptNoParamEvent _CallerAwardPanel_PresentAward2_BtnFinish_Evt;
    public MonoToScriptNoParamEvent CallerAwardPanel_PresentAward2_BtnFinish_Evt
    {
        get
        {
            return DefaultUIData.GetDefaultObject(_CallerAwardPanel_PresentAward2_BtnFinish_Evt);
        }
    }
    private UnityEngine.GameObject _CallerAwardPanel_PresentAward2_Obj;
    public UnityEngine.GameObject CallerAwardPanel_PresentAward2_Obj
    {
        get
        {
            return DefaultUIData.GetDefaultObject(_CallerAwardPanel_PresentAward2_Obj);
        }
    }
    /// <summary>
    /// Third slot of category 1, used only when its PrizeMap has at least three entries.
    /// </summary>
    private UnityEngine.GameObject _CallerAwardPanel_PresentAward3_BtnActive;
    public UnityEngine.GameObject CallerAwardPanel_PresentAward3_BtnActive
    {
        get
        {
            return DefaultUIData.GetDefaultObject(_CallerAwardPanel_PresentAward3_BtnActive);
        }
    }
    private MonoToScriptNoParamEvent _CallerAwardPanel_PresentAward3_BtnActive_Evt;
    public MonoToScriptNoParamEvent CallerAwardPanel_PresentAward3_BtnActive_Evt
    {
        get
        {
            return DefaultUIData.GetDefaultObject(_CallerAwardPanel_PresentAward3_BtnActive_Evt);
        }
    }
    private UnityEngine.GameObject _CallerAwardPanel_PresentAward3_BtnGoing;
    public UnityEngine.GameObject CallerAwardPanel_PresentAward3_BtnGoing
    {
        get
        {
            return DefaultUIData.GetDefaultObject(_CallerAwardPanel_PresentAward3_BtnGoing);
        }
    }
    private MonoToScriptNoParamEvent _CallerAwardPanel_PresentAward3_BtnGoing_Evt;
    public MonoToScriptNoParamEvent CallerAwardPanel_PresentAward3_BtnGoing_Evt
    {
        get
        {
            return DefaultUIData.GetDefaultObject(_CallerAwardPanel_PresentAward3_BtnGoing_Evt);
        }
    }
    private UnityEngine.GameObject _CallerAwardPanel_PresentAward3_BtnFinish;
    public UnityEngine.GameObject CallerAwardPanel_PresentAward3_BtnFinish
    {
        get
        {
            return DefaultUIData.GetDefaultObject(_CallerAwardPanel_PresentAward3_BtnFinish);
        }
    }
    private MonoToScriptNoParamEvent _CallerAwardPanel_PresentAward3_BtnFinish_Evt;
    public MonoToScriptNoParamEvent CallerAwardPanel_PresentAward3_BtnFinish_Evt
    {
        get
        {
            return DefaultUIData.GetDefaultObject(_CallerAwardPanel_PresentAward3_BtnFinish_Evt);
        }
    }
    private UnityEngine.GameObject _CallerAwardPanel_PresentAward3_Obj;
    public UnityEngine.GameObject CallerAwardPanel_PresentAward3_Obj
    {
        get
        {
            return DefaultUIData.GetDefaultObject(_CallerAwardPanel_PresentAward3_Obj);
        }
    }
    /// <summary>
    /// Slot 1 of prize category 2, which is info.Prizes[2].
    /// </summary>
    private UnityEngine.GameObject _CallerAwardPanel_DiaAward1_BtnActive;
    public UnityEngine.GameObject CallerAwardPanel_DiaAward1_BtnActive
    {
        get
        {
            return DefaultUIData.GetDefaultObject(_CallerAwardPanel_DiaAward1_BtnActive);
        }
    }
    private MonoToScriptNoParamEvent _CallerAwardPanel_DiaAward1_BtnActive_Evt;
    public MonoToScriptNoParamEvent CallerAwardPanel_DiaAward1_BtnActive_Evt
    {
        get
        {
            return DefaultUIData.GetDefaultObject(_CallerAwardPanel_DiaAward1_BtnActive_Evt);
        }
    }
    private UnityEngine.GameObject _CallerAwardPanel_DiaAward1_BtnGoing;
    public UnityEngine.GameObject CallerAwardPanel_DiaAward1_BtnGoing
    {
        get
        {
            return DefaultUIData.GetDefaultObject(_CallerAwardPanel_DiaAward1_BtnGoing);
        }
    }
    private MonoToScriptNoParamEvent _CallerAwardPanel_DiaAward1_BtnGoing_Evt;
    public MonoToScriptNoParamEvent CallerAwardPanel_DiaAward1_BtnGoing_Evt
    {
        get
        {
            return DefaultUIData.GetDefaultObject(_CallerAwardPanel_DiaAward1_BtnGoing_Evt);
        }
    }
    private UnityEngine.GameObject _CallerAwardPanel_DiaAward1_BtnFinish;
    public UnityEngine.GameObject CallerAwardPanel_DiaAward1_BtnFinish
    {
        get
        {
            return DefaultUIData.GetDefaultObject(_CallerAwardPanel_DiaAward1_BtnFinish);
        }
    }
    private MonoToScriptNoParamEvent _CallerAwardPanel_DiaAward1_BtnFinish_Evt;
    public MonoToScriptNoParamEvent CallerAwardPanel_DiaAward1_BtnFinish_Evt
    {
        get
        {
            return DefaultUIData.GetDefaultObject(_CallerAwardPanel_DiaAward1_BtnFinish_Evt);
        }
    }
    private UnityEngine.GameObject _CallerAwardPanel_DiaAward1_Obj;
    public UnityEngine.GameObject CallerAwardPanel_DiaAward1_Obj
    {
        get
        {
            return DefaultUIData.GetDefaultObject(_CallerAwardPanel_DiaAward1_Obj);
        }
    }
    /// <summary>
    /// SetData reads this object's localScale.x as the bar length for category 2, falling back to
    /// 300 when it is null.
    /// </summary>
    private UnityEngine.GameObject _CallerAwardPanel_DiaAward_ProBarLength;
    public UnityEngine.GameObject CallerAwardPanel_DiaAward_ProBarLength
    {
        get
        {
            return DefaultUIData.GetDefaultObject(_CallerAwardPanel_DiaAward_ProBarLength);
        }
    }
    /// <summary>
    /// Second slot of category 2, used only when its PrizeMap has at least two entries.
    /// </summary>
    private UnityEngine.GameObject _CallerAwardPanel_DiaAward2_BtnActive;
    public UnityEngine.GameObject CallerAwardPanel_DiaAward2_BtnActive
    {
        get
        {
            return DefaultUIData.GetDefaultObject(_CallerAwardPanel_DiaAward2_BtnActive);
        }
    }
    private MonoToScriptNoParamEvent _CallerAwardPanel_DiaAward2_BtnActive_Evt;
    public MonoToScriptNoParamEvent CallerAwardPanel_DiaAward2_BtnActive_Evt
    {
        get
        {
            return DefaultUIData.GetDefaultObject(_CallerAwardPanel_DiaAward2_BtnActive_Evt);
        }
    }
    private UnityEngine.GameObject _CallerAwardPanel_DiaAward2_BtnGoing;
    public UnityEngine.GameObject CallerAwardPanel_DiaAward2_BtnGoing
    {
        get
        {
            return DefaultUIData.GetDefaultObject(_CallerAwardPanel_DiaAward2_BtnGoing);
        }
    }
    private MonoToScriptNoParamEvent _CallerAwardPanel_DiaAward2_BtnGoing_Evt;
    public MonoToScriptNoParamEvent CallerAwardPanel_DiaAward2_BtnGoing_Evt
    {
        get
        {
            return DefaultUIData.GetDefaultObject(_CallerAwardPanel_DiaAward2_BtnGoing_Evt);
        }
    }
    private UnityEngine.GameObject _CallerAwardPanel_DiaAward2_BtnFinish;
    public UnityEngine.GameObject CallerAwardPanel_DiaAward2_BtnFinish
    {
        get
        {
            return DefaultUIData.GetDefaultObject(_CallerAwardPanel_DiaAward2_BtnFinish);
        }
    }
    private MonoToScriptNoParamEvent _CallerAwardPanel_DiaAward2_BtnFinish_Evt;
    public MonoToScriptNoParamEvent CallerAwardPanel_DiaAward2_BtnFinish_Evt
    {
        get
        {
            return DefaultUIData.GetDefaultObject(_CallerAwardPanel_DiaAward2_BtnFinish_Evt);
        }
    }
    private UnityEngine.GameObject _CallerAwardPanel_DiaAward2_Obj;
    public UnityEngine.GameObject CallerAwardPanel_DiaAward2_Obj
    {
        get
        {
            return DefaultUIData.GetDefaultObject(_CallerAwardPanel_DiaAward2_Obj);
        }
    }
    /// <summary>
    /// Third slot of category 2, used only when its PrizeMap has at least three entries.
    /// </summary>
    private UnityEngine.GameObject _CallerAwardPanel_DiaAward3_BtnActive;
    public UnityEngine.GameObject CallerAwardPanel_DiaAward3_BtnActive
    {
        get
        {
            return DefaultUIData.GetDefaultObject(_CallerAwardPanel_DiaAward3_BtnActive);
        }
    }
    private MonoToScriptNoParamEvent _CallerAwardPanel_DiaAward3_BtnActive_Evt;
    public MonoToScriptNoParamEvent CallerAwardPanel_DiaAward3_BtnActive_Evt
    {
        get
        {
            return DefaultUIData.GetDefaultObject(_CallerAwardPanel_DiaAward3_BtnActive_Evt);
        }
    }
    private UnityEngine.GameObject _CallerAwardPanel_DiaAward3_BtnGoing;
    public UnityEngine.GameObject CallerAwardPanel_DiaAward3_BtnGoing
    {
        get
        {
            return DefaultUIData.GetDefaultObject(_CallerAwardPanel_DiaAward3_BtnGoing);
        }
    }
    private MonoToScriptNoParamEvent _CallerAwardPanel_DiaAward3_BtnGoing_Evt;
    public MonoToScriptNoParamEvent CallerAwardPanel_DiaAward3_BtnGoing_Evt
    {
        get
        {
            return DefaultUIData.GetDefaultObject(_CallerAwardPanel_DiaAward3_BtnGoing_Evt);
        }
    }
    private UnityEngine.GameObject _CallerAwardPanel_DiaAward3_BtnFinish;
    public UnityEngine.GameObject CallerAwardPanel_DiaAward3_BtnFinish
    {
        get
        {
            return DefaultUIData.GetDefaultObject(_CallerAwardPanel_DiaAward3_BtnFinish);
        }
    }
    private MonoToScriptNoParamEvent _CallerAwardPanel_DiaAward3_BtnFinish_Evt;
    public MonoToScriptNoParamEvent CallerAwardPanel_DiaAward3_BtnFinish_Evt
    {
        get
        {
            return DefaultUIData.GetDefaultObject(_CallerAwardPanel_DiaAward3_BtnFinish_Evt);
        }
    }
    private UnityEngine.GameObject _CallerAwardPanel_DiaAward3_Obj;
    public UnityEngine.GameObject CallerAwardPanel_DiaAward3_Obj
    {
        get
        {
            return DefaultUIData.GetDefaultObject(_CallerAwardPanel_DiaAward3_Obj);
        }
    }
    /// <summary>
    /// Slider for category 2; SetData sets its sliderValue to that category's Value divided by
    /// MaxValue.
    /// </summary>
    private UISlider _CallerAwardPanel_item_DiaBar;
    public UISlider CallerAwardPanel_item_DiaBar
    {
        get
        {
            return DefaultUIData.GetDefaultObject(_CallerAwardPanel_item_DiaBar);
        }
    }
    /// <summary>
    /// Label showing "Value/MaxValue" for category 2.
    /// </summary>
    private UILabel _CallerAwardPanel_item_DiaCount;
    public UILabel CallerAwardPanel_item_DiaCount
    {
        get
        {
            return DefaultUIData.GetDefaultObject(_CallerAwardPanel_item_DiaCount);
        }
    }
    /// <summary>
    /// Slider for category 1, filled like the other two bars.
    /// </summary>
    private UISlider _CallerAwardPanel_item_PresentBar;
    public UISlider CallerAwardPanel_item_PresentBar
    {
        get
        {
            return DefaultUIData.GetDefaultObject(_CallerAwardPanel_item_PresentBar);
        }
    }
    /// <summary>
    /// Label showing "Value/MaxValue" for category 1.
    /// </summary>
    private UILabel _CallerAwardPanel_item_PresentCount;
    public UILabel CallerAwardPanel_item_PresentCount
    {
        get
        {
            return DefaultUIData.GetDefaultObject(_CallerAwardPanel_item_PresentCount);
        }
    }
    /// <summary>
    /// SetData stores the row's character id on this event through SetProgramParam1, so the id
    /// travels with the event object.
    /// </summary>
    private MonoToScriptNoParamEvent _CallerAwardPanel_ChatBtnEvt;
    public MonoToScriptNoParamEvent CallerAwardPanel_ChatBtnEvt
    {
        get
        {
            return DefaultUIData.GetDefaultObject(_CallerAwardPanel_ChatBtnEvt);
        }
    }
    /// <summary>
    /// Gets the same character id through SetProgramParam1 as the chat event, so both buttons carry
    /// the same player id.
    /// </summary>
    private MonoToScriptNoParamEvent _CallerAwardPanel_FellowBtnEvt;
    public MonoToScriptNoParamEvent CallerAwardPanel_FellowBtnEvt
    {
        get
        {
            return DefaultUIData.GetDefaultObject(_CallerAwardPanel_FellowBtnEvt);
        }
    }


    /// <summary>
    /// Fills the cached references by scanning the export entries of every UIProgramData under
    /// InRoot. On a null root, or when no UIProgramData is found, it returns and every field keeps
    /// its previous value. If it is called again, it overwrites only fields whose names are found
    /// again.
    /// </summary>
    public void Init(GameObject InRoot)
    {
        if (null == InRoot)
        {
            return;
        }
        // The root is switched on and left active after binding. The search below passes
        // includeInactive true, so inactive descendants are scanned as well.
        InRoot.SetActive(true);
        UIProgramData[] programDatas = InRoot.GetComponentsInChildren<UIProgramData>(true);
        // Nothing to bind, so the getters keep returning whatever DefaultUIData.GetDefaultObject
        // makes of the unchanged fields.
        if (programDatas == null || programDatas.Length < 1)
        {
            return;
        }
        UIProgramData programData;
        // One UIProgramData can carry several exports. Each export entry is matched on its own,
        // while the object cases always store the GameObject of the UIProgramData that holds the
        // entry.
        for (int i = 0; i < programDatas.Length; i++)
        {
            programData = programDatas[i];
            // Components with a null or empty ExportData array add nothing.
            if (programData.ExportData != null && programData.ExportData.Length > 0)
            {
                for (int j = 0; j < programData.ExportData.Length; j++)
                {
                    UIExportData item = programData.ExportData[j];
                    // Null entries inside the export array are skipped, and the scan goes on.
                    if (item == null)
                        continue;
                    uint hashCode_VariableName;
                    // A null or empty name maps to hash 0. None of the cases below is 0, so such
                    // entries fall through the switch and change nothing.
                    if (string.IsNullOrEmpty(item.VariableName))
                        hashCode_VariableName = 0;
                    else
                        hashCode_VariableName = CRCUtility.GetStreamCrcInt(System.Text.Encoding.ASCII.GetBytes(item.VariableName));
                    // Dispatches on the CRC of the name's ASCII bytes. A case either stores
                    // programData.gameObject, for the GameObject fields, or item.UIComponent with
                    // an as-cast, for widgets and events; a component of the wrong type therefore
                    // stores null instead of throwing. Hashes with no case are ignored. When two
                    // exports share a case, the one scanned later wins.
                    switch (hashCode_VariableName)
                    {
                        case 2310859707:
                            // Object fields take the GameObject that carries this UIProgramData,
                            // not the export's UIComponent.
                            _CallerAwardPanel_PresentAward2_BtnActive = programData.gameObject;
                            break;
                        case 2352782813:
                            // Widget and event fields take the export's own UIComponent, cast to
                            // the field's type.
                            _CallerAwardPanel_PlayerIcon = item.UIComponent as UITexture;
                            break;
                        case 2385554019:
                            _CallerAwardPanel_ChatBtnEvt = item.UIComponent as MonoToScriptNoParamEvent;
                            break;
                        case 2400499298:
                            _CallerAwardPanel_DiaAward1_Obj = programData.gameObject;
                            break;
                        case 2424642507:
                            _CallerAwardPanel_PresentAward1_BtnGoing_Evt = item.UIComponent as MonoToScriptNoParamEvent;
                            break;
                        case 2433262265:
                            _CallerAwardPanel_DayAward1_BtnFinish = programData.gameObject;
                            break;
                        case 2486429652:
                            _CallerAwardPanel_PresentAward2_BtnGoing = programData.gameObject;
                            break;
                        case 2620977962:
                            _CallerAwardPanel_InfoCopyObj = programData.gameObject;
                            break;
                        case 2637030674:
                            _CallerAwardPanel_DayAward1_Obj = programData.gameObject;
                            break;
                        case 2659701811:
                            _CallerAwardPanel_item_DanceBar = item.UIComponent as UISlider;
                            break;
                        case 2728091123:
                            _CallerAwardPanel_PresentAward1_Obj = programData.gameObject;
                            break;
                        case 2729643106:
                            _CallerAwardPanel_DayAward3_BtnActive = programData.gameObject;
                            break;
                        case 2842041712:
                            _CallerAwardPanel_FellowBtnEvt = item.UIComponent as MonoToScriptNoParamEvent;
                            break;
                        case 3009947935:
                            _CallerAwardPanel_DiaAward2_BtnGoing = programData.gameObject;
                            break;
                        case 3081237699:
                            _CallerAwardPanel_DayAward3_BtnFinish_Evt = item.UIComponent as MonoToScriptNoParamEvent;
                            break;
                        case 3084074207:
                            _CallerAwardPanel_DiaAward3_BtnGoing_Evt = item.UIComponent as MonoToScriptNoParamEvent;
                            break;
                        case 3181227278:
                            _CallerAwardPanel_item_DiaCount = item.UIComponent as UILabel;
                            break;
                        case 3226257232:
                            _CallerAwardPanel_DayAward2_BtnGoing = programData.gameObject;
                            break;
                        case 3363076296:
                            _CallerAwardPanel_DiaAward1_BtnFinish_Evt = item.UIComponent as MonoToScriptNoParamEvent;
                            break;
                        case 3367292082:
                            _CallerAwardPanel_DiaAward2_Obj = programData.gameObject;
                            break;
                        case 3378781048:
                            _CallerAwardPanel_DayAward3_BtnFinish = programData.gameObject;
                            break;
                        case 3532257938:
                            _CallerAwardPanel_PresentAward3_BtnFinish_Evt = item.UIComponent as MonoToScriptNoParamEvent;
                            break;
                        case 3629846163:
                            _CallerAwardPanel_PresentAward3_Obj = programData.gameObject;
                            break;
                        case 3641250481:
                            _CallerAwardPanel_DiaAward2_BtnFinish_Evt = item.UIComponent as MonoToScriptNoParamEvent;
                            break;
                        case 3666714562:
                            _CallerAwardPanel_DayAward2_Obj = programData.gameObject;
                            break;
                        case 3764196244:
                            _CallerAwardPanel_PresentAward3_BtnActive_Evt = item.UIComponent as MonoToScriptNoParamEvent;
                            break;
                        case 3784125001:
                            _CallerAwardPanel_DayAward_ProBarLength = programData.gameObject;
                            break;
                        case 3798727841:
                            _CallerAwardPanel_PresentAward2_BtnFinish = programData.gameObject;
                            break;
                        case 3845859107:
                            _CallerAwardPanel_PresentAward2_Obj = programData.gameObject;
                            break;
                        case 3891115634:
                            _CallerAwardPanel_DayAward3_Obj = programData.gameObject;
                            break;
                        case 3957193655:
                            _CallerAwardPanel_DiaAward2_BtnActive_Evt = item.UIComponent as MonoToScriptNoParamEvent;
                            break;
                        case 3974381072:
                            _CallerAwardPanel_PresentAward2_BtnGoing_Evt = item.UIComponent as MonoToScriptNoParamEvent;
                            break;
                        case 4009409623:
                            _CallerAwardPanel_DiaAward2_BtnFinish = programData.gameObject;
                            break;
                        case 4013705278:
                            _CallerAwardPanel_DayAward3_BtnGoing_Evt = item.UIComponent as MonoToScriptNoParamEvent;
                            break;
                        case 4124370178:
                            _CallerAwardPanel_DiaAward3_Obj = programData.gameObject;
                            break;
                        case 4204827086:
                            _CallerAwardPanel_DiaAward1_BtnActive_Evt = item.UIComponent as MonoToScriptNoParamEvent;
                            break;
                        case 4208965027:
                            _CallerAwardPanel_DayAward1_BtnActive = programData.gameObject;
                            break;
                        // The case values are not in ascending order. A switch matches by value,
                        // so reordering the cases changes nothing; only the value-to-field pairing
                        // matters.
                        case 149603512:
                            _CallerAwardPanel_DayAward2_BtnFinish = programData.gameObject;
                            break;
                        case 240290963:
                            _CallerAwardPanel_DayAward1_BtnGoing_Evt = item.UIComponent as MonoToScriptNoParamEvent;
                            break;
                        case 240922411:
                            _CallerAwardPanel_DayAward2_BtnFinish_Evt = item.UIComponent as MonoToScriptNoParamEvent;
                            break;
                        case 274632122:
                            _CallerAwardPanel_PresentAward1_BtnActive = programData.gameObject;
                            break;
                        case 472614827:
                            _CallerAwardPanel_item_PresentCount = item.UIComponent as UILabel;
                            break;
                        case 483380556:
                            _CallerAwardPanel_DiaAward1_BtnActive = programData.gameObject;
                            break;
                        case 522274130:
                            _CallerAwardPanel_DayAward1_BtnFinish_Evt = item.UIComponent as MonoToScriptNoParamEvent;
                            break;
                        case 602219361:
                            _CallerAwardPanel_PresentAward3_BtnFinish = programData.gameObject;
                            break;
                        case 719117737:
                            _CallerAwardPanel_DiaAward2_BtnGoing_Evt = item.UIComponent as MonoToScriptNoParamEvent;
                            break;
                        case 729513043:
                            _CallerAwardPanel_DayAward1_BtnGoing = programData.gameObject;
                            break;
                        case 771075156:
                            _CallerAwardPanel_DayAward1_BtnActive_Evt = item.UIComponent as MonoToScriptNoParamEvent;
                            break;
                        case 796156823:
                            _CallerAwardPanel_DiaAward3_BtnFinish = programData.gameObject;
                            break;
                        case 797879406:
                            _CallerAwardPanel_DayAward3_BtnGoing = programData.gameObject;
                            break;
                        case 817949429:
                            _CallerAwardPanel_item_PresentBar = item.UIComponent as UISlider;
                            break;
                        case 1015596589:
                            _CallerAwardPanel_DayAward2_BtnActive_Evt = item.UIComponent as MonoToScriptNoParamEvent;
                            break;
                        case 1089094799:
                            _CallerAwardPanel_item_DanceCount = item.UIComponent as UILabel;
                            break;
                        case 1104013892:
                            _CallerAwardPanel_PresendAward_ProBarLength = programData.gameObject;
                            break;
                        case 1151562893:
                            _CallerAwardPanel_DiaAward3_BtnActive = programData.gameObject;
                            break;
                        case 1211249787:
                            _CallerAwardPanel_PresentAward3_BtnActive = programData.gameObject;
                            break;
                        case 1218742246:
                            _CallerAwardPanel_item_Player = item.UIComponent as UIPlayerTitle;
                            break;
                        case 1222353413:
                            _CallerAwardPanel_PresentAward1_BtnActive_Evt = item.UIComponent as MonoToScriptNoParamEvent;
                            break;
                        case 1378230367:
                            _CallerAwardPanel_DiaAward3_BtnActive_Evt = item.UIComponent as MonoToScriptNoParamEvent;
                            break;
                        case 1414629230:
                            _CallerAwardPanel_item_DiaBar = item.UIComponent as UISlider;
                            break;
                        case 1455290482:
                            _CallerAwardPanel_DiaAward1_BtnGoing_Evt = item.UIComponent as MonoToScriptNoParamEvent;
                            break;
                        case 1482658332:
                            _CallerAwardPanel_DiaAward1_BtnGoing = programData.gameObject;
                            break;
                        case 1504102524:
                            _CallerAwardPanel_PresentAward2_BtnActive_Evt = item.UIComponent as MonoToScriptNoParamEvent;
                            break;
                        case 1554661921:
                            _CallerAwardPanel_DiaAward3_BtnGoing = programData.gameObject;
                            break;
                        case 1626523993:
                            _CallerAwardPanel_DiaAward3_BtnFinish_Evt = item.UIComponent as MonoToScriptNoParamEvent;
                            break;
                        case 1664996258:
                            _CallerAwardPanel_DayAward2_BtnActive = programData.gameObject;
                            break;
                        case 1723193972:
                            _CallerAwardPanel_DiaAward_ProBarLength = programData.gameObject;
                            break;
                        case 1802641786:
                            _CallerAwardPanel_PresentAward2_BtnFinish_Evt = item.UIComponent as MonoToScriptNoParamEvent;
                            break;
                        case 1911283558:
                            _CallerAwardPanel_PresentAward3_BtnGoing_Evt = item.UIComponent as MonoToScriptNoParamEvent;
                            break;
                        case 1915988296:
                            _CallerAwardPanel_DayAward2_BtnGoing_Evt = item.UIComponent as MonoToScriptNoParamEvent;
                            break;
                        case 1998117462:
                            _CallerAwardPanel_DiaAward1_BtnFinish = programData.gameObject;
                            break;
                        case 2047822595:
                            _CallerAwardPanel_PresentAward1_BtnFinish_Evt = item.UIComponent as MonoToScriptNoParamEvent;
                            break;
                        case 2072615584:
                            _CallerAwardPanel_PresentAward1_BtnFinish = programData.gameObject;
                            break;
                        case 2079427818:
                            _CallerAwardPanel_PresentAward3_BtnGoing = programData.gameObject;
                            break;
                        case 2130992343:
                            _CallerAwardPanel_PresentAward1_BtnGoing = programData.gameObject;
                            break;
                        case 2234362701:
                            _CallerAwardPanel_DiaAward2_BtnActive = programData.gameObject;
                            break;
                        case 2238913989:
                            _CallerAwardPanel_DayAward3_BtnActive_Evt = item.UIComponent as MonoToScriptNoParamEvent;
                            break;
                    }
                }
            }
        }
    }

    /// <summary>
    /// Destroys the info copy object with DestroyImmediate. No other widget is destroyed here, and
    /// the cached field keeps its reference afterwards.
    /// </summary>
    public void Delete()
    {
        // Both tests must pass before destroying: the getter must return a non-null object, and
        // that object must differ from what DefaultUIData.GetDefaultObject() returns. Unity's
        // overloaded equality also treats an already destroyed object as null, so a second call
        // does not reach DestroyImmediate for the same object.
        if ((null != CallerAwardPanel_InfoCopyObj) && (DefaultUIData.GetDefaultObject() != CallerAwardPanel_InfoCopyObj))
        {
            UnityEngine.GameObject.DestroyImmediate(CallerAwardPanel_InfoCopyObj);
        }
    }

    /// <summary>
    /// Reads activeSelf and calls SetActive on whatever the info copy object getter returns.
    /// activeSelf reflects only the object's own flag, so it can read true while a parent is
    /// inactive.
    /// </summary>
    public bool CallerAwardPanel_InfoCopyObj_Active
    {
        get
        {
            return CallerAwardPanel_InfoCopyObj.activeSelf;
        }
        set
        {
            CallerAwardPanel_InfoCopyObj.SetActive(value);
        }
    }


    #endregion

    /// <summary>
    /// Copied from info.CharInfo.Name in SetData. ClearData does not reset it.
    /// </summary>
    public string PlayerName;

    /// <summary>
    /// Created together with the instance. initData binds it to the player texture, SetData gives
    /// it the head icon id, and ClearData calls its Delete.
    /// </summary>
    public BaseIconDisplay PlayerPhotoIcon = new BaseIconDisplay();

    /// <summary>
    /// Copied from info.CharInfo.CharId in SetData and handed to the chat and fellow events.
    /// ClearData does not reset it.
    /// </summary>
    public long charID;

    /// <summary>
    /// Call this first: it binds the fields through Init, then gives the icon helper the player
    /// texture. With a null obj, Init returns at once and the helper gets whatever the texture
    /// getter yields.
    /// </summary>
    public void initData(GameObject obj)
    {
        Init(obj);
        if (PlayerPhotoIcon != null)
        {
            PlayerPhotoIcon.Init(CallerAwardPanel_PlayerIcon);
        }
    }

    /// <summary>
    /// Build Item by info.
    /// 根据info创建Item
    /// </summary>
    public void SetData(ReturneesInfo info, List<CallBackAwardBtnGroup> BtnGroup)
    {
        // Returns without touching any widget when info or its prize list is null, so a previous
        // fill stays on screen. info.CharInfo has no check of its own, so callers must supply it.
        if (info == null || null == info.Prizes)
        {
            return;
        }

        // The id is stored before the events below receive it. Each button group built further on
        // gets info.CharInfo.CharId directly instead.
        charID = info.CharInfo.CharId;
        PlayerName = info.CharInfo.Name;
        // Both events receive the same id, so the chat and fellow actions refer to the player
        // shown in this row.
        CallerAwardPanel_ChatBtnEvt.SetProgramParam1(charID);
        CallerAwardPanel_FellowBtnEvt.SetProgramParam1(charID);
        CallerAwardPanel_item_Player.ResetInfo(info.CharInfo.Name, info.CharInfo.Sex, info.CharInfo.VipLevel, info.CharInfo.TagId, info.CharInfo.GuildName, -1);

        if (PlayerPhotoIcon != null)
        {
            // The icon helper takes the numeric head icon id; ClearData later calls its Delete.
            PlayerPhotoIcon.SetIcon(info.CharInfo.HeadIconId);
        }


        // 奖励起始
        // 第一类奖励， 跳舞类
        if (info.Prizes.Count > 0 && info.Prizes[0] != null && info.Prizes[0] != null)
        {
            // The three categories are fixed by their position in info.Prizes (0, 1, 2), not by
            // any field of the prize info. A list of length 1 fills only category 0 and leaves the
            // other two as they were.
            RecallerPrizeInfo DancePrizes = info.Prizes[0];
            // The PrizeMap keys are collected one per entry and sorted ascending, so slot 1 gets
            // the smallest key. For example, keys {30, 10, 20} become [10, 20, 30], and slots 1 to
            // 3 receive 10, 20 and 30 with slot indexes 0, 1 and 2.
            List<int> DakeyList = new List<int>();
            foreach (var item in DancePrizes.PrizeMap)
            {
                DakeyList.Add(item.Key);
            }
            DakeyList.Sort();
            // For example, Value 3 and MaxValue 10 give the text "3/10".
            CallerAwardPanel_item_DanceCount.text = StringFormat.Format("{0}/{1}", DancePrizes.Value, DancePrizes.MaxValue);
            // The float cast on MaxValue forces floating-point division, so 3 and 10 give 0.3. A
            // MaxValue of 0 yields Infinity, or NaN when Value is also 0, rather than an
            // exception.
            CallerAwardPanel_item_DanceBar.sliderValue = DancePrizes.Value / ((float)(DancePrizes.MaxValue));
            // 奖励阶段时候，要取长度
            float Zlength = CallerAwardPanel_DayAward_ProBarLength != null ? CallerAwardPanel_DayAward_ProBarLength.transform.localScale.x : 300;
            // Each slot is built only when PrizeMap is large enough for the index read from
            // DakeyList, which has one key per entry. With two entries, slots 1 and 2 are filled
            // and slot 3 keeps its old state.
            if (DancePrizes.PrizeMap.Count > 0)
            {
                // Each slot gets a fresh CallBackAwardBtnGroup. The arguments are the
                // Type_CallerAward message type, the Going, Active and Finish objects with their
                // events, the caller's BtnGroup list, the whole prize info, the player id, the
                // slot's sorted key, the zero-based slot index, the slot container and the bar
                // length.
                CallBackAwardBtnGroup BtnData1 = new CallBackAwardBtnGroup();
                BtnData1.InitBtnGroup(CallBackAwardBtnGroup.GetAwardMsgType.Type_CallerAward, CallerAwardPanel_DayAward1_BtnGoing,
                    CallerAwardPanel_DayAward1_BtnActive, CallerAwardPanel_DayAward1_BtnFinish,
                    CallerAwardPanel_DayAward1_BtnGoing_Evt, CallerAwardPanel_DayAward1_BtnActive_Evt, CallerAwardPanel_DayAward1_BtnFinish_Evt, BtnGroup,
                    DancePrizes, info.CharInfo.CharId, DakeyList[0], 0, CallerAwardPanel_DayAward1_Obj, Zlength);
            }

            // Slot 2 uses the second smallest key and slot index 1.
            if (DancePrizes.PrizeMap.Count > 1)
            {
                CallBackAwardBtnGroup BtnData2 = new CallBackAwardBtnGroup();
                BtnData2.InitBtnGroup(CallBackAwardBtnGroup.GetAwardMsgType.Type_CallerAward, CallerAwardPanel_DayAward2_BtnGoing,
                    CallerAwardPanel_DayAward2_BtnActive, CallerAwardPanel_DayAward2_BtnFinish,
                    CallerAwardPanel_DayAward2_BtnGoing_Evt, CallerAwardPanel_DayAward2_BtnActive_Evt, CallerAwardPanel_DayAward2_BtnFinish_Evt, BtnGroup,
                    DancePrizes, info.CharInfo.CharId, DakeyList[1], 1, CallerAwardPanel_DayAward2_Obj, Zlength);
            }

            // Slot 3 uses the third smallest key and slot index 2; any larger keys are never
            // shown.
            if (DancePrizes.PrizeMap.Count > 2)
            {
                CallBackAwardBtnGroup BtnData3 = new CallBackAwardBtnGroup();
                BtnData3.InitBtnGroup(CallBackAwardBtnGroup.GetAwardMsgType.Type_CallerAward, CallerAwardPanel_DayAward3_BtnGoing,
                    CallerAwardPanel_DayAward3_BtnActive, CallerAwardPanel_DayAward3_BtnFinish,
                    CallerAwardPanel_DayAward3_BtnGoing_Evt, CallerAwardPanel_DayAward3_BtnActive_Evt, CallerAwardPanel_DayAward3_BtnFinish_Evt, BtnGroup,
                    DancePrizes, info.CharInfo.CharId, DakeyList[2], 2, CallerAwardPanel_DayAward3_Obj, Zlength);
            }

        }

        // 第二类奖励：送礼类
        if (info.Prizes.Count > 1 && info.Prizes[1] != null && info.Prizes[1] != null)
        {
            // Category 1 repeats the category 0 steps with its own label, slider, bar length
            // object and slot widgets. It also uses the same Type_CallerAward message type.
            RecallerPrizeInfo PresentPrizes = info.Prizes[1];
            List<int> PresentList = new List<int>();
            // Keys are gathered and sorted as for category 0, so slot order follows ascending key.
            foreach (var item in PresentPrizes.PrizeMap)
            {
                PresentList.Add(item.Key);
            }
            PresentList.Sort();
            CallerAwardPanel_item_PresentCount.text = StringFormat.Format("{0}/{1}", PresentPrizes.Value, PresentPrizes.MaxValue);
            // Same float division as category 0; for example, Value 5 and MaxValue 20 give 0.25.
            CallerAwardPanel_item_PresentBar.sliderValue = PresentPrizes.Value / ((float)(PresentPrizes.MaxValue));

            // 奖励阶段时候，要取长度
            float Zlength = CallerAwardPanel_PresendAward_ProBarLength != null ? CallerAwardPanel_PresendAward_ProBarLength.transform.localScale.x : 300;
            // Slots are created in order, and each one only when PresentList has that many keys.
            if (PresentPrizes.PrizeMap.Count > 0)
            {
                CallBackAwardBtnGroup BtnData1 = new CallBackAwardBtnGroup();
                BtnData1.InitBtnGroup(CallBackAwardBtnGroup.GetAwardMsgType.Type_CallerAward, CallerAwardPanel_PresentAward1_BtnGoing,
                    CallerAwardPanel_PresentAward1_BtnActive, CallerAwardPanel_PresentAward1_BtnFinish,
                    CallerAwardPanel_PresentAward1_BtnGoing_Evt, CallerAwardPanel_PresentAward1_BtnActive_Evt, CallerAwardPanel_PresentAward1_BtnFinish_Evt, BtnGroup,
                    PresentPrizes, info.CharInfo.CharId, PresentList[0], 0, CallerAwardPanel_PresentAward1_Obj, Zlength);
            }

            // Second slot of category 1 gets PresentList[1] and slot index 1.
            if (PresentPrizes.PrizeMap.Count > 1)
            {
                CallBackAwardBtnGroup BtnData2 = new CallBackAwardBtnGroup();
                BtnData2.InitBtnGroup(CallBackAwardBtnGroup.GetAwardMsgType.Type_CallerAward, CallerAwardPanel_PresentAward2_BtnGoing,
                    CallerAwardPanel_PresentAward2_BtnActive, CallerAwardPanel_PresentAward2_BtnFinish,
                    CallerAwardPanel_PresentAward2_BtnGoing_Evt, CallerAwardPanel_PresentAward2_BtnActive_Evt, CallerAwardPanel_PresentAward2_BtnFinish_Evt, BtnGroup,
                    PresentPrizes, info.CharInfo.CharId, PresentList[1], 1, CallerAwardPanel_PresentAward2_Obj, Zlength);
            }

            // Third slot of category 1 gets PresentList[2] and slot index 2.
            if (PresentPrizes.PrizeMap.Count > 2)
            {
                CallBackAwardBtnGroup BtnData3 = new CallBackAwardBtnGroup();
                BtnData3.InitBtnGroup(CallBackAwardBtnGroup.GetAwardMsgType.Type_CallerAward, CallerAwardPanel_PresentAward3_BtnGoing,
                    CallerAwardPanel_PresentAward3_BtnActive, CallerAwardPanel_PresentAward3_BtnFinish,
                    CallerAwardPanel_PresentAward3_BtnGoing_Evt, CallerAwardPanel_PresentAward3_BtnActive_Evt, CallerAwardPanel_PresentAward3_BtnFinish_Evt, BtnGroup,
                    PresentPrizes, info.CharInfo.CharId, PresentList[2], 2, CallerAwardPanel_PresentAward3_Obj, Zlength);
            }

        }

        // 第三类奖励： 钻石类
        if (info.Prizes.Count > 2 && info.Prizes[2] != null && info.Prizes[2] != null)
        {
            // Category 2 is read from info.Prizes[2] and shown with the Dia widgets, in the same
            // steps as the other two categories.
            RecallerPrizeInfo DiaPrizes = info.Prizes[2];
            List<int> DiaKeyList = new List<int>();
            // Sorted ascending like the other key lists, so the smallest key lands in slot 1.
            foreach (var item in DiaPrizes.PrizeMap)
            {
                DiaKeyList.Add(item.Key);
            }
            DiaKeyList.Sort();
            CallerAwardPanel_item_DiaCount.text = StringFormat.Format("{0}/{1}", DiaPrizes.Value, DiaPrizes.MaxValue);
            // Same Value over MaxValue ratio for category 2's slider.
            CallerAwardPanel_item_DiaBar.sliderValue = DiaPrizes.Value / ((float)(DiaPrizes.MaxValue));
            // 奖励阶段时候，要取长度
            float Zlength = CallerAwardPanel_DiaAward_ProBarLength != null ? CallerAwardPanel_DiaAward_ProBarLength.transform.localScale.x : 300;
            // Each slot is created only when DiaKeyList holds that many keys, the same guard used
            // by the other categories.
            if (DiaPrizes.PrizeMap.Count > 0)
            {
                CallBackAwardBtnGroup BtnData1 = new CallBackAwardBtnGroup();
                BtnData1.InitBtnGroup(CallBackAwardBtnGroup.GetAwardMsgType.Type_CallerAward, CallerAwardPanel_DiaAward1_BtnGoing,
                    CallerAwardPanel_DiaAward1_BtnActive, CallerAwardPanel_DiaAward1_BtnFinish,
                    CallerAwardPanel_DiaAward1_BtnGoing_Evt, CallerAwardPanel_DiaAward1_BtnActive_Evt, CallerAwardPanel_DiaAward1_BtnFinish_Evt, BtnGroup,
                    DiaPrizes, info.CharInfo.CharId, DiaKeyList[0], 0, CallerAwardPanel_DiaAward1_Obj, Zlength);
            }

            // Second slot of category 2 gets DiaKeyList[1] and slot index 1.
            if (DiaPrizes.PrizeMap.Count > 1)
            {
                CallBackAwardBtnGroup BtnData2 = new CallBackAwardBtnGroup();
                BtnData2.InitBtnGroup(CallBackAwardBtnGroup.GetAwardMsgType.Type_CallerAward, CallerAwardPanel_DiaAward2_BtnGoing,
                    CallerAwardPanel_DiaAward2_BtnActive, CallerAwardPanel_DiaAward2_BtnFinish,
                    CallerAwardPanel_DiaAward2_BtnGoing_Evt, CallerAwardPanel_DiaAward2_BtnActive_Evt, CallerAwardPanel_DiaAward2_BtnFinish_Evt, BtnGroup,
                    DiaPrizes, info.CharInfo.CharId, DiaKeyList[1], 1, CallerAwardPanel_DiaAward2_Obj, Zlength);
            }

            // Third slot of category 2 gets DiaKeyList[2] and slot index 2.
            if (DiaPrizes.PrizeMap.Count > 2)
            {
                CallBackAwardBtnGroup BtnData3 = new CallBackAwardBtnGroup();
                BtnData3.InitBtnGroup(CallBackAwardBtnGroup.GetAwardMsgType.Type_CallerAward, CallerAwardPanel_DiaAward3_BtnGoing,
                    CallerAwardPanel_DiaAward3_BtnActive, CallerAwardPanel_DiaAward3_BtnFinish,
                    CallerAwardPanel_DiaAward3_BtnGoing_Evt, CallerAwardPanel_DiaAward3_BtnActive_Evt, CallerAwardPanel_DiaAward3_BtnFinish_Evt, BtnGroup,
                    DiaPrizes, info.CharInfo.CharId, DiaKeyList[2], 2, CallerAwardPanel_DiaAward3_Obj, Zlength);
            }

        }
    }

    /// <summary>
    /// Releases only the photo icon helper; charID, PlayerName and the widgets keep their contents.
    /// The helper object itself stays assigned, so a later initData calls Init on that same
    /// instance.
    /// </summary>
    public void ClearData()
    {
        // The check only matters if PlayerPhotoIcon was set to null after construction, because
        // the field starts out with a new instance.
        if (PlayerPhotoIcon != null)
        {
            PlayerPhotoIcon.Delete();
        }
    }


}
