/*
 * Manages an interactive spot in a stage whose mount points hold spawned player objects,
 * recognized as children whose names contain "CreatePlayer_". Occupancy checks count those
 * children. GetEmptyMountPoint scans every mount point, while the count, capacity and full checks
 * look only at the first non-null one. Capacity is one player, or two when Double_2_SittingId is
 * nonzero. The four dance-show interaction types are capped at one, and GetEmptyMountPoint does
 * not check their occupancy at all. The interaction type, two integer parameters and an
 * effect-root ID list are set from outside and read back, with 1 as the effect-root fallback. In
 * the editor, Start renumbers UniqueId across the enclosing StagePKG subtree.
 */
using System.Collections.Generic;
using UnityEngine;
[ExecuteInEditMode]
public class SceneObjectInteractive : MonoBehaviour
{

    public List<GameObject> MountPoints;

    /// <summary>
    /// Effect-root IDs read by the two lookup methods at the end. SetEffectRootIdList replaces the
    /// whole list.
    /// </summary>
    private List<int> m_effectRootIdList = new List<int>();

    public static int SitMaxCount = 2;

    public int SitDownId;

    public int SittingId;

    public int StandUpId;

    public int Double_1_SittingId;

    public int Double_2_SitDownId;

    public int Double_2_SittingId;

    public int Double_2_StandUpId;

    public int[] RelaxId;

    public int[] Double_1_RelaxId;

    public int[] Double_2_RelaxId;

    /// <summary>
    /// Set by Start in the editor to a 1-based position among the interactives under the StagePKG
    /// ancestor. It is serialized but hidden in the inspector.
    /// </summary>
    [HideInInspector]
    [SerializeField]
    public int UniqueId;

    public EInteractiveType InteractiveType;

    public int posIndex;

    private int IntParam1;

    private int IntParam2;

    /// <summary>
    /// Keeps the caller's list reference rather than a copy, so later edits to that list show up
    /// here. Passing null makes both effect-root lookups return 1.
    /// </summary>
    public void SetEffectRootIdList(List<int> rootIdList)
    {
        m_effectRootIdList = rootIdList;
    }

    public void SetInteractiveType(EInteractiveType eType)
    {
        InteractiveType = eType;
    }

    public void SetIntParam1(int _iParam)
    {
        IntParam1 = _iParam;
    }

    public void SetIntParam2(int _iParam)
    {
        IntParam2 = _iParam;
    }

    public EInteractiveType GetInteractiveType()
    {
        return InteractiveType;
    }

    public int GetIntParam1()
    {
        return IntParam1;
    }

    public int GetIntParam2()
    {
        return IntParam2;
    }

    private void Start()
    {
        // Numbering runs only in the editor outside play mode. Every instance's Start repeats it
        // over the whole StagePKG subtree, so IDs follow GetComponentsInChildren order; for
        // example, three interactives get 1, 2 and 3.
        if (!Application.isPlaying && Application.isEditor)
        {
            Transform stageRoot = GlobalFunction.FindParentContainsName(base.transform, "StagePKG");
            if ((bool)stageRoot && !(stageRoot == null))
            {
                SceneObjectInteractive[] interactives = stageRoot.GetComponentsInChildren<SceneObjectInteractive>();
                if (interactives != null && interactives.Length > 0)
                {
                    int i = 0;
                    for (int count = interactives.Length; i < count; i++)
                    {
                        interactives[i].UniqueId = i + 1;
                    }
                }
            }
        }
    }

