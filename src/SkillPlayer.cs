/*
 * Keeps a ring effect under a dancer's feet that shows up to three skill icons. APlayerSkillInfo
 * owns one PlayerSkillFootEffect and rebuilds it whenever the target player changes. The first
 * PlayEffect spawns the effect, but the object arrives later through an instantiation callback, so
 * the icon slots only exist after that callback runs. Each later PlayEffect stores the new skill
 * list and refreshes the icons. DestroyEffect deletes the effect, unloads every icon and clears
 * the skill list, so the next PlayEffect starts over.
 */
using System.Collections.Generic;
using System;
using UnityEngine;

/// <summary>
/// Base for a player's skill state; subclasses supply the progress, the icon name and the skill
/// list that the foot effect displays.
/// </summary>
public abstract class APlayerSkillInfo
{
    /// <summary>
    /// Null until the first PlayFootEffect; it is replaced rather than reused when a different
    /// player is passed.
    /// </summary>
    public PlayerSkillFootEffect footEffect;

    public abstract float GetProgress();
    public abstract string GetSkillIcon();
    public abstract List<SkillBase> GetPlayerAllSkillInfo();

    public void DestroySkillEffect()
    {
        if (footEffect != null)
            footEffect.DestroyEffect();
    }

    public void PlayFootEffect(DancePlayer player)
    {
        if (player == null)
        {
            return;
        }
        // An effect is bound to one player for its lifetime, so a new target means deleting the
        // old effect and its icons before building a fresh one.
        if (footEffect == null || footEffect.IsTargetPlayer(player) == false)
        {
            if (footEffect != null)
                footEffect.DestroyEffect();
            footEffect = new PlayerSkillFootEffect(player);
        }
        if (footEffect != null)
            footEffect.PlayEffect(GetPlayerAllSkillInfo());
    }
}

/// <summary>
/// 玩家技能 脚下特效
/// </summary>
public class PlayerSkillFootEffect
{
    /// <summary>
    /// Wraps the renderer of one icon slot inside the spawned effect and tracks which icon texture
    /// it holds, so that texture can be unloaded later.
    /// </summary>
    class SkillIconRenderControl
    {
        public Renderer skillIconRend;
        public string oldIconId;
        /// <summary>
        /// -1 marks that no icon has loaded yet; it is passed together with oldIconId when
        /// unloading.
        /// </summary>
        public int uniqueID = -1;
        public SkillIconRenderControl(NcAttachPrefab prefabScript)
        {
            // With no attached prefab the renderer stays null, and every later SetIcon and load
            // callback then does nothing.
            if (prefabScript == null || prefabScript.m_AttachPrefab == null)
            {
                return;
            }
            skillIconRend = NGUITools.FindChildComponent<Renderer>(prefabScript.m_AttachPrefab,
                                                                   DataLoader.GetInstance().GetDefaultIniString("Skill", "SkillEffectIconObjName", "icon"));
        }

        public void SetIcon(string icon)
        {
            if (skillIconRend == null)
            {
                return;
            }
            // oldIconId is written only in the load callback, so a request made while an earlier
            // load is still pending is not seen as a repeat and loads again.
            if (oldIconId != null && oldIconId.Equals(icon))
            {
                return;
            }
            // The previous icon is released before the new one is requested; when nothing has
            // loaded yet, this passes null and -1.
            UserHeadIconLoader.UnloadIcon(oldIconId, uniqueID);
            UserHeadIconLoader.LoadIcon(icon, 1, SkillIconLoadCallBack);
        }

        private void SkillIconLoadCallBack(int iUniqueId, string szIconName, Texture2D tex2D, Texture2D tex2DAlpha)
        {
            if (skillIconRend == null)
            {
                return;
            }
            // Recording the loaded name here is what lets SetIcon skip the same icon next time and
            // lets UnLoad release it.
            oldIconId = szIconName;
            uniqueID = iUniqueId;
            // Writes through a property block, so only this renderer changes.
            MaterialPropertyBlock block = new MaterialPropertyBlock();
            skillIconRend.GetPropertyBlock(block);
            block.SetTexture("_MainTex", tex2D);
            skillIconRend.SetPropertyBlock(block);
        }

        public void UnLoad()
        {
            UserHeadIconLoader.UnloadIcon(oldIconId, uniqueID);
            oldIconId = null;
            uniqueID = -1;
        }
    }

    /// <summary>
    /// 目标玩家
    /// </summary>
    private DancePlayer dancePlayer;
    /// <summary>
    /// 当前位置上所有技能
    /// </summary>
    private List<SkillBase> allPlayerSkill;
    /// <summary>
    /// 出现的效果
    /// </summary>
    private int playerSkillEffectInstID = -1;
    /// <summary>
    /// The three icon slots of the effect are built together in the instantiation callback;
    /// RefreshEffectSkillIcon does nothing until all three exist.
    /// </summary>
    private SkillIconRenderControl skillIconRender1;
    private SkillIconRenderControl skillIconRender2;
    private SkillIconRenderControl skillIconRender3;


