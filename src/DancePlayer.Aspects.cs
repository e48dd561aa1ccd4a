/*
 * Builds the player's visible appearance from loaded equipment assets. UpdateAspect clones each
 * asset's prefab parts under the mesh root and gives the cloned skinned renderers their material
 * instances. It records every part in the per-part PlayerAspect array, then merges renderers that
 * share a material into combined meshes bound to the player's own bone table. InitPlayerAspect
 * must run first, because it allocates the 52-slot m_PlayerAspects array that GetAspect,
 * GetAspectUniqueIdByAvatarId and UpdateAspect index by (int)EAvatarParts. Helper methods pick
 * target renderers by name, drop leg sub-meshes by a numeric name suffix, and send models with
 * "dynamic" children down a separate attach path instead of merging them.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

public partial class DancePlayer : MonoBehaviour
{
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public int GetAspectUniqueIdByAvatarId(int iAvatarId)
    {
        BaseAvatar oPart = null;
        PlayerAspect pa = null;

        oPart = DataLoader.GetInstance().GetBaseAvatar(iAvatarId);

        if (oPart == null) return 0;

        // The enum value is used directly as the array index, so this relies on InitPlayerAspect
        // having allocated the array.
        pa = m_PlayerAspects[(int)oPart.ePart];

        if (pa != null)
        {
            return pa.iUniqueId;
        }
        return 0;
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public PlayerAspect GetAspect(EAvatarParts ePart)
    {
        return m_PlayerAspects[(int)ePart];
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public void InitPlayerAspect()
    {
        m_vHeadEffOffset = new Vector3(0, DataLoader.GetInstance().GetDefaultIniFloat("player_eff", "headeffoffsety", 0.15f), 0);

        // The 52 slots must cover every EAvatarParts value that is cast to an index elsewhere in
        // this class.
        m_PlayerAspects = new PlayerAspect[52];
        for (int i = 0; i < 52; ++i)
        {
            m_PlayerAspects[i] = new PlayerAspect(this);
        }
        SetUseDynamicLight(true);
       
    }
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    void LoadEquipMaterialInfo(int id, Material mat)
    {
        if (null == mat)
            return;

        var avatar = DataLoader.GetInstance().GetBaseAvatar(id);

        if (null == avatar)
            return;

        var info = DataLoader.GetInstance().GetMallAvatarDiy(0);
        
        if (null == info)
            return;

        if (mat.HasProperty("_SpecColorCloth"))
        {
            // Stored channels run 0–255 and Color expects 0–1; for example 128 becomes about
            // 0.502.
            float r = info.SpecColor_R / 255f;
            float g = info.SpecColor_G / 255f;
            float b = info.SpecColor_B / 255f;
            float a = info.SpecColor_A / 255f;
            Color color = new Color(r, g, b, a);
            mat.SetColor("_SpecColorCloth", color);
        }

        if (mat.HasProperty("_FresnelWeightAlphaC"))
        {
            // Fresnel weight goes in x and alpha in y; z and w are sent as zero.
            Vector4 vec = new Vector4(info.FresnelWeight,info.FresnelAlpha,0f,0f);
            mat.SetVector("_FresnelWeightAlphaC", vec);
        }

        if (mat.HasProperty("_Darkness"))
        {
            mat.SetFloat("_Darkness", info.ClothDark);
        }
        if (mat.HasProperty("_Lightness"))
        {
            mat.SetFloat("_Lightness", info.ClothLight);
        }

        if (mat.HasProperty("_ReflectAlpha"))
        {
            mat.SetFloat("_ReflectAlpha", info.ReflectAlpha);
        }
        if (mat.HasProperty("_ShininessCloth"))
        {
            mat.SetFloat("_ShininessCloth", info.SpecStrength);
        }

    }
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public void UpdateMaterialSkinColor(Material mat)
    {
        if (null == mat)
            return;

        if (mat.HasProperty("_SkinColor"))
        {
            mat.SetColor("_SkinColor", SkinColor);
        }
    }


    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public void UpdateAspect(System.Collections.Generic.IList<LoadingAsset> Assets)
    {
        SkinColor = new Color(0f, 0f, 0f, 0f);
        int ii = 0;
        LoadingAsset oasset;
        // This first pass only handles Body entries, so any bone replacement finishes before any
        // part is cloned or combined below.
        for (; ii < Assets.Count; ++ii)
        {
            oasset = Assets[ii];
            if (oasset == null || oasset.equip == null) continue;
            if (oasset.iAspectId == EAvatarParts.Body)
            {
                TryReplaceNewBone(oasset.equip.nAvatarID);
            }
        }

        List<OriginSkinInfo> CombineSkins = new List<OriginSkinInfo>();
        List<SkinnedMeshRenderer> listFaceSkins = new List<SkinnedMeshRenderer>();
        List<GameObject> AllSkinMeshParent = new List<GameObject>();
        // default(Bounds) is a zero-size box at the origin, so the Encapsulate calls below always
        // yield a box that contains the origin.
        m_MeshBound = default(Bounds);
                
        // Only slots 0–14 are cleared here; higher slots keep whatever they held.
        for (int i = 0; i < 15; ++i)
        {
            m_PlayerAspects[i].DeleteAspect(this.gameObject, true, false);
        }
        
        int iBody = 0;
        int iShoes = 0;
        int iDeskChairId = 0;
        for (int i = 0; i < Assets.Count; ++i)
        {
            LoadingAsset LA = Assets[i];

            if (LA == null || LA.equip == null)
            {
                continue;
            }

            // An asset with no parts is skipped entirely, so it doesn't set the body, shoes or
            // desk ids either.
            if (LA.AssetParts.Count < 1)
            {
                continue;
            }

            // Models with a "dynamic" child go through UpdateAttach and skip everything below,
            // including height ids, material binding and mesh combining.
            if (IsModelContainsDynamicBone(LA))
            {
                UpdateAttach(LA);
                continue;
            }

            if (LA.iAspectId == EAvatarParts.Body)
            {
                iBody = LA.equip.nAvatarID;
            }
            else if (LA.iAspectId == EAvatarParts.Shoes)
            {
                iShoes = LA.equip.nAvatarID;
            }
            else if (LA.iAspectId == EAvatarParts.DJ_Desk)
            {
                iDeskChairId = LA.equip.nAvatarID;
            }

            LoadingPart equipModelAsset = null;
            SkinnedMeshRenderer[] renderMeshs = null;

            Material curMaterial = null;
            // iStartIndex is a cursor into renderMeshs, so consecutive material parts that follow
            // one prefab part take that clone's renderers in order.
            int iStartIndex = 0;
            for (int j = 0, jj = LA.AssetParts.Count; j < jj; ++j)
            {
                LoadingPart part = LA.AssetParts[j];

                if (part.pInfo == null)
                {
                    continue;
                }
                if (part.ResType == EAssetResType.Material)
                {
                    Material mat2 = null;

                    if (null != part.pInfo.ResMat)
                    {
                        mat2 = CreateMaterialInst(part.pInfo.ResMat, part.szAssetName);
                    }

                    if (null == mat2)
                    {
                        continue;
                    }

                    // A material is bound to a renderer only when it follows a prefab part with
                    // the same sub-part index and its material index lies inside that clone's
                    // renderer array; otherwise it is still tuned and recorded below but not
                    // assigned.
                    if (equipModelAsset != null && equipModelAsset.iSubPartIndex == part.iSubPartIndex && renderMeshs != null && part.iMaterialIndex < renderMeshs.Length)
                    {
                        // For a face that supports expressions, the material at the same index in
                        // slot 23's material list replaces the loaded one, provided it resolves to
                        // an instance.
                        if(LA.iAspectId == EAvatarParts.Face && FaceCanDoExpression())
                        {
                            IList<string> matlist = m_PlayerAspects[23].ModelMaterials;
                            if (matlist != null && matlist.Count > part.iMaterialIndex)
                            {
                                Material mat3 = GetMaterialInst(matlist[part.iMaterialIndex]);
                                if(null!= mat3)
                                {
                                    mat2 = mat3;
                                }
                            }
                        }
                        // The cursor never moves backward. For example, a material with index 1
                        // gets renderer 1 or later and moves the cursor to 2; a following material
                        // with index 0 then still starts at 2.
                        iStartIndex = Mathf.Max(part.iMaterialIndex, iStartIndex);
                        SkinnedMeshRenderer targetMesh = GetFirstNotEndWithNumber(ref iStartIndex, renderMeshs);

                        if (null != mat2 && null != targetMesh)
                        {
                            targetMesh.sharedMaterial = mat2;
                            if (targetMesh.sharedMaterials != null && targetMesh.sharedMaterials.Length > 0)
                                targetMesh.sharedMaterials[0] = mat2;
                        }

                        // For legs, the same material also goes to every later renderer whose name
                        // contains the target's name. Those are typically digit-suffixed variants,
                        // such as "leg01" for target "leg", which GetFirstNotEndWithNumber skips
                        // over.
                        if (LA.iAspectId == EAvatarParts.Leg && null != targetMesh)
                        {
                            string name = targetMesh.name;
                            for (int k = iStartIndex; k < renderMeshs.Length; k++)
                            {
                                if (renderMeshs[k].name.Contains(name))
                                {
                                    renderMeshs[k].sharedMaterial = mat2;
                                    if (renderMeshs[k].sharedMaterials != null && renderMeshs[k].sharedMaterials.Length > 0)
                                        renderMeshs[k].sharedMaterials[0] = mat2;
                                }
                            }
                        }
                        
                    }

                    // curMaterial keeps the last material of this asset; the custom picture step
                    // below applies to it.
                    curMaterial = mat2;
                    LoadEquipMaterialInfo(LA.equip.nAvatarID, mat2);
                    UpdateMaterialSkinColor(mat2);

                    m_PlayerAspects[(int)LA.iAspectId].AddMaterialAsset(part.pInfo.szName, part.szAssetName, LA.equip.nAvatarID);
                }
                else
                {
                    // Each prefab part resets the cursor and target, so the material parts that
                    // follow bind to this new clone only.
                    iStartIndex = 0;
                    equipModelAsset = null;
                    renderMeshs = null;

                    m_PlayerAspects[(int)LA.iAspectId].AddAspect(part.pInfo.szName, LA.equip.nAvatarID);

                    // The clone goes under m_PlayerMeshRoot when it exists, else under this
                    // object. The aspect has already been recorded even when there is nothing to
                    // clone.
                    GameObject newMesh = part.pInfo.ResObject == null ? null : NGUITools.AddCloneChild(m_PlayerMeshRoot == null ? this.gameObject : m_PlayerMeshRoot, part.pInfo.ResObject, true);

                    if (null == newMesh)
                        continue;

                    SkinnedMeshRenderer[] renders = newMesh.GetComponentsInChildren<SkinnedMeshRenderer>(true);
                    
                    // A clone without any skinned renderer is useless here, so it is destroyed and
                    // not tracked.
                    if (renders == null || renders.Length < 1)
                    {
                        Destroy(newMesh);
                        continue;
                    }

                       
                    if(LA.iAspectId == EAvatarParts.Leg)
                    {
                        // Leg renderers up to LA.iMeshRemoveIndex are disabled and dropped before
                        // they can become material targets or combine candidates.
                        renders = ProcessRemoveMesh(renders, LA.iMeshRemoveIndex);
                    }
                   
                    equipModelAsset = part;
                    renderMeshs = renders;
                    SkinnedMeshRenderer skin;

                    // Every renderer has light probes and shadows turned off and joins the combine
                    // list tagged with its part. Face renderers are also listed separately so the
                    // combiner leaves their meshes unmerged.
                    for (int k = 0; k < renders.Length; k++)
                    {
                        skin = renders[k];

                        skin.useLightProbes = false;
                        skin.castShadows = false;
                        skin.receiveShadows = false;

                        OriginSkinInfo Info = new OriginSkinInfo();
                        Info.SkinMesh = skin;
                        Info.ePart = LA.iAspectId;
                        CombineSkins.Add(Info);
                        if (LA.iAspectId == EAvatarParts.Face)
                        {
                            listFaceSkins.Add(skin);
                        }                       
                    }

                    AllSkinMeshParent.Add(newMesh);
                    GlobalFunction.SetLayerRecurrence(newMesh, this.gameObject.layer);      
                    m_PlayerAspects[(int)LA.iAspectId].AddSkinObject(newMesh);
                }
            }

            // The unique id is registered with the aspect before the asynchronous icon load
            // starts, so CustomMaterialHeadTexLoadCallback can match the loaded texture to
            // curMaterial.
            if(LA.equip.colorDiyData != null && !string.IsNullOrEmpty(LA.equip.colorDiyData.CustomPicId) && null != curMaterial)
            {
                int iUniqueId = UserHeadIconLoader.MakeUniqueId();
                string szCustomId = LA.equip.colorDiyData.CustomPicId;
                m_PlayerAspects[(int)LA.iAspectId].SetCustomMaterialPicInfo(curMaterial, szCustomId, iUniqueId);
                UserHeadIconLoader.LoadIcon(szCustomId, iUniqueId, CustomMaterialHeadTexLoadCallback);
            }


        }

        // Combining runs once, after every asset has been cloned and materialed, so renderers from
        // different parts that share a material can merge.
        CombineSkinMesh(CombineSkins, listFaceSkins);

        SkinnedMeshRenderer skinRender;

        // Every cloned root is first hidden with its animation disabled; the next loop reactivates
        // only what is still in use.
        for (int i = 0; i < AllSkinMeshParent.Count; i++)
        {
            GameObject mObject = AllSkinMeshParent[i];
            if (null == mObject) continue;

            Animation anim = mObject.GetComponent<Animation>();
            if (null != anim) anim.enabled = false;

            GlobalFunction.SetActiveRecursively(AllSkinMeshParent[i], false);
        }

        // A renderer that is still enabled is shown, along with each ancestor up to its cloned
        // root, and its bounds grow m_MeshBound. Renderers disabled by merging, by a bone mismatch
        // or by leg removal stay hidden. The combined objects are not in this list, so their
        // bounds are not added.
        for (int i = 0; i < CombineSkins.Count; ++i)
        {
            skinRender = CombineSkins[i].SkinMesh;

            if (null == skinRender || !skinRender.enabled)
            {
                continue;
            }

            skinRender.gameObject.SetActive(true);
            Transform mt = skinRender.transform.parent;
            while (true)
            {
                mt.gameObject.SetActive(true);
                if (AllSkinMeshParent.Contains(mt.gameObject))
                    break;
                mt = mt.parent;
                if (null == mt)
                    break;
            }

            m_MeshBound.Encapsulate(skinRender.bounds);
        }

        // Passes the body, shoes and desk avatar ids; an id left at 0 means no such asset was
        // processed.
        ProcessModelHigh(iBody, iShoes, iDeskChairId);

        // In hidden mode the model is still fully built, but its mesh root and root bone are
        // switched off.
        if (IsPlayerMeshHidden())
        {
            if (null != m_PlayerMeshRoot)
            {
                m_PlayerMeshRoot.SetActive(false);
            }

            if (null != m_RootBone)
            {
                m_RootBone.gameObject.SetActive(false);
            }
        }
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    private void CombineSkinMesh(List<OriginSkinInfo> CombineSkins, List<SkinnedMeshRenderer> listFaceSkins)
    {
        if (CombineSkins.Count < 1)
        {
            return;
        }

        List<Transform> CurrentBones = new List<Transform>();
        Dictionary<Material, SkinMeshCombine> CombineMesh = new Dictionary<Material, SkinMeshCombine>();//material，mesh
        List<CombineInstance> combines = new List<CombineInstance>();           
        bool bCanLink = true;
        for (int i = 0; i < CombineSkins.Count; ++i)
        {
            OriginSkinInfo Info = CombineSkins[i];
            SkinnedMeshRenderer render = Info.SkinMesh;

            if (null == render.sharedMaterial || null == render.sharedMesh)
            {
                continue;
            }

            bCanLink = true;
            CurrentBones.Clear();

            if (render.bones.Length > 0)
            {
                for (int j = 0; j < render.bones.Length; ++j)
                {

                    Transform tBone = null;
                    // A single bone name missing from m_dicAllBone marks the whole renderer
                    // unusable; it is logged and disabled, not partly bound.
                    if (m_dicAllBone.TryGetValue(render.bones[j].name, out tBone) && tBone != null)
                    {
                        CurrentBones.Add(tBone);
                    }
                    else
                    {
                        ClientLog.Instance.LogErrorEx("Combine skin mesh, the mesh bone doesn't match : " + render.bones[j].name);
                        bCanLink = false;
                        break;
                    }
                }
            }

            if (!bCanLink)
            {
                render.enabled = false;
                continue;
            }
            SkinMeshCombine tempInfo = null;
            if (CombineMesh.ContainsKey(render.sharedMaterial))
            {
                tempInfo = CombineMesh[render.sharedMaterial];
            }
            else
            {
                tempInfo = new SkinMeshCombine();
                CombineMesh.Add(render.sharedMaterial, tempInfo);
            }
            tempInfo.listMesh.Add(render);
            // With several renderers in one group, their bone lists are appended in order, so the
            // group's bone array is their concatenation.
            if (CurrentBones.Count > 0)
                tempInfo.listBones.AddRange(CurrentBones);
            if (null != render.rootBone)
            {
                Transform bone = null;
                string name = render.rootBone.name;
                // Shoes always take "Bip01" as their root bone name. Within a group, the last
                // renderer whose root bone resolves sets RootBone.
                if (Info.ePart == EAvatarParts.Shoes)
                {
                    name = "Bip01";
                }
                m_dicAllBone.TryGetValue(name, out bone);
                if (null != bone)
                    tempInfo.RootBone = bone;
            }

        }




        foreach (Material m in CombineMesh.Keys)
        {
            SkinMeshCombine info = CombineMesh[m];

            if (info.listMesh.Count < 1)
            {
                continue;
            }

            // A lone renderer isn't merged; it is just rebound to the player's bones and root.
            if (info.listMesh.Count == 1)
            {
                info.listMesh[0].bones = info.listBones.ToArray();
                info.listMesh[0].rootBone = info.RootBone;
                continue;
            }
            
            combines.Clear();
            for (int i = 0; i < info.listMesh.Count; i++)
            {
                SkinnedMeshRenderer mr = info.listMesh[i];
                // Face renderers keep their own mesh and stay enabled; they only receive the
                // group's bone array.
                if (listFaceSkins.Contains(mr))
                {
                    mr.bones = info.listBones.ToArray();
                    continue;
                }
                CombineInstance ci = new CombineInstance();
                ci.mesh = info.listMesh[i].sharedMesh;
                ci.subMeshIndex = 0;
                combines.Add(ci);
                info.listMesh[i].enabled = false;
            }

            if (combines.Count > 0)
            {
                GameObject newGameObject = NGUITools.AddChild(m_PlayerMeshRoot == null ? this.gameObject : m_PlayerMeshRoot);
                Transform transform = newGameObject.transform;
                newGameObject.name = "CombineMesh";
                SkinnedMeshRenderer smr = newGameObject.AddComponent<SkinnedMeshRenderer>();
                smr.sharedMesh = new Mesh();
                smr.bones = info.listBones.ToArray();
                smr.rootBone = info.RootBone;
                smr.sharedMaterial = m;
                // mergeSubMeshes is true and useMatrices is false, so vertices are copied without
                // transforms, and only submesh 0 of each source is taken.
                smr.sharedMesh.CombineMeshes(combines.ToArray(), true, false);
                // Every combined object is registered with slot 4, whatever part its sources came
                // from.
                m_PlayerAspects[4].AddSkinObject(newGameObject, smr);

                smr.quality = SkinQuality.Bone4;

                smr.castShadows = false;
                smr.receiveShadows = false;
                smr.useLightProbes = false;
            }
        }
    }


    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    private SkinnedMeshRenderer GetFirstNotEndWithNumber(ref int iStartMeshIndex, SkinnedMeshRenderer[] TargetMesh)
    {
        if (null == TargetMesh)
            return null;
        if (TargetMesh.Length <= iStartMeshIndex)
            return null;

        while (true)
        {
            if (iStartMeshIndex >= TargetMesh.Length)
                return null;

            SkinnedMeshRenderer newMesh = TargetMesh[iStartMeshIndex];
            if (null == newMesh)
            {
                ++iStartMeshIndex;
                continue;
            }

            string szMeshName = newMesh.name;
            if (string.IsNullOrEmpty(szMeshName))
            {
                ++iStartMeshIndex;
                continue;
            }

            char c = szMeshName[szMeshName.Length - 1];
            if (c >= '0' && c <= '9')
            {
                ++iStartMeshIndex;
                continue;
            }

            ++iStartMeshIndex;
            return newMesh;
        }
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    private SkinnedMeshRenderer[] ProcessRemoveMesh(SkinnedMeshRenderer[] InMesh, int iRemoveIndex)
    {
        if (InMesh == null)
            return InMesh;
        if (InMesh.Length <= 1)
            return InMesh;

        List<SkinnedMeshRenderer> OutMesh = new List<SkinnedMeshRenderer>();
        for(int k=0,ikLen=InMesh.Length;k<ikLen;k++)
        {
            SkinnedMeshRenderer newMesh = InMesh[k];

            if (string.IsNullOrEmpty(newMesh.name))
            {
                OutMesh.Add(InMesh[k]);
                continue;
            }

            if(newMesh.name.Length >= 3)
            {
                string indexstr = newMesh.name.Substring(newMesh.name.Length - 2);
                int index = 0;
                int.TryParse(indexstr, out index);
                if(index == 0 || index > iRemoveIndex)
                {
                    OutMesh.Add(InMesh[k]);
                }
                else
                {
                    newMesh.enabled = false;
                    continue;
                }
            }
            else
            {
                OutMesh.Add(InMesh[k]);
            }
        }

        return OutMesh.ToArray();
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    private bool IsModelContainsDynamicBone(LoadingAsset Asset)
    {
        if (null == Asset || null == Asset.AssetParts)
        {
            return false;
        }

        if (Asset.iAspectId == EAvatarParts.Body)
        {
            return false;
        }

        for (int i = 0; i < Asset.AssetParts.Count; ++i)
        {
            LoadingPart partInfo = Asset.AssetParts[i];
            if (partInfo.ResType != EAssetResType.Prefab){continue;}
            if (null == partInfo.pInfo.ResObject){continue;}
            if (GlobalFunction.FindChildContainsName("dynamic", partInfo.pInfo.ResObject.transform) == null){continue;}
            return true;
        }
        return false;
    }
 }
