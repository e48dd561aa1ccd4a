/*
 * At start, merges every MeshFilter under SkinModel into the first one found, so the skin draws as
 * one mesh while keeping one material per submesh. If PlayerModel or SkinModel is not set, it
 * falls back to this object. Each submesh of each filter becomes one CombineInstance, transformed
 * into the first filter's local space, and the matching material from its renderer is collected in
 * the same order. The other filters' objects are then deactivated.
 */
using UnityEngine;
using System.Collections.Generic;

public class MeshCombineEditorView : MonoBehaviour
{
    ///<summary>
    ///声明玩家模型
    ///</summary>
    public GameObject PlayerModel;
    ///<summary>
    ///声明皮肤模型   
    ///</summary>
    public GameObject SkinModel;

    void Start()
    {
        //初始化玩家模型
        if (null == PlayerModel)
        {
            PlayerModel = this.gameObject;
        }
        //初始化皮肤模型
        if (null == SkinModel)
        {
            SkinModel = this.gameObject;
        }
        //获取皮肤模型中的MeshFilter组件
        MeshFilter[] SubMeshs = SkinModel.GetComponentsInChildren<MeshFilter>();
        //如果不存在要合并的子mesh则返回
        if (SubMeshs.Length < 1)
        {
            return;
        }
        //转移到合并方法
        CombineAspect(SubMeshs);

    }

    /// <summary>
    /// 合并Mesh
    /// </summary>
    /// <param name="CombineSkins"></param>
    private void CombineAspect(MeshFilter[] CombineSkins)
    {
        if (CombineSkins.Length < 1)
        {
            return;
        }

        List<CombineInstance> CombineInfos = new List<CombineInstance>();
        List<Material> CombineMats = new List<Material>();
        // This matrix times each filter's localToWorld maps every vertex into the space of the
        // object that will hold the combined mesh. For the first filter, the product is the
        // identity.
        Matrix4x4 toRoot = CombineSkins[0].transform.worldToLocalMatrix;

        for (int i = 0; i < CombineSkins.Length; ++i)
        {
            MeshFilter curMSH = CombineSkins[i];
            MeshRenderer curRenderer = curMSH.GetComponent<MeshRenderer>();
            for (int m = 0; m < curMSH.sharedMesh.subMeshCount; ++m)
            {
                CombineInstance subMeshInfo = new CombineInstance();
                subMeshInfo.mesh = curMSH.sharedMesh;
                subMeshInfo.subMeshIndex = m;
                subMeshInfo.transform = toRoot * curMSH.transform.localToWorldMatrix;
                CombineInfos.Add(subMeshInfo);
                // One material is added per CombineInstance, so index k here matches submesh k of
                // the result. A renderer with fewer materials leaves null in that slot.
                CombineMats.Add(curRenderer != null && m < curRenderer.sharedMaterials.Length ? curRenderer.sharedMaterials[m] : null);
            }

            //当不是第一个元素时
            if (i > 0)
            {
                // The first filter stays active because it receives the combined mesh.
                CombineSkins[i].gameObject.SetActive(false);
            }
        }

        // The list can only be empty when every filter's mesh has zero submeshes.
        if (CombineInfos.Count <= 0)
        {
            return;
        }

        //创建一个新的Mesh
        CombineSkins[0].sharedMesh = new Mesh();
        //完成mesh的组装
        CombineSkins[0].sharedMesh.CombineMeshes(CombineInfos.ToArray(), false, true);
        MeshRenderer firstRenderer = CombineSkins[0].GetComponent<MeshRenderer>();
        if (firstRenderer != null)
        {
            firstRenderer.sharedMaterials = CombineMats.ToArray();
        }
    }
}
