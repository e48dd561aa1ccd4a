/*
 * Fits loaded equipment onto the dancer and keeps the height values that depend on it.
 * UpdateAttach walks a LoadingAsset's parts in order. Each model part is cloned and parented under
 * a bone, and each material part is bound to the face or to the renderers of the model part just
 * before it. Everything is then recorded in the aspect slot for that avatar part. The height
 * methods read offsets from avatar config, stored in thousandths with values above 10000 meaning
 * negative offsets. UpdateEquipEffect clones a particle prefab and passes it to AddEquipEffect,
 * which parents it to a bone found by name. m_PlayerAspects, indexed by EAvatarParts, is the state
 * all of these methods share.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

//玩家类
public partial class DancePlayer : MonoBehaviour
{
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void UpdateAttach(LoadingAsset Asset)
    {
        // An asset with no equip or no parts returns before the slot is cleared, so whatever the
        // slot held before stays worn.
        if (null == Asset)
        {
            return;
        }
        if (Asset.equip == null)
        {
            return;
        }
        if (Asset.AssetParts.Count < 1)
        {
            return;
        }
        // The slot is emptied before any part is added, so the parts below replace the old item
        // instead of stacking on it.
        m_PlayerAspects[(int)Asset.iAspectId].DeleteAspect(this.gameObject, false, false);

        LoadingPart pPart;
        LoadingPart pLastAttachPart = null;
        SkinnedMeshRenderer[] pSkinnedMeshRenders = null;
        MeshRenderer[] pMeshRenders = null;
        // Holds the last material created in the loop; after the loop it is the only material that
        // gets the custom colour picture.
        Material MatInst = null;
        int i = 0;
        int PartCount = Asset.AssetParts.Count;
        for (; i < PartCount; ++i)
        {
            pPart = Asset.AssetParts[i];
            if (null == pPart.pInfo)
            {
                continue;
            }
            if (pPart.ResType == EAssetResType.Material)
            {
                //材质资源
                Material pMatInst = null;
                if (null != pPart.pInfo.ResMat)
                {
                    pMatInst = CreateMaterialInst(pPart.pInfo.ResMat, pPart.szAssetName);
                }
                if (null == pMatInst)
                {
                    continue;
                }
                MatInst = pMatInst;
                LoadEquipMaterialInfo(Asset.equip.nAvatarID, pMatInst);
                UpdateMaterialSkinColor(pMatInst);
                // For the expression slot the material goes to the Eye slot's meshes rather than
                // to this asset's own models, and only when the eye config allows expressions.
                if (Asset.iAspectId == EAvatarParts.Expression)
                {
                    if (FaceCanDoExpression())
                    {
                        UpdateFaceMaterial(pMatInst, pPart.iMaterialIndex);
                    }
                }
                else if (null != pLastAttachPart && pLastAttachPart.iSubPartIndex == pPart.iSubPartIndex)
                {
                    // Binding needs the previous model part to share this sub-part index, and
                    // iMaterialIndex picks a renderer, not a material slot: index 1 on a model
                    // with two renderers replaces the second renderer's material. Only one
                    // renderer array is filled per model, so only one branch can match.
                    if (pSkinnedMeshRenders != null && pPart.iMaterialIndex < pSkinnedMeshRenders.Length)
                    {
                        pSkinnedMeshRenders[pPart.iMaterialIndex].sharedMaterial = pMatInst;
                        if (pSkinnedMeshRenders[pPart.iMaterialIndex].sharedMaterials != null && pSkinnedMeshRenders[pPart.iMaterialIndex].sharedMaterials.Length > 0)
                        {
                            pSkinnedMeshRenders[pPart.iMaterialIndex].sharedMaterials[0] = pMatInst;
                        }
                    }
                    else if (pMeshRenders != null && pPart.iMaterialIndex < pMeshRenders.Length)
                    {
                        pMeshRenders[pPart.iMaterialIndex].sharedMaterial = pMatInst;
                        if (pMeshRenders[pPart.iMaterialIndex].sharedMaterials != null && pMeshRenders[pPart.iMaterialIndex].sharedMaterials.Length > 0)
                        {
                            pMeshRenders[pPart.iMaterialIndex].sharedMaterials[0] = pMatInst;
                        }
                    }
                }
                // The material is recorded in the slot even when there was no matching model to
                // bind it to.
                m_PlayerAspects[(int)Asset.iAspectId].AddMaterialAsset(pPart.pInfo.szName, pPart.szAssetName, Asset.equip.nAvatarID);
                continue;
            }

            pLastAttachPart = null;
            pSkinnedMeshRenders = null;
            pMeshRenders = null;
            GameObject item = null;
            if (null != pPart.pInfo.ResObject)
            {
                item = UnityEngine.Object.Instantiate(pPart.pInfo.ResObject) as GameObject;
            }
            if (null == item)
            {
                continue;
            }

            // Plain mesh renderers take priority; skinned renderers are used only when the clone
            // has no MeshRenderer at all, inactive children included.
            MeshRenderer[] CurMeshRenders = item.GetComponentsInChildren<MeshRenderer>(true);
            if (CurMeshRenders != null && CurMeshRenders.Length > 0)
            {
                pMeshRenders = CurMeshRenders;
                for (int j = 0; j < pMeshRenders.Length; j++)
                {
                    pMeshRenders[j].useLightProbes = false;
                    pMeshRenders[j].castShadows = false;
                    pMeshRenders[j].receiveShadows = false;
                }
            }
            else
            {
                SkinnedMeshRenderer[] CurSkinnedMeshRenders = item.GetComponentsInChildren<SkinnedMeshRenderer>(true);
                if (CurSkinnedMeshRenders == null)
                {
                    UnityEngine.Object.Destroy(item);
                    PlayerAssetMgr.DeleteAsset(pPart.pInfo.szName, true, true);
                    continue;
                }
                pSkinnedMeshRenders = CurSkinnedMeshRenders;
                for (int j = 0; j < pSkinnedMeshRenders.Length; j++)
                {
                    // Skinned meshes get four-bone skinning; light probes and both shadow settings
                    // are turned off for every renderer of either kind.
                    pSkinnedMeshRenders[j].quality = SkinQuality.Bone4;
                    pSkinnedMeshRenders[j].useLightProbes = false;
                    pSkinnedMeshRenders[j].castShadows = false;
                    pSkinnedMeshRenders[j].receiveShadows = false;
                }
            }

            // The bone comes from the avatar id and sub-part index; if none is found, the player
            // root is used.
            Transform AttachBone = GetAttachBone(Asset.equip.nAvatarID, pPart.iSubPartIndex);
            if (null == AttachBone)
            {
                AttachBone = m_PlayerTransform;
            }

            Transform OldAttachBone = null;
            SInstallTransform InstallTransform = null;

            BaseAvatar BaseAvatar = DataLoader.GetInstance().GetBaseAvatar(Asset.equip.nAvatarID);
            if (BaseAvatar != null)
            {
                // Rides always hang from the player root. Special attachments also hang from the
                // root, but the looked-up bone is kept as OldAttachBone and passed to AddAttach.
                if (BaseAvatar.ePart == EAvatarParts.Ride)
                {
                    //骑宠
                    AttachBone = m_PlayerTransform;
                }
                else if (BaseAvatar.IsSpecialAttach())
                {
                    OldAttachBone = AttachBone;
                    AttachBone = m_PlayerTransform;
                }
                // Each sub-part can have its own install offset; with no config, InstallTransform
                // stays null and the identity placement below is used.
                InstallTransform = BaseAvatar.GetModelInstallTransform(pPart.iSubPartIndex);
            }

            Transform BoundTransform = item.transform;
            // The parent is set before the local values so that position, rotation and scale are
            // read relative to the chosen bone.
            BoundTransform.parent = AttachBone;
            if (null != InstallTransform)
            {
                BoundTransform.localPosition = new Vector3((float)InstallTransform.PositionX, (float)InstallTransform.PositionY, (float)InstallTransform.PositionZ);
                BoundTransform.localRotation = Quaternion.Euler((float)InstallTransform.RotationX, (float)InstallTransform.RotationY, (float)InstallTransform.RotationZ);

                // A zero on any scale axis falls back to unit scale: a configured scale of (1, 0,
                // 1) becomes (1, 1, 1).
                if ((float)InstallTransform.ScaleX != 0f && (float)InstallTransform.ScaleY != 0f && (float)InstallTransform.ScaleZ != 0f)
                {
                    BoundTransform.localScale = new Vector3((float)InstallTransform.ScaleX, (float)InstallTransform.ScaleY, (float)InstallTransform.ScaleZ);
                }
                else
                {
                    BoundTransform.localScale = Vector3.one;
                }
            }
            else
            {
                BoundTransform.localPosition = Vector3.zero;
                BoundTransform.localRotation = Quaternion.identity;
                BoundTransform.localScale = Vector3.one;
            }

            // A ride resets ModelHigh to 0 and copies the player mesh's rotation. Its seat point
            // is the child named by the ride config's first attach bone, or the ride root when no
            // such child exists.
            if (BaseAvatar != null && BaseAvatar.ePart == EAvatarParts.Ride)
            {
                ModelHigh = 0f;
                if (null != m_PlayerMeshTrans)
                {
                    BoundTransform.localRotation = m_PlayerMeshTrans.localRotation;
                }

                //骑宠安装点
                Transform rideTemp = GlobalFunction.FindChild(BaseAvatar.GetAttachBone(0), BoundTransform);
                m_PlayerAspects[(int)Asset.iAspectId].SetRideInfo(BoundTransform,
                    rideTemp != null ? rideTemp : BoundTransform);
            }

            // The part is remembered only after it has been placed successfully, so later material
            // parts bind to this model and never to a clone that was skipped.
            pLastAttachPart = pPart;
            m_PlayerAspects[(int)Asset.iAspectId].AddAttach(pPart.pInfo.szName, item, OldAttachBone, Asset.equip.nAvatarID, m_eLayer, pPart.iSubPartIndex, Asset.iAspectId, InstallTransform);

            // Each dynamic bone component in the clone has its colliders set up against the
            // player's root bone.
            DynamicBone[] db = item.GetComponentsInChildren<DynamicBone>(true);
            if (db != null && db.Length > 0)
            {
                for (int j = 0; j < db.Length; j++ )
                {
                    db[j].InitColliderBones(m_RootBone);
                }
            }
        }

        // The custom picture needs colour-DIY data, a picture id and at least one material made in
        // the loop. The unique id links the slot's record to the icon load that finishes in
        // CustomMaterialHeadTexLoadCallback.
        if (Asset.equip.colorDiyData != null && !string.IsNullOrEmpty(Asset.equip.colorDiyData.CustomPicId) &&
            null != MatInst)
        {
            int uniqueId = UserHeadIconLoader.MakeUniqueId();
            string colorPicId = Asset.equip.colorDiyData.CustomPicId;
            m_PlayerAspects[(int)Asset.iAspectId].SetCustomMaterialPicInfo(MatInst, colorPicId, uniqueId);
            UserHeadIconLoader.LoadIcon(colorPicId, uniqueId, CustomMaterialHeadTexLoadCallback);
        }

        // Rides and wings restart the idle animation. A ride also updates the ground-room member
        // entry when the player is in one, and it is hidden when the player body is hidden.
        if (Asset.iAspectId == EAvatarParts.Ride || Asset.iAspectId == EAvatarParts.Wing)
        {
            PlayIdleAnimation();
            if (Asset.iAspectId == EAvatarParts.Ride)
            {
                if (GroundRoom.GetInstance().IsInGroundRoom())
                    GroundRoom.GetInstance().UpdateRoomMemberRideByPlayer(this,
                        m_PlayerAspects[(int)Asset.iAspectId].RideObject);
                UpdateAvatarRide();
                if (IsPlayerMeshHidden())
                {
                    //player body处于隐藏状态
                    if (null != m_PlayerAspects[(int)Asset.iAspectId].RideObject)
                    {
                        m_PlayerAspects[(int)Asset.iAspectId].RideObject.gameObject.SetActive(false);
                    }
                }
            }
        }

        // A DJ desk hides its attached objects while the body is hidden, then recomputes the model
        // height from body, shoes and desk.
        if (Asset.iAspectId == EAvatarParts.DJ_Desk)
        {
            if (IsPlayerMeshHidden())
            {
                PlayerAspect pDeskAspect = m_PlayerAspects[(int)Asset.iAspectId];
                if (null != pDeskAspect && null != pDeskAspect.AttachObjects)
                {
                    foreach (AttachObjInst pAttach in pDeskAspect.AttachObjects)
                    {
                        if (null == pAttach || null == pAttach.Obj)
                        {
                            continue;
                        }
                        pAttach.Obj.SetActive(false);
                    }
                }
            }
            ProcessModelHigh(m_PlayerAspects[(int)EAvatarParts.Body].iAvatarId
                , m_PlayerAspects[(int)EAvatarParts.Shoes].iAvatarId
                , m_PlayerAspects[(int)EAvatarParts.DJ_Desk].iAvatarId);
        }
    }

    //重新计算人物身高
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void ReCalcModelHigh()
    {
        // Uses the same three slots that UpdateAttach uses after a DJ desk change, so the two
        // results agree.
        ProcessModelHigh(m_PlayerAspects[(int)EAvatarParts.Body].iAvatarId
            , m_PlayerAspects[(int)EAvatarParts.Shoes].iAvatarId
            , m_PlayerAspects[(int)EAvatarParts.DJ_Desk].iAvatarId);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void ProcessModelHigh(int iBodyId,int iShoesId,int iDJDeskId)
    {
        // A config that is missing adds nothing to the sum. Example: body 0, shoes 50 and desk
        // 10200 give 50 - 200 = -150, so ModelHigh is -0.15.
        ModelHigh = 0f;
        BaseAvatar pBody = DataLoader.GetInstance().GetBaseAvatar(iBodyId);
        BaseAvatar pShoes = DataLoader.GetInstance().GetBaseAvatar(iShoesId);
        BaseAvatar pDJTable = DataLoader.GetInstance().GetBaseAvatar(iDJDeskId);
        int iSum = 0;
        if (null != pBody)
        {
            iSum += pBody.ShoesHeight > 10000 ? 10000 - pBody.ShoesHeight : pBody.ShoesHeight;
        }
        if (null != pShoes)
        {
            iSum += pShoes.ShoesHeight > 10000 ? 10000 - pShoes.ShoesHeight : pShoes.ShoesHeight;
        }
        if (null != pDJTable)
        {
            iSum += pDJTable.ShoesHeight > 10000 ? 10000 - pDJTable.ShoesHeight : pDJTable.ShoesHeight;
        }
        // Each ShoesHeight value is decoded before it is summed, so a negative offset on one item
        // lowers the total rather than flipping it. For example, 10200 + 0 + 0 becomes -200.
        // Heights are stored in thousandths: a sum of 1500 gives a ModelHigh of 1.5.
        ModelHigh = iSum == 0 ? 0f : iSum / 1000f;
    }

    //重新计算发饰和头饰的高度
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void CalculateHeadwearAndNameHeight()
    {
        // A slot that is out of range or null gives id 0, which is then looked up like any other
        // id.
        int hairId = GetAvatarIdByPart(EAvatarParts.Hair);
        int bodyId = GetAvatarIdByPart(EAvatarParts.Body);
        int faceId = GetAvatarIdByPart(EAvatarParts.Face);
        int hatId = GetAvatarIdByPart(EAvatarParts.Hat);
        int headId = GetAvatarIdByPart(EAvatarParts.Head);
        // ProcessHeadNameHeight works out the headwear maximum again instead of reading
        // HeadwearHeight, so each result is complete on its own.
        ProcessHeadwearHeight(hairId, bodyId, faceId, hatId);
        ProcessHeadNameHeight(hairId, bodyId, faceId, hatId, headId);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void ProcessHeadwearHeight(int hairId,int bodyId,int faceId,int hatId)
    {
        HeadwearHeight = CalculateHeadwearHeight(hairId, bodyId, faceId, hatId);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void ProcessHeadNameHeight(int hairId, int bodyId, int faceId, int hatId,int headId)
    {
        // Example: a headwear maximum of 0.35 and a head offset of 0.1 give a HeadHeight of 0.45.
        float headwearHeight = CalculateHeadwearHeight(hairId, bodyId, faceId, hatId);
        float headHeight = ConvertAvatarHeightToFloat(headId);

        HeadHeight = headwearHeight + headHeight;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private int GetAvatarIdByPart(EAvatarParts part)
    {
        // Guards against a part index beyond the slot array as well as an empty slot.
        if (!GlobalFunction.CheckIndexIsLegal((int)part, m_PlayerAspects))
        {
            return 0;
        }

        PlayerAspect playerAspect = m_PlayerAspects[(int)part];
        if (null == playerAspect)
        {
            return 0;
        }

        return playerAspect.iAvatarId;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private float CalculateHeadwearHeight(int hairId, int bodyId, int faceId, int hatId)
    {
        //根据hair ,body ,face ,hat 的值计算发饰的偏移高度
        float hairHeight = ConvertAvatarHeightToFloat(hairId);
        float bodyHeight = ConvertAvatarHeightToFloat(bodyId);
        float faceHeight = ConvertAvatarHeightToFloat(faceId);
        float hatHeight = ConvertAvatarHeightToFloat(hatId);

        // Takes the tallest offset, not the sum: 0.3, -0.1, 0 and 0.5 give 0.5. A missing config
        // counts as 0, so the result is negative only when every part has a negative offset.
        return Mathf.Max(hairHeight, bodyHeight, faceHeight, hatHeight);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private float ConvertAvatarHeightToFloat(int avatarId)
    {
        BaseAvatar avatarObj = DataLoader.GetInstance().GetBaseAvatar(avatarId);
        if (null == avatarObj)
        {
            return 0f;
        }

        // Body items supply UpperValue; every other part supplies ShoesHeight. Both are decoded
        // the same way.
        int upperValue = avatarObj.Part == EAvatarParts.Body ? avatarObj.UpperValue : avatarObj.ShoesHeight;
        if (upperValue > 10000)
        {
            // Example: 10250 becomes -250, so the method returns -0.25.
            upperValue = 10000 - upperValue;
        }

        return upperValue / 1000f;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void AddEquipEffect(int iAvatarId, string szAsset, GameObject Obj, SAvatarEffect pEffectParam,bool bClearAttach)
    {
        // With no config for the avatar id, the loaded particle asset is released and nothing is
        // attached.
        BaseAvatar AvatarAttach = DataLoader.GetInstance().GetBaseAvatar(iAvatarId);
        if (null == AvatarAttach)
        {
            ParticleAssetMgr.DeleteAsset(szAsset, true);
            return;
        }
        // The slot comes from the config's part, not from the caller, so the effect joins whatever
        // slot the avatar belongs to.
        int iAspectId = (int)AvatarAttach.ePart;
        string Skeletal = pEffectParam == null ? string.Empty : pEffectParam.Skeletal;
        // In the call from UpdateEquipEffect, clearing happens only when iParam2 is 1.
        if (bClearAttach)
        {
            m_PlayerAspects[iAspectId].DeleteAspect(this.gameObject, true, false);
        }
        Transform kBone = null;
        int iCount = 0;
        // Looks for the bone named by Skeletal inside each object already attached to this slot.
        // Entries with no object are skipped and the first match wins; after that the player body
        // is searched, and then the player root is used.
        while (iCount < m_PlayerAspects[iAspectId].AttachObjects.Count)
        {
            AttachObjInst CurInsts = m_PlayerAspects[iAspectId].AttachObjects[iCount];
            if (null == CurInsts.Obj)
            {
                ++iCount;
                continue;
            }
            kBone = GlobalFunction.FindChild(Skeletal, CurInsts.Obj.transform);
            if (null != kBone)
                break;
            ++iCount;
        }
        if (null == kBone)
        {
            //是否在人物本体上
            kBone = GlobalFunction.FindChild(Skeletal, m_PlayerTransform);
        }
        if (null == kBone)
        {
            kBone = m_PlayerTransform;
        }
        Transform AttachBone = null;
        // As with model parts, a special attachment hangs from the player root and passes the
        // found bone to AddParticle separately.
        if (AvatarAttach.IsSpecialAttach())
        {
            AttachBone = kBone;
            kBone = m_PlayerTransform;
        }
        Transform CurTrans = Obj.transform;
        CurTrans.parent = kBone;
        if (null != pEffectParam)
        {
            CurTrans.localPosition = new Vector3((float)pEffectParam.Tf.PositionX, (float)pEffectParam.Tf.PositionY, (float)pEffectParam.Tf.PositionZ);
            CurTrans.localRotation = Quaternion.Euler((float)pEffectParam.Tf.RotationX, (float)pEffectParam.Tf.RotationY, (float)pEffectParam.Tf.RotationZ);
            // A zero on any configured scale axis resets the effect to unit scale.
            if ((float)pEffectParam.Tf.ScaleX != 0f && (float)pEffectParam.Tf.ScaleY != 0f && (float)pEffectParam.Tf.ScaleZ != 0f)
                CurTrans.localScale = new Vector3((float)pEffectParam.Tf.ScaleX, (float)pEffectParam.Tf.ScaleY, (float)pEffectParam.Tf.ScaleZ);
            else
                CurTrans.localScale = Vector3.one;
        }
        else
        {
            CurTrans.localPosition = Vector3.zero;
            CurTrans.localRotation = Quaternion.identity;
            CurTrans.localScale = Vector3.one;
        }
        // The effect's transform is passed only when effect parameters exist; otherwise null is
        // passed.
        m_PlayerAspects[iAspectId].AddParticle(iAvatarId, szAsset, Obj, AttachBone, m_eLayer, pEffectParam, AvatarAttach.ePart,null == pEffectParam?null: pEffectParam.Tf);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void LoadAttachAnimCallback(AssetInfo pInfo, ParamData paramData)
    {
        if (pInfo == null)
        {
            return;
        }
        if (m_PlayerAspects == null)
        {
            return;
        }
        // Here iParam is a slot index, and a value outside the slot array is ignored without any
        // message.
        if (paramData.iParam >= 0)
        {
            if (paramData.iParam < m_PlayerAspects.Length)
            {
                m_PlayerAspects[paramData.iParam].AddAttachAnim(pInfo.ResAnimClip, paramData);
            }
        }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void UpdateEquipEffect(AssetInfo pInfo, ParamData paramData)
    {
        if (null == pInfo || null == pInfo.ResObject)
        {
            return;
        }
        // Here paramData.iParam is an avatar id, not a slot index, and the load parameter's
        // objParam is read as the effect settings.
        LoadingPlayerParamEx pParam = (LoadingPlayerParamEx)paramData.LoadParam;
        GameObject ParticleObj = pInfo.ResObject;
        GameObject childObj = null;
        GameObject CloneObj = null;
        // szParam can name one child of the prefab; if that child is found, only it is cloned,
        // otherwise the whole prefab is cloned.
        if (null != ParticleObj && !string.IsNullOrEmpty(paramData.szParam))
        {
            childObj = EffectTools.Instance.GetChildObject(ParticleObj.transform, paramData.szParam);
        }
        if (null != childObj)
            CloneObj = UnityEngine.Object.Instantiate(childObj) as GameObject;
        else
            CloneObj = UnityEngine.Object.Instantiate(ParticleObj) as GameObject;
        // A failed clone releases the particle asset, just as AddEquipEffect does for an unknown
        // avatar.
        if (null == CloneObj)
        {
            ParticleAssetMgr.DeleteAsset(pInfo.szName, true);
            return;
        }
        AddEquipEffect(paramData.iParam, pInfo.szName, CloneObj, (SAvatarEffect)pParam.objParam, 1 == paramData.iParam2);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void UpdateFaceMaterial(Material MatInst,int iMatIndex)
    {
        if (null == MatInst)
        {
            return;
        }
        // Face materials go onto the Eye slot's skinned meshes. In each object iMatIndex picks the
        // renderer, and objects with too few renderers are skipped.
        List<SkinMeshObjInst> pSkinMeshObjects = m_PlayerAspects[(int)EAvatarParts.Eye].SkinMeshObjects;
        int iCount = 0;
        for (; iCount < pSkinMeshObjects.Count; ++iCount)
        {
            SkinMeshObjInst pSMObjInst = pSkinMeshObjects[iCount];
            if (null == pSMObjInst.Obj)
            {
                continue;
            }
            SkinnedMeshRenderer[] CurSkinMesh = pSMObjInst.Obj.GetComponentsInChildren<SkinnedMeshRenderer>(true);
            if (null == CurSkinMesh || CurSkinMesh.Length <= iMatIndex)
                continue;
            CurSkinMesh[iMatIndex].sharedMaterial = MatInst;
        }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private bool FaceCanDoExpression()
    {
        // Expressions are allowed only when the eye item's config has NoExpression set to 0; a
        // missing config blocks them.
        int iFaceAvatarId = m_PlayerAspects[(int)EAvatarParts.Eye].iAvatarId;
        BaseAvatar Config = DataLoader.GetInstance().GetBaseAvatar(iFaceAvatarId);
        if (null != Config)
            return Config.NoExpression == 0;
        return false;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void DeleteAspect(EAvatarParts eAspectId)
    {
        // The loading parameters for this part are removed first, and then the slot's objects are
        // deleted.
        RemoveLoadingParam(eAspectId, true);
        m_PlayerAspects[(int)eAspectId].DeleteAspect(this.gameObject, true, false);
    }
}
