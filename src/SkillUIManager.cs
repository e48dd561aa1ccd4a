/*
 * Drives the skill widgets for each player slot in the arena UI. Each UIData is one slot bound to
 * a character id. UpdateSkillIcon asks the delegate installed through InitGetPlayerInfoDel for
 * that character's skill info and shows or hides the slot by its progress. While progress is above
 * zero, it also starts the slot's UI effect and the character's foot effect. A separate click
 * effect marks clickable skills; it is shown only on slots not owned by the controlled player and
 * is reconciled when a slot changes owner. Clear releases the effects, empties the slots and drops
 * the delegate. The two static checks read the skill energy table to decide whether an input
 * result adds energy.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// 竞技场技能UI管理
/// </summary>
public class SkillUIManager : Sington<SkillUIManager>
{
    /// <summary>
    /// One slot's widgets and effect handles; the effect id fields use -1 for no live effect.
    /// </summary>
    public class UIData
    {
        /// <summary>
        /// index
        /// </summary>
        public int index;
        /// <summary>
        /// 根物体
        /// </summary>
        public GameObject rootObj;
        /// <summary>
        /// 技能Icon
        /// </summary>
        public UISprite skillIcon;
        /// <summary>
        /// 技能进度
        /// </summary>
        public UIFilledSprite progress;

        public GameObject effectRootObj;
        private GameObject effectObj;

        //恋人竞技场UI数据
        public bool isAnnunciateUIData;
        /// <summary>
        /// Lover and announce slots never show the click effect, and they use the couple effect in
        /// PlayUIEffect.
        /// </summary>
        public bool isLoverUIData;

        public GameObject canClickEffectRootObj;

        /// <summary>
        /// Whether click effects are wanted on this slot; set by VisableAllPlayerCanClickEffect and
        /// re-read when the slot changes owner.
        /// </summary>
        public bool curIsShowClickEff = false;
        private int effInstID = -1;

        public long charID;

        private int skillEffectInstID = -1;
              

        /// <summary>
        /// The finalizer runs on the GC thread, where calls to the effect system may not be valid,
        /// so effects are released by SkillUIManager.Clear on the main thread instead.
        /// </summary>
        ~UIData()
        {
        }

        /// <summary>
        /// 刷新技能点击特效的可见性
        /// </summary>
        public void UpdateSkillClickEff()
        {
            if (isLoverUIData || isAnnunciateUIData)
            {
                return;
            }
            // Nothing happens while the click effect is not wanted. When it is, a missing effect
            // is created if the slot belongs to another player, and a live one is deleted if the
            // slot now belongs to the controlled player.
            if (curIsShowClickEff)
            {
                if (effInstID == -1)
                {
                    if (charID != PlayerControl.GetInstance().ControlPlayer.CharId)
                    {
                        VisableSkillClickEff(true);
                    }
                }
                else
                {
                    if (charID == PlayerControl.GetInstance().ControlPlayer.CharId)
                    {
                        EffectTools.Instance.Delete(effInstID);
                        effInstID = -1;
                    }
                }
            }
        }

        /// <summary>
        /// 显示技能可点击的特效
        /// </summary>
        /// <param name="isShow"></param>
        public void VisableSkillClickEff(bool isShow)
        {
            if (isLoverUIData || isAnnunciateUIData)
            {
                return;
            }
            if (isShow == true)
            {
                // An effect is already showing, so no second instance is created.
                if (effInstID != -1)
                {
                    return;
                }
                EffLoadParam param = new EffLoadParam(int.MaxValue, true, canClickEffectRootObj.transform);
                effInstID = EffectTools.Instance.AutoPlayAndDel((EFFECT_ID)DataLoader.GetInstance().GetNewBaseCfg().SkillCfg.SkillEffect.SkillReleasedUi, param);
            }
            else
            {
                if (effInstID != -1)
                {
                    EffectTools.Instance.Delete(effInstID);
                }
                effInstID = -1;
            }
        }

        public void DestroySkillEffect()
        {
            if (skillEffectInstID != -1)
            {
                EffectTools.Instance.Delete(skillEffectInstID);
                skillEffectInstID = -1;
            }
            effectObj = null;
        }

        public void PlayUIEffect(DancePlayer player)
        {
            if (effectRootObj == null || player == null)
            {
                return;
            }
            // Returns when the slot's lover flag disagrees with whether the dance mode is a lovers
            // mode, so only slots that match the mode play.
            if (isLoverUIData != (MusicDanceMain.GetInstance().DanceMode == EDanceMode.DANCE_MODE_LOVERS_DYNAMIC || MusicDanceMain.GetInstance().DanceMode == EDanceMode.DANCE_MODE_LOVERS_TRADITIONAL))
            {
                return;
            }
            EFFECT_ID effid = EFFECT_ID.TOUR_SKILL_SMOKE;
            if (isLoverUIData || isAnnunciateUIData)
            {
                effid = (EFFECT_ID)DataLoader.GetInstance().GetNewBaseCfg().SkillCfg.SkillEffect.SkillReleasedCoupleModeUi;
            }
            else
            {
                effid = (EFFECT_ID)DataLoader.GetInstance().GetNewBaseCfg().SkillCfg.SkillEffect.SkillFullPerson2d;
            }

            // The effect loads asynchronously, so effectObj stays null until UIEffectObjInstance
            // runs; after that, later calls only re-anchor the loaded object.
            if (skillEffectInstID == -1)
            {
                effectObj = null;
                EffLoadParam param = new EffLoadParam(int.MaxValue, true, effectRootObj.transform);
                param.InstantiateCall = UIEffectObjInstance;
                skillEffectInstID = EffectTools.Instance.AutoPlayAndDel(effid, param);
            }
            if (effectObj != null)
            {
                // Re-parenting with an identity local transform on every call keeps the effect on
                // its root even if it was moved.
                effectObj.transform.parent = effectRootObj.transform;
                effectObj.transform.localPosition = Vector3.zero;
                effectObj.transform.localRotation = Quaternion.identity;
                effectObj.transform.localScale = Vector3.one;
            }
        }

        private void UIEffectObjInstance(int iUniqueId, GameObject EffectInstObj, object param)
        {
            effectObj = EffectInstObj;
            if (effectObj != null)
            {
                effectObj.transform.parent = effectRootObj.transform;
                effectObj.transform.localPosition = Vector3.zero;
                effectObj.transform.localRotation = Quaternion.identity;
                effectObj.transform.localScale = Vector3.one;
            }
        }
    }
    public enum SkillKeyType
    {
        Normal,
        Special,
    }

    public enum SkillDanceMode
    {
        /// <summary>
        /// Dynamic starts at 1, so Tradition is 2, LoverDynamic 3 and LoverTradition 4.
        /// </summary>
        Dynamic = 1,
        Tradition,
        LoverDynamic,
        LoverTradition,
    }

    /// <summary>
    /// Installed by per-player skill mode; returns the skill info for a character id, or null to
    /// skip that slot.
    /// </summary>
    public delegate APlayerSkillInfo GetPlayerSkillInfoByCharID(long charID);

    private List<UIData> allPlayer = new List<UIData>();

    private GetPlayerSkillInfoByCharID getSkillInfoHandle;

    public void InitGetPlayerInfoDel(GetPlayerSkillInfoByCharID handle)
    {
        getSkillInfoHandle = handle;
    }

    public void AddUIData(UIData info)
    {
        allPlayer.Add(info);
    }

    public void UpdatePlayerInfo(int index, DancePlayer player)
    {
        if (player == null)
        {
            return;
        }
        UpdatePlayerInfo(index, player.CharId);
    }

    /// <summary>
    /// Only the first slot with a matching index is updated.
    /// </summary>
    public void UpdatePlayerInfo(int index, long charID)
    {
        foreach (UIData data in allPlayer)
        {
            if (data != null && data.index == index)
            {
                data.charID = charID;
                //刷新点击特效
                data.UpdateSkillClickEff();
                break;
            }
        }
    }

    public void Clear()
    {
        foreach (UIData data in allPlayer)
        {
            if (data != null)
            {
                data.VisableSkillClickEff(false);
                data.DestroySkillEffect();
            }
        }
        allPlayer.Clear();
        // With the delegate gone, UpdateSkillIcon does nothing until InitGetPlayerInfoDel is
        // called again.
        getSkillInfoHandle = null;
    }

    public void UpdateSkillIcon()
    {
        if (getSkillInfoHandle == null || allPlayer == null)
        {
            return;
        }
        foreach (UIData data in allPlayer)
        {
            if (data == null)
            {
                continue;
            }
            APlayerSkillInfo info = getSkillInfoHandle(data.charID);
            if (info == null)
            {
                continue;
            }
            float progress = info.GetProgress();
            if (data.rootObj != null)
            {
                // A slot is visible only while progress is above zero; at zero or below, both its
                // UI effect and the player's foot effect are destroyed.
                data.rootObj.SetActive(progress > 0);
            }
            if (progress <= 0)
            {
                data.DestroySkillEffect();
                info.DestroySkillEffect();
                continue;
            }
            // The player may be null, in which case both effect calls return without doing
            // anything.
            DancePlayer dancePlayer = MatchRoom.Instance.GetPlayerFromRoomOrObserver(data.charID);
            data.PlayUIEffect(dancePlayer);
            info.PlayFootEffect(dancePlayer);
            if (data.skillIcon != null)
            {
                data.skillIcon.spriteName = info.GetSkillIcon();
            }
            if (data.progress != null)
            {
                data.progress.fillAmount = progress;
            }
        }
    }

    public void VisableAllPlayerCanClickEffect(bool isShow)
    {
        foreach (UIData data in allPlayer)
        {
            if (data == null)
            {
                continue;
            }
            data.curIsShowClickEff = isShow;
            // The flag is stored on every slot, but the effect itself is toggled only on slots
            // belonging to other players.
            if (data.charID != PlayerControl.GetInstance().ControlPlayer.CharId)
            {                
                data.VisableSkillClickEff(isShow);
            }
        }
    }

    /// <summary>
    /// 动态模式是否有记分
    /// </summary>
    /// <param name="skillDanceMode"></param>
    /// <param name="skillKeyType"></param>
    /// <param name="resultType"></param>
    public static bool IsDynamicHasSocre(SkillDanceMode skillDanceMode,SkillKeyType skillKeyType, EInputResult resultType)
    {
        foreach (SkillEnergy skillEnergy in DataLoader.GetInstance().m_SkillEnergyMap.VSkillEnergy.Values)
        {
            if (skillEnergy == null)
            {
                continue;
            }
            // The key type is compared with Style as its enum number (Normal 0, Special 1). The
            // first entry matching both style and result decides the answer, and no match returns
            // false.
            if (skillEnergy.Style == (int)skillKeyType && skillEnergy.Type == (int)resultType)
            {
                return skillEnergy.InputIncreace != 0;
            }
        }    
        return false;
    }

    /// <summary>
    /// 传统模式按键计入是否有记分
    /// </summary>
    /// <param name="isSkillSpecialKeyList"></param>
    /// <param name="skillDanceMode"></param>
    /// <param name="resultType"></param>
    public static bool IsTraditionHasSocre(List<bool> isSkillSpecialKeyList, SkillDanceMode skillDanceMode, EInputResult resultType)
    {
        if (isSkillSpecialKeyList == null)
        {
            return false;
        }
        float totalSocre = 0f;
        // Each key adds the energy of every entry matching its key type and the result. With keys
        // false and true, the Normal and the Special entries for that result are both summed. An
        // empty list gives zero and returns false.
        foreach (bool isSkillSpecialKey in isSkillSpecialKeyList)
        {
            SkillKeyType skillKeyType = isSkillSpecialKey ? SkillKeyType.Special : SkillKeyType.Normal;
            foreach (SkillEnergy skillEnergy in DataLoader.GetInstance().m_SkillEnergyMap.VSkillEnergy.Values)
            {
                if (skillEnergy == null)
                {
                    continue;
                }
                if (skillEnergy.Style == (int)skillKeyType && skillEnergy.Type == (int)resultType)
                {
                    totalSocre += skillEnergy.InputIncreace;
                }
            }
        }
        // Entries with opposite signs can sum to zero, which also reports no score.
        return totalSocre != 0;
    }
}