    public Transform GetEmptyMountPoint()
    {
        if (MountPoints != null)
        {
            int count = MountPoints.Count;
            for (int i = 0; i < count; i++)
            {
                GameObject mountPoint = MountPoints[i];
                if (!(null != mountPoint))
                {
                    continue;
                }
                EInteractiveType interactiveType = GetInteractiveType();
                // Dance-show types return the first non-null mount point without checking how many
                // players it already holds.
                if (interactiveType == EInteractiveType.OnRichDanceShow || interactiveType == EInteractiveType.OnPopularityDanceShow || interactiveType == EInteractiveType.OnCupDanceShow || interactiveType == EInteractiveType.OnLevelDanceShow)
                {
                    return mountPoint.transform;
                }
                int playerCount = 0;
                for (int j = 0; j < mountPoint.transform.childCount; j++)
                {
                    Transform child = mountPoint.transform.GetChild(j);
                    if (child != null && child.name.Contains("CreatePlayer_"))
                    {
                        playerCount++;
                    }
                }
                // Capacity is 1 when Double_2_SittingId is 0 and 2 otherwise. For example, with ID
                // 0, a mount point with one CreatePlayer_ child is skipped and the next one is
                // tried.
                if ((Double_2_SittingId == 0 && playerCount < 1) || (Double_2_SittingId != 0 && playerCount < 2))
                {
                    return mountPoint.transform;
                }
            }
            return null;
        }
        return null;
    }

    public int GetPosPlayerMax()
    {
        if (MountPoints == null || MountPoints.Count < 1)
        {
            return 0;
        }
        int result = 0;
        // Cup, level, rich and popularity dance shows all cap at 1. Other types use the same
        // Double_2_SittingId rule as GetEmptyMountPoint.
        if (GetInteractiveType() != EInteractiveType.OnCupDanceShow && GetInteractiveType() != EInteractiveType.OnLevelDanceShow)
        {
            if (GetInteractiveType() == EInteractiveType.OnRichDanceShow || GetInteractiveType() == EInteractiveType.OnPopularityDanceShow)
            {
                result = 1;
            }
            else if (Double_2_SittingId == 0)
            {
                result = 1;
            }
            else
            {
                result = 2;
            }
        }
        else
        {
            result = 1;
        }
        return result;
    }

    public int GetPosCurPlayerNum()
    {
        if (MountPoints == null || MountPoints.Count < 1)
        {
            return 0;
        }
        int result = 0;
        int count = MountPoints.Count;
        for (int i = 0; i < count; i++)
        {
            GameObject mountPoint = MountPoints[i];
            if (null == mountPoint)
            {
                continue;
            }
            result = 0;
            for (int j = 0; j < mountPoint.transform.childCount; j++)
            {
                Transform child = mountPoint.transform.GetChild(j);
                if (child != null && child.name.Contains("CreatePlayer_"))
                {
                    result++;
                }
            }
            // Only the first non-null mount point is counted. The break ends the loop there, so
            // players on later mount points are ignored.
            break;
        }
        return result;
    }

    public bool CheckPosFull()
    {
        // With no mount points both sides are 0, so the position reports full.
        return GetPosCurPlayerNum() >= GetPosPlayerMax();
    }

    public Transform GetPosChildObj(int index)
    {
        if (MountPoints == null || MountPoints.Count <= 0)
        {
            return null;
        }
        GameObject firstMountPoint = MountPoints[0];
        // Unlike the occupancy methods, this does not skip a null first entry; a null entry yields
        // null.
        if (null != firstMountPoint && index >= 0 && index < firstMountPoint.transform.childCount)
        {
            return firstMountPoint.transform.GetChild(index);
        }
        return null;
    }

    public int GetRandomEffectRootId()
    {
        if (m_effectRootIdList != null && m_effectRootIdList.Count > 0)
        {
            // Random.Range with int arguments excludes the upper bound, so each list entry is
            // equally likely.
            return m_effectRootIdList[Random.Range(0, m_effectRootIdList.Count)];
        }
        return 1;
    }

    public int GetRandomEffectRootByPosition(int index)
    {
        // Reads by position instead of randomly. An index at or past the end falls back to 1.
        if (m_effectRootIdList != null && index < m_effectRootIdList.Count)
        {
            return m_effectRootIdList[index];
        }
        return 1;
    }
}