    public PlayerSkillFootEffect(DancePlayer dancePlayer)
    {
        this.dancePlayer = dancePlayer;
    }

    public bool IsTargetPlayer(DancePlayer dancePlayer)
    {
        return this.dancePlayer == dancePlayer;
    }
    /// <summary>
    /// 播放效果
    /// </summary>
    public void PlayEffect(List<SkillBase> allPlayerSkill)
    {
        this.allPlayerSkill = allPlayerSkill;
        // -1 means no effect is live, so the first call spawns it at the foot transform; the icons
        // are filled in by PlayerEffectObjInstance once the object exists.
        if (playerSkillEffectInstID == -1)
        {
            if (dancePlayer != null)
            {
                EffLoadParam param = new EffLoadParam(int.MaxValue, false, dancePlayer.FootTrans);
                param.InstantiateCall = PlayerEffectObjInstance;
                playerSkillEffectInstID = EffectTools.Instance.AutoPlayAndDel((EFFECT_ID)DataLoader.GetInstance().GetNewBaseCfg().SkillCfg.SkillEffect.SkillFullPerson3d, param);
            }
        } else
        {
            // The effect already exists, so only the icons need to follow the new skill list.
            RefreshEffectSkillIcon();
        }
    }
    /// <summary>
    /// 销毁效果
    /// </summary>
    public void DestroyEffect()
    {
        // Resetting the id to -1 lets a later PlayEffect spawn a new effect.
        EffectTools.Instance.Delete(playerSkillEffectInstID);
        playerSkillEffectInstID = -1;

        if (skillIconRender1 != null)
        {
            skillIconRender1.UnLoad();
        }
        if (skillIconRender2 != null)
        {
            skillIconRender2.UnLoad();
        }
        if (skillIconRender3 != null)
        {
            skillIconRender3.UnLoad();
        }
        skillIconRender1 = null;
        skillIconRender2 = null;
        skillIconRender3 = null;
        allPlayerSkill = null;
    }

    /// <summary>
    /// Runs when the effect object is instantiated, which can be after PlayEffect has returned; it
    /// uses the skill list stored by the most recent PlayEffect.
    /// </summary>
    private void PlayerEffectObjInstance(int iUniqueId, GameObject EffectInstObj, object param)
    {
        if (EffectInstObj == null)
        {
            return;
        }
        skillIconRender1 = new SkillIconRenderControl(NGUITools.FindChildComponent<NcAttachPrefab>(EffectInstObj,
                                                                                                   DataLoader.GetInstance().GetDefaultIniString("Skill", "SkillEffectIconParentName1", "part_b/icon1")));
        skillIconRender2 = new SkillIconRenderControl(NGUITools.FindChildComponent<NcAttachPrefab>(EffectInstObj, 
                                                                                                   DataLoader.GetInstance().GetDefaultIniString("Skill", "SkillEffectIconParentName2", "part_b/icon2")));
        skillIconRender3 = new SkillIconRenderControl(NGUITools.FindChildComponent<NcAttachPrefab>(EffectInstObj, 
                                                                                                   DataLoader.GetInstance().GetDefaultIniString("Skill", "SkillEffectIconParentName3", "part_b/icon3")));
        RefreshEffectSkillIcon();
    }

    /// <summary>
    /// 刷新脚下特效的技能Icon
    /// </summary>
    private void RefreshEffectSkillIcon()
    {
        if (allPlayerSkill == null || allPlayerSkill.Count == 0 || skillIconRender1 == null || skillIconRender2 == null || skillIconRender3 == null)
        {
            return;
        }
        string icon1 = null;
        string icon2 = null;
        string icon3 = null;
        // If GetSkillInfo returns null, the exception is thrown inside the switch, before any
        // SetIcon call, so it is logged and no slot changes.
        try
        {
            // Maps the skill count onto three slots. One skill fills all three; with two skills
            // the first goes in slots 1 and 3 and the second in slot 2; with three skills each
            // gets its own slot. Any other count matches no case, and all slots receive null.
            switch (allPlayerSkill.Count)
            {
                case 1:
                    icon3 = icon2 = icon1 = allPlayerSkill[0].GetSkillInfo().SkillIconCircle3D;
                    break;
                case 2:
                    icon3 = icon1 = allPlayerSkill[0].GetSkillInfo().SkillIconCircle3D;
                    icon2 = allPlayerSkill[1].GetSkillInfo().SkillIconCircle3D;
                    break;
                case 3:
                    icon1 = allPlayerSkill[0].GetSkillInfo().SkillIconCircle3D;
                    icon2 = allPlayerSkill[1].GetSkillInfo().SkillIconCircle3D;
                    icon3 = allPlayerSkill[2].GetSkillInfo().SkillIconCircle3D;
                    break;
            }

            skillIconRender1.SetIcon(icon1);
            skillIconRender2.SetIcon(icon2);
            skillIconRender3.SetIcon(icon3);
        }
        catch (Exception e)
        {
            ClientLog.Instance.LogError("May be skill info is null Error : " + e.ToString());
        }
    }
}
