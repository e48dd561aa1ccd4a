/*
 * Collects camera type ids from Param1 to Param10 of a key frame and chooses a random camera from
 * them. Play parses each parameter into m_listCameraType. Outside the editor it then passes itself
 * to FrameBindManager, which can ask GetPlayCameraId for a camera. The list is only ever added to,
 * so ids from earlier Play calls on the same instance remain.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
public class CameraFrame : AnimKeyFrameBase
{
    public static string curCameraName;

    private List<int> m_listCameraType = new List<int>();

    private AnimationKeyFrame m_frame;

    public override void Play(AnimationKeyFrame frame)
    {
        if (frame == null)
        {
            return;
        }
        this.m_frame = frame;
        this.ParseCameraType(this.m_frame.Param1);
        this.ParseCameraType(this.m_frame.Param2);
        this.ParseCameraType(this.m_frame.Param3);
        this.ParseCameraType(this.m_frame.Param4);
        this.ParseCameraType(this.m_frame.Param5);
        this.ParseCameraType(this.m_frame.Param6);
        this.ParseCameraType(this.m_frame.Param7);
        this.ParseCameraType(this.m_frame.Param8);
        this.ParseCameraType(this.m_frame.Param9);
        this.ParseCameraType(this.m_frame.Param10);
        if (!AnimKeyFrameEventHandler.isInEditor)
        {
            FrameBindManager.getInstance().PlayCameraFrame(this);
        }
    }

    /// <summary>
    /// Skips empty text, text that is not an integer, zero and duplicates; "7" adds 7, but "3,4"
    /// fails to parse and adds nothing.
    /// </summary>
    private void ParseCameraType(string szInParam)
    {
        if (!string.IsNullOrEmpty(szInParam))
        {
            int item = 0;
            if (int.TryParse(szInParam, out item) && item != 0)
            {
                if (!this.m_listCameraType.Contains(item))
                {
                    this.m_listCameraType.Add(item);
                }
            }
        }
    }

    /// <summary>
    /// Tries the types in random order without repeating any, and stops at the first whose config
    /// has a non-empty CameraList. It then picks a random camera from that list. It logs and
    /// returns 0 when no type has cameras or the list is empty.
    /// </summary>
    public int GetPlayCameraId(int iExcludeId = 0)
    {
        if (this.m_listCameraType.Count < 1)
        {
            return 0;
        }
        int num = 0;
        AnnouncePhotoCameraListCfg announceCamera;
        do
        {
            announceCamera = null;
            // Works on a copy, so removing tried types leaves m_listCameraType intact.
            List<int> list = new List<int>(this.m_listCameraType);
            while (list.Count > 0)
            {
                int index = UnityEngine.Random.Range(0, list.Count);
                int announceCameraID = list[index];
                list.RemoveAt(index);
                announceCamera = DataLoader.GetInstance().GetAnnounceCamera(announceCameraID);
                if (announceCamera != null)
                {
                    if (announceCamera.CameraList != null)
                    {
                        if (announceCamera.CameraList.Count > 0)
                        {
                            break;
                        }
                    }
                }
            }
            if (announceCamera == null || announceCamera.CameraList == null)
            {
                ClientLog.Instance.LogErrorEx("==> Camera Frame, Camera type data is empty");
                return 0;
            }
            if (announceCamera.CameraList.Count < 1)
            {
                ClientLog.Instance.LogErrorEx("==> Camera Frame, Camera type data is empty");
                return 0;
            }
            int index2 = UnityEngine.Random.Range(0, announceCamera.CameraList.Count);
            num = announceCamera.CameraList[index2];
        }
        while (iExcludeId != 0 && num == iExcludeId && this.m_listCameraType.Count > 1 && this.HasOtherCamera(iExcludeId));
        return num;
    }

    /// <summary>
    /// True when any configured type lists a camera other than iExcludeId, which gives the retry in
    /// GetPlayCameraId something else to find.
    /// </summary>
    private bool HasOtherCamera(int iExcludeId)
    {
        for (int i = 0; i < this.m_listCameraType.Count; i++)
        {
            AnnouncePhotoCameraListCfg cfg = DataLoader.GetInstance().GetAnnounceCamera(this.m_listCameraType[i]);
            if (cfg == null || cfg.CameraList == null)
            {
                continue;
            }
            for (int j = 0; j < cfg.CameraList.Count; j++)
            {
                if (cfg.CameraList[j] != iExcludeId)
                {
                    return true;
                }
            }
        }
        return false;
    }
}
