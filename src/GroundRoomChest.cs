/*
 * Manages one chest in the ground room: its model effect, clip loading and playback, the opening
 * sequence and its later removal. Init spawns the idle model effect at the box's coordinate. When
 * that model is instantiated, OnInstantiateCallback tags it for interaction and requests the idle,
 * opening and after-opening clips, which arrive asynchronously in LoadChestAnimCallback. OpenChest
 * plays the opening clip, may queue the after-opening clip, disables the collider and spawns a
 * separate event effect with its own Animation. OnUpdate must run every frame to drive the
 * key-frame handlers, advance the clip queue and delete the chest once its disappear time has
 * passed; Delete releases clips, handlers and effects.
 */
using System.Collections.Generic;
using UnityEngine;

public class ChestInteractionParam
{
    /// <summary>
    /// Holds the box's PosId, not its type; it is attached as the second parameter of the chest
    /// model's event component.
    /// </summary>
    public int ChestId;
}

public class GroundRoomChest
{
    /// <summary>
    /// One entry of the pending-clip queue: the animation id to play next and whether to cross-fade
    /// into it.
    /// </summary>
    public struct ChestAnimInfo
    {
        public int AnimId;
        public bool DoCrossFade;
    }

    /// <summary>
    /// Clips to play after the current one; CheckPlayNextAnimation pops the head, and each
    /// PlayChestAnimation call clears the queue first.
    /// </summary>
    private List<ChestAnimInfo> m_ListPlayAnim = new List<ChestAnimInfo>();

    private IxbeLix.BoxData m_BoxData = null;
    private Animation m_Animation = null;
    private AnimKeyFrameEventHandler m_KeyFrameEvt = null;
    /// <summary>
    /// Path of a clip that playback asked for before it was attached to m_Animation;
    /// LoadChestAnimCallback starts it when it arrives. Empty means nothing is waiting.
    /// </summary>
    private string m_WaitLoadPlayAnim = null;

    /// <summary>
    /// Animation and key-frame handler of the event effect spawned by OpenChest, kept apart from
    /// those of the main chest model.
    /// </summary>
    private Animation m_InnerAnimation = null;
    private AnimKeyFrameEventHandler m_InnerKeyFrameEvt = null;
    private GameObject m_ObjChestRoot = null;
    /// <summary>
    /// Set by OpenChest; OnUpdate deletes the chest once Time.time passes m_disappearTime.
    /// </summary>
    private bool m_bOpened = false;
    private float m_disappearTime = 0.0f;
    /// <summary>
    /// Ids returned by EffectTools for the idle model and the event effect; Delete removes only ids
    /// above zero.
    /// </summary>
    private int m_iModelEffId = 0;
    private int m_iInnerModelEffId = 0;

    /// <summary>
    /// Every clip name lookup and key-frame registration in this class goes through this animation
    /// table.
    /// </summary>
    private const ANIM_TAB_TYPE CHEST_ANIM_TAB_TYPE = ANIM_TAB_TYPE.ANIM_TAB_TYPE_FEMALE; 

    private const float CHEST_EFFECT_TIME = 10000;
    private const float CROSS_FADE_TIME = 0.2f; //s

    public GroundRoomChest() { }

    /// <summary>
    /// Looks up the config row by box type; it is null before Init or after Delete, which makes the
    /// getters below return 0.
    /// </summary>
    private GroundRoomBox GetGroundRoomBox()
    {
        if (m_BoxData == null)
        {
            return null;
        }

        return DataLoader.GetInstance().GetGroundRoomBox(m_BoxData.Type);
    }

    public int GetPlayerOpenBoxAnim()
    {
        GroundRoomBox gb = GetGroundRoomBox();
        if (gb == null)
        {
            return 0;
        }

        return gb.CharActionID;
    }
    //获取宝箱结果效果
    public int GetPlayerResutlAnim()
    {
        GroundRoomBox gb = GetGroundRoomBox();
        if (gb == null)
        {
            return 0;
        }

        return gb.BoxOpeningCharActionID;
    }
    //宝箱结束特性
    public int GetPlayerResultEffect(out string mountPoint)
    {
        GroundRoomBox gb = GetGroundRoomBox();
        if (gb == null)
        {
            mountPoint = string.Empty;
            return 0;
        }
        mountPoint = gb.EffectMountPoint;
        // A null mount point or one configured as "0" both mean none and come back as an empty
        // string.
        if (mountPoint == null || mountPoint.Trim() == "0")
        {
            mountPoint = string.Empty;
        }

        return gb.CharEffectID;
    }

    public int GetOpenTime()
    {
        GroundRoomBox gb = GetGroundRoomBox();
        if (gb == null)
        {
            return 0;
        }

        return gb.OpenTime;
    }

    public void Init(IxbeLix.BoxData boxData)
    {
        // These two resets happen even when boxData is null; in that case m_BoxData keeps whatever
        // it held before.
        m_WaitLoadPlayAnim = string.Empty;
        m_bOpened = false;

        if (boxData == null)
        {
            return;
        }
        m_BoxData = boxData;

        GroundRoomCoordinate boxCoord = DataLoader.GetInstance().GetGroundRoomCoordinate(boxData.PosId);
        // The model is spawned only when the box has a coordinate and a non-zero idle effect id;
        // otherwise the chest has no model to interact with.
        if (boxCoord != null)
        {
            Vector3 boxPos = new Vector3(boxCoord.X, boxCoord.Y, boxCoord.Z);
            GroundRoomBox ib = DataLoader.GetInstance().GetGroundRoomBox(boxData.Type);
            if (ib != null && ib.BoxIdleModelEffectID != 0)
            {
                EffLoadParam boxParam = new EffLoadParam(CHEST_EFFECT_TIME, false, null, Vector3.one, boxPos, false, null, true,
                    new EffLoadParam.InstantiateCallback(OnInstantiateCallback), null);
                // The returned id is kept because OnInstantiateCallback tags the object only when
                // the instantiated id matches m_iModelEffId.
                m_iModelEffId = EffectTools.Instance.AutoPlayAndDel(ib.BoxIdleModelEffectID, boxParam);
            }
        }
    }

    public void OnUpdate()
    {
        if (m_KeyFrameEvt != null)
        {
            m_KeyFrameEvt.Update();
        }
        if (m_InnerKeyFrameEvt != null)
        {
            m_InnerKeyFrameEvt.Update();
        }

        // The clip queue is advanced after the key-frame handlers; once opened and past
        // m_disappearTime, deletion is requested from GroundRoom by PosId.
        CheckPlayNextAnimation();
        if (m_bOpened && Time.time > m_disappearTime && m_BoxData != null)
        {
            //删除宝箱
            GroundRoom.GetInstance().DeleteChest(m_BoxData.PosId);
        }
    }

    public void Delete()
    {
        m_BoxData = null;
        m_ObjChestRoot = null;
        m_ListPlayAnim.Clear();

        // Clips are stopped and their assets released before the handlers are destroyed and the
        // references cleared.
        DeleteAnimClip(m_Animation);
        DeleteAnimClip(m_InnerAnimation);

        if (m_KeyFrameEvt != null)
        {
            m_KeyFrameEvt.Destroy();
        }
        m_KeyFrameEvt = null;
        if (m_InnerKeyFrameEvt != null)
        {
            m_InnerKeyFrameEvt.Destroy();
        }
        m_InnerKeyFrameEvt = null;

        // With these null, clip-load callbacks that arrive later release their asset instead of
        // attaching it.
        m_Animation = null;
        m_InnerAnimation = null;

        if (m_iInnerModelEffId > 0)
        {
            EffectTools.Instance.Delete(m_iInnerModelEffId);
        }
        m_iInnerModelEffId = 0;
        if (m_iModelEffId > 0)
        {
            EffectTools.Instance.Delete(m_iModelEffId);
        }
        m_iModelEffId = 0;
    }

    public void OnInstantiateCallback(int iUniqId, GameObject obj, object param)
    {
        if (obj == null)
        {
            return;
        }

        m_ObjChestRoot = obj;
        // Only the root object's layer is changed, not its children's.
        obj.layer = GlobalFunction.GetLayer("SceneTrigger");

        m_Animation = obj.GetComponentInChildren<Animation>();
        if (m_Animation != null)
        {
            // AlwaysAnimate keeps clip time advancing off-screen, so the queue in
            // CheckPlayNextAnimation still moves on.
            m_Animation.cullingType = AnimationCullingType.AlwaysAnimate;
            m_KeyFrameEvt = new AnimKeyFrameEventHandler(m_Animation);
        }

        if (m_BoxData != null)
        {
            MonoToScriptParam2Event monoTmp = obj.GetComponent<MonoToScriptParam2Event>();
            if (monoTmp == null)
            {
                monoTmp = obj.AddComponent<MonoToScriptParam2Event>();
            }

            // Only the idle model itself is tagged, with the RoomBox type and a
            // ChestInteractionParam carrying the box's PosId.
            if (monoTmp != null && iUniqId == m_iModelEffId)
            {
                monoTmp.SetProgramParam1(GroundRoom.ERoomBoxType.RoomBox);
                if (m_BoxData != null)
                {
                    ChestInteractionParam param2 = new ChestInteractionParam();
                    param2.ChestId = m_BoxData.PosId;
                    monoTmp.SetProgramParam2(param2);
                }
            }

            GroundRoomBox gb = DataLoader.GetInstance().GetGroundRoomBox(m_BoxData.Type);
            if (gb != null)
            {
                // listAnim stops an id from being requested twice when idle, opening and
                // after-opening share the same id.
                List<int> listAnim = new List<int>();
                if (gb.BoxIdleActionID != 0)
                {
                    LoadChestAnim(gb.BoxIdleActionID, ref listAnim);
                    // Idle starts only if no clip is already waiting; if its clip is not attached
                    // yet, PlayAnimation records it as the waiting clip.
                    if (string.IsNullOrEmpty(m_WaitLoadPlayAnim))
                    {
                        PlayChestAnimation(gb.BoxIdleActionID, false);
                    }
                }
                if (gb.BoxOpeningActionID != 0)
                {
                    LoadChestAnim(gb.BoxOpeningActionID, ref listAnim);
                }
                if (gb.BoxAfterOpeningActionID != 0)
                {
                    LoadChestAnim(gb.BoxAfterOpeningActionID, ref listAnim);
                }
            }
        }
    }

    private void OnInnerInstantiateCallback(int iUniqueId, GameObject obj, object param)
    {
        if (obj == null)
        {
            return;
        }

        m_InnerAnimation = obj.GetComponentInChildren<Animation>();
        if (m_InnerAnimation != null)
        {
            m_InnerAnimation.cullingType = AnimationCullingType.AlwaysAnimate;
            m_InnerKeyFrameEvt = new AnimKeyFrameEventHandler(m_InnerAnimation);
        }

        GroundRoomBox gb = GetGroundRoomBox();
        // The event clip is loaded only for a positive id and is played as soon as
        // LoadInnerAnimCallback attaches it.
        if (gb != null && gb.BoxEventActionID > 0)
        {
            LoadInnerAnim(gb.BoxEventActionID);
        }
    }

    private void LoadChestAnim(int iAnimId, ref List<int> listAnim)
    {
        if (iAnimId <= 0 || listAnim.Contains(iAnimId))
        {
            return;
        }

        listAnim.Add(iAnimId);
        string path = DataLoader.GetInstance().GetAnimName(CHEST_ANIM_TAB_TYPE, iAnimId);
        // An invalid asset name skips loading, so that clip never arrives and a playback waiting
        // for it stays pending.
        if (PlayerAssetMgr.IsValidAssetName(path))
        {
            PlayerAssetMgr.LoadAsset(path, EAssetResType.AnimClip, LoadChestAnimCallback, new ParamData(iAnimId));
        }
    }

    private void LoadChestAnimCallback(AssetInfo pInfo, ParamData param)
    {
        if (pInfo == null)
        {
            return;
        }

        // With no Animation to receive the clip, the loaded asset is released at once.
        if (null == m_Animation)
        {
            PlayerAssetMgr.DeleteAsset(param.szAssetName, true, true);
            return;
        }
        AnimationClip animClip = pInfo.ResAnimClip;
        if (null == animClip)
        {
            return;
        }
        AnimationState animState = m_Animation[param.szAssetName];
        // A state with this name means the clip is already attached, so adding it again is
        // skipped.
        if (null != animState)
        {
            return;
        }
        m_Animation.AddClip(animClip, param.szAssetName);
        // If this is the clip PlayAnimation was waiting for, it is started now with a cross-fade,
        // e.g. an idle clip requested before it loaded. PlayChestAnimation also clears the queue.
        if (!string.IsNullOrEmpty(m_WaitLoadPlayAnim) && m_WaitLoadPlayAnim.Equals(param.szAssetName))
        {
            m_WaitLoadPlayAnim = string.Empty;
            PlayChestAnimation(param.iParam, true);
        }
    }

    private void LoadInnerAnim(int iAnimId)
    {
        if (iAnimId <= 0)
        {
            return;
        }

        string path = DataLoader.GetInstance().GetAnimName(CHEST_ANIM_TAB_TYPE, iAnimId);
        if (PlayerAssetMgr.IsValidAssetName(path))
        {
            PlayerAssetMgr.LoadAsset(path, EAssetResType.AnimClip, LoadInnerAnimCallback, new ParamData(iAnimId));
        }
    }

    private void LoadInnerAnimCallback(AssetInfo pInfo, ParamData param)
    {
        if (pInfo == null)
        {
            return;
        }

        if (null == m_InnerAnimation)
        {
            PlayerAssetMgr.DeleteAsset(param.szAssetName, true, true);
            return;
        }
        AnimationClip animClip = pInfo.ResAnimClip;
        if (null == animClip)
        {
            return;
        }
        string animName = param.szAssetName;
        AnimationState animState = m_InnerAnimation[animName];
        if (null != animState)
        {
            return;
        }
        m_InnerAnimation.AddClip(animClip, param.szAssetName);

        if (m_InnerKeyFrameEvt != null)
        {
            // Key-frame data for this id is registered on the inner handler, and then the clip
            // plays immediately.
            m_InnerKeyFrameEvt.AddKeyFrameDataToAnimation(CHEST_ANIM_TAB_TYPE, param.iParam);
        }
        m_InnerAnimation.Play(animName);
    }

    private void DeleteAnimClip(Animation deleteAnimation)
    {
        if (deleteAnimation == null)
        {
            return;
        }

        // Each attached clip is stopped and its asset is released under the clip's own name.
        foreach (AnimationState animState in deleteAnimation)
        {
            if (null==animState)
            {
                continue;
            }
            AnimationClip animClip = animState.clip;
            if (null != animClip)
            {
                deleteAnimation.Stop(animClip.name);
                PlayerAssetMgr.DeleteAsset(animClip.name, true, true);
            }
        }
    }

    private void CheckPlayNextAnimation()
    {
        if (m_ListPlayAnim.Count < 1)
        {
            return;
        }

        ChestAnimInfo aaa = m_ListPlayAnim[0];
        // The queue head is played when the current clip is about to end: with a cross-fade,
        // CROSS_FADE_TIME seconds early so the fade overlaps the end; without one, only once
        // nothing is playing.
        bool bWillFinish = IsAnimWillFinish(aaa.DoCrossFade ? CROSS_FADE_TIME : 0);
        if (bWillFinish)
        {
            m_ListPlayAnim.RemoveAt(0);
            PlayAnimation(aaa.AnimId, aaa.DoCrossFade);
        }
    }

    private bool IsAnimWillFinish(float fCrossFadeTime)
    {
        if (null == m_Animation)
        {
            return false;
        }
        if (fCrossFadeTime < 0.0001f)
        {
            return !m_Animation.isPlaying;
        }
        //////////////////////////////////////////////////////////////////////////
        //cross fade
        AnimationState state = null;
        float fTimeRatio = -1.0f;
        // Among enabled states that neither loop nor ping-pong, it picks the one with the largest
        // remaining fraction (length - time) / length, that is, the one furthest from its end.
        foreach (AnimationState animState in m_Animation)
        {
            float fRatio = Mathf.Abs(animState.length - animState.time) / animState.length;
            if (animState.enabled
                && animState.wrapMode != WrapMode.Loop
                && animState.wrapMode != WrapMode.PingPong
                && fRatio > fTimeRatio)
            {
                state = animState;
                fTimeRatio = fRatio;
            }
        }
        // Example: length 1.0, time 0.85 and fade 0.2 give 0.85 + 0.2 = 1.05 >= 1.0, so true; at
        // time 0.7 the sum is 0.9, so false. A state with speed at or below 0.01 never counts as
        // finishing.
        return (null != state
            && state.speed > 0.01f
            && state.time + fCrossFadeTime >= state.length);
    }

    private void PlayChestAnimation(int iAnimId, bool bCrossFade)
    {
        m_ListPlayAnim.Clear();
        PlayAnimation(iAnimId, bCrossFade);
    }

    private void PlayChestAnimation(int iAnimId, int iNextId, bool bCrossFade)
    {
        // The queued next clip always cross-fades, whatever bCrossFade says for the first clip.
        m_ListPlayAnim.Clear();
        ChestAnimInfo nextInfo = new ChestAnimInfo();
        nextInfo.AnimId = iNextId;
        nextInfo.DoCrossFade = true;
        m_ListPlayAnim.Add(nextInfo);

        PlayAnimation(iAnimId, bCrossFade);
    }

    private void PlayAnimation(int iAnimId, bool bCrossfade)
    {
        if (null == m_Animation || iAnimId <= 0)
        {
            return;
        }

        string path = DataLoader.GetInstance().GetAnimName(CHEST_ANIM_TAB_TYPE, iAnimId);

        if (string.IsNullOrEmpty(path))
        {
            return;
        }
        AnimationState animState = m_Animation[path];
        // The clip is not attached yet, so its path is remembered for LoadChestAnimCallback; only
        // the latest such request is kept.
        if (null == animState)
        {
            m_WaitLoadPlayAnim = path;
            return;
        }
        // A clip that is already playing keeps running and is not restarted.
        if (!m_Animation.IsPlaying(path))
        {
            if (m_KeyFrameEvt != null)
            {
                m_KeyFrameEvt.AddKeyFrameDataToAnimation(CHEST_ANIM_TAB_TYPE, iAnimId);
            }
            if (bCrossfade)
            {
                m_Animation.CrossFade(path, CROSS_FADE_TIME);
            }
            else
            {
                m_Animation.Play(path);
            }
        }
    }

    public void OpenChest()
    {
        GroundRoomBox gb = GetGroundRoomBox();
        if (gb == null)
        {
            return;
        }
        // When an after-opening clip exists, it is queued to cross-fade in as the opening clip
        // ends.
        if (gb.BoxAfterOpeningActionID > 0)
        {
            PlayChestAnimation(gb.BoxOpeningActionID, gb.BoxAfterOpeningActionID, true);
        }
        else
        {
            PlayChestAnimation(gb.BoxOpeningActionID, true);
        }

        m_bOpened = true;
        // Example: opened at Time.time 100 with BoxDisappearTime 5, the chest is deleted on the
        // first OnUpdate after time 105.
        m_disappearTime = Time.time + gb.BoxDisappearTime;

        if (m_ObjChestRoot != null)
        {
            // The collider is disabled and GroundRoom is passed the chest's event component
            // through SelfLeaveBoxObject.
            Collider coll = m_ObjChestRoot.GetComponent<Collider>();
            if (coll != null)
            {
                coll.enabled = false;
            }
            MonoToScriptParam2Event monoTmp = m_ObjChestRoot.GetComponent<MonoToScriptParam2Event>();
            if (monoTmp != null)
            {
                GroundRoom.GetInstance().SelfLeaveBoxObject(monoTmp);
            }
        }

        if (m_BoxData != null)
        {
            GroundRoomCoordinate boxCoord = DataLoader.GetInstance().GetGroundRoomCoordinate(m_BoxData.PosId);
            if (boxCoord != null)
            {
                Vector3 boxPos = new Vector3(boxCoord.X, boxCoord.Y, boxCoord.Z);
                // The event effect lasts BoxEventDisappearTime, and its model is handled by
                // OnInnerInstantiateCallback.
                EffLoadParam param = new EffLoadParam(gb.BoxEventDisappearTime, false, null, Vector3.one, boxPos, false, null, true,
                new EffLoadParam.InstantiateCallback(OnInnerInstantiateCallback), null);
                m_iInnerModelEffId = EffectTools.Instance.AutoPlayAndDel(gb.BoxEventModelEffectID, param);
            }
        }
    }

    public Vector3 GetPlayerOpenPosition(Vector3 playerPos)
    {
        float fDistance = 0.0f;
        GroundRoomBox gb = GetGroundRoomBox();
        if(gb != null)
        {
            // BoxFiguresDistance is scaled by 0.01, so 150 places the player 1.5 units along the
            // chest's forward axis; y then comes from the player, so only the ground position
            // changes. Without a model, the player's own position is returned.
            fDistance = gb.BoxFiguresDistance*0.01f;
        }

        Vector3 result = playerPos;
        if (m_ObjChestRoot != null)
        {
            result = m_ObjChestRoot.transform.position + m_ObjChestRoot.transform.forward * fDistance;
            result.y = playerPos.y;
        }

        return result;
    }

    public Quaternion GetPlayerOpenRotation(Vector3 playerPos)
    {
        Vector3 forward = Vector3.forward;
        if (m_ObjChestRoot != null)
        {
            // Faces the player horizontally toward the chest's centre; without a model, the
            // rotation faces world forward.
            forward = m_ObjChestRoot.transform.position - playerPos;
            forward.y = 0;
        }
        return Quaternion.LookRotation(forward);
    }

    public Vector3 GetChestPosition(Vector3 playerPos)
    {
        // Falls back from the model's position to the configured coordinate, then to the player's
        // position.
        if (m_ObjChestRoot != null)
        {
            return m_ObjChestRoot.transform.position;
        }
        if (m_BoxData != null)
        {
            GroundRoomCoordinate boxCoord = DataLoader.GetInstance().GetGroundRoomCoordinate(m_BoxData.PosId);
            if (boxCoord != null)
            {
                return new Vector3(boxCoord.X, boxCoord.Y, boxCoord.Z);
            }
        }
        return playerPos;
    }
}
