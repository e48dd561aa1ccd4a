/*
 * Runs a Unity preview of dance data for two characters. At startup it resolves data paths for the
 * run mode, loads the action, music and camera tables, and starts coroutines that load animation
 * clips and camera objects from asset bundles. Each frame, Update polls an ini file that selects
 * the music, seeks to a time, and pauses or resumes playback. PlayAni walks the current music's
 * dance list by start offset and cross-fades the matching male and female clips, with each clip's
 * speed scaled so it fills its dance's duration. For singing music it also shows a microphone prop
 * and renames hand bones. Update does nothing while any bundle load is still pending.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System;
using System.IO;
using System.Xml.XPath;
using System.Xml.Serialization;
using DataTable;

/// <summary>
/// 编辑器脚本。
/// 需要放置2个目录
/// ../DynamicMusicData_TxtPKG.txt
/// ../EditerData\AnimationBundle\...bytes （需要放对应的舞蹈动作bytes文件）
/// </summary>
public class DanceEditorScript : MonoBehaviour
{
    // 基本设置
    public RunMode m_runMode;
    /// <summary>
    /// Absolute paths filled in by SetFilePath. The table loaders in Start and reloadMusic read
    /// them, so SetFilePath has to run before any of those loaders.
    /// </summary>
    string m_pathDanceIni;
    string m_pathMusic;
    string m_pathActionList;
    string m_pathMusicList;
	string m_pathAniBundle;     //播放动作的bundle路径
    string m_pathCameraBundle;
	
    string m_pathAnnouncePhotoCameraListCfg;
    string m_pathCameraList;

    /// <summary>
    /// Editor mode looks for data under Application.dataPath. Exe mode looks for it under the
    /// folder that contains dataPath.
    /// </summary>
    public enum RunMode { Editor, exe };

    /// <summary>
    /// Sets every path field from m_runMode. A value outside the two cases leaves all paths null.
    /// </summary>
    void SetFilePath()
    {
        switch (m_runMode)
        {
            case RunMode.Editor:
            {
                m_pathActionList = Application.dataPath + "/EditerData/DanceData/ActionList_TxtPKG.bytes";
                m_pathMusicList = Application.dataPath + "/EditerData/DanceData/MusicList_TxtPKG.bytes";
                m_pathDanceIni = Application.dataPath + "/EditerData/DanceData/DanceEditor.ini";
                m_pathMusic = Application.dataPath + "/EditerData/DanceData/DynamicMusicData_TxtPKG.txt";
                m_pathAniBundle = Application.dataPath + "/EditerData/AnimationBundle/";
                m_pathCameraBundle = Application.dataPath + "/EditerData/CameraBundle/";
                m_pathCameraList = Application.dataPath + "/EditerData/DanceData/CameraList_TxtPKG.bytes";
            }
            break;

            case RunMode.exe:
            {
                // 发布路径是 舞蹈编辑器.exe  所以..一共两层
                string[] targetArray = Application.dataPath.Split('/');
                string targetPath = string.Empty;
                // Rebuilds dataPath without its last segment and keeps a trailing slash. For
                // example, "D:/A/B_Data" splits into D:, A and B_Data, and the loop produces
                // "D:/A/".
                for (int i = 0; i < targetArray.Length - 1; ++i)
				{
					targetPath = targetPath + targetArray[i] + "/";
				}
                m_pathActionList = targetPath + "EditerData/DanceData/ActionList_TxtPKG.bytes";
                m_pathMusicList = targetPath + "EditerData/DanceData/MusicList_TxtPKG.bytes";
                m_pathDanceIni = targetPath + "EditerData/DanceData/DanceEditor.ini";
                m_pathMusic = targetPath + "EditerData/DanceData/DynamicMusicData_TxtPKG.txt";
                m_pathAniBundle = targetPath + "EditerData/AnimationBundle/";
                m_pathCameraBundle = targetPath + "EditerData/CameraBundle/";
                m_pathCameraList = targetPath + "EditerData/DanceData/CameraList_TxtPKG.bytes";
            }
            break;
        }
    }

    void Start()
    {
        // The paths must exist before the three table loads and reloadMusic below.
        SetFilePath();
        CameraTrailLogicMain.Instance.Start();
        //冲头重新加载
        m_bLoading = true;
        m_bPause = false;
        m_danceIdArr = new List<string>();
        m_vEndingDance = new List<int>();
        m_curDance = -1;
        m_curDanceForUI = -1;
        m_errString = new List<string>();
        m_nMusicIndex = 0;
        m_nCurMusicNumber = -1;
        // The characters are found by fixed object names. If an object is missing, its Animation
        // stays null, and every later use checks for that.
        m_DancePlayerMale = GameObject.Find("Boy_Initial_01");
        m_DancePlayerFemale = GameObject.Find("Girl_Initial_01");

        if (null != m_DancePlayerMale)
        {
            m_MaleAnimation = m_DancePlayerMale.GetComponent<Animation>();
        }

        if (null != m_DancePlayerFemale)
		{
			m_FemaleAnimation = m_DancePlayerFemale.GetComponent<Animation>();
		}

        // The action table has to be loaded before LoadMICAnimation and reloadMusic, because both
        // resolve clip names through GetAnimData. reloadMusic also reads m_MusicList.
        m_animitionArray = DanceEditorLoader.LoadAnimationList(m_pathActionList);

        //音乐数据表
        m_MusicList = DanceEditorLoader.LoadMusicList(m_pathMusicList);

        m_CameraList = DanceEditorLoader.LoadCameraList(m_pathCameraList);

		//加载麦克风道具
        InitMICModel();

        LoadMICAnimation();
        // reloadMusic starts one coroutine per clip and raises m_bundleCount for each, so Update
        // returns early until they have all finished.
        reloadMusic();
        // Zero means "not started". The first unblocked Update replaces it with the current real
        // time.
        m_timeStart = 0;                //当前时间，从0开始
        m_bLoading = false;
        CameraTrailLogicMain.Instance.InitCameraListTable_Editor(m_CameraList);
        // The camera bundle load also counts in m_bundleCount and blocks Update like the animation
        // bundles.
        LoadCameraAssetByName(GameObject.Find("CommonScript/CameraGroup"));
    }
    
    //游戏逻辑的时间
	int m_defultAniClipIndex;//默认使用的动作下标
	
    /// <summary>
    /// Number of bundle coroutines still running. LoadAnimationAsset and LoadCameraAssetByName
    /// raise it, and each coroutine lowers it when it ends, whether or not the load succeeded.
    /// </summary>
    int m_bundleCount;
	/// <summary>
	/// Set by the DisableCamera button and cleared by PlayCamera. While it is true,
	/// StartPlayCameraData does nothing.
	/// </summary>
	bool    m_bDisableCamera;
	/// <summary>
	/// Last value returned by readDanceIni. A change in that value, including a change back to -1,
	/// triggers StartPlayCameraData.
	/// </summary>
	int		m_CameraStartTime;
	int     m_curCameraIndex = -1;
    bool    m_CameraPause;

    void Update()
    {
        // Playback must not advance while clips are still being added, otherwise PlayAni would
        // look up clips that do not exist yet.
        if (m_bundleCount > 0)
        {
            return;
        }
        //播放舞蹈和去除等待
        if (m_bLoading == false)
        {
            if (m_timeStart == 0)
                m_timeStart = Time.realtimeSinceStartup;
            // A positive return is a seek time in milliseconds, taken from the ini file when its
            // version field changes. Otherwise the value is -1.
            int time = readDanceIni();
            if (m_CameraStartTime != time)
            {
                m_CameraStartTime = time;
                StartPlayCameraData(m_CameraStartTime);
            }
            // Seeking rewrites m_timeStart so elapsed time continues from the seek point. For
            // example, a value of 15000 makes later frames count from 15.0 seconds.
            if (time > 0)
            {
                float timeDel = time / 1000.0f;
                m_timeStart = Time.realtimeSinceStartup - timeDel;
                PlayAni(timeDel, true);
            }
            else
            {
                // Normal playback uses the elapsed real time since m_timeStart, in seconds.
                float timeDel = Time.realtimeSinceStartup - m_timeStart;
                PlayAni(timeDel, false);
            }

            // Continues a dance that is split into numbered segments. Once a character's animation
            // stops and segments remain, the next one, named dance name plus segment number, plays
            // at the same speed. This only applies when m_nAnimClipCount is above 1.
            if (null != m_MaleAnimation && !m_MaleAnimation.isPlaying && m_nAnimClipCount > 1 && m_nCurrentPlayingAnimClip < m_nAnimClipCount)
            {
                string strClipName = getDanceNameByIndex(m_nCurrentPlayingAnimIndex, true) + m_nCurrentPlayingAnimClip.ToString();
                if(m_MaleAnimation[strClipName] != null)
                {
                    m_MaleAnimation[strClipName].speed = m_nAnimClipSpeed;
                    m_MaleAnimation.Play(strClipName.ToString());
                    Debug.LogError("!!! PlayAni: " +  strClipName + "   length:" + m_MaleAnimation[strClipName].length);
                }
            }
            if (null != m_FemaleAnimation && !m_FemaleAnimation.isPlaying && m_nAnimClipCount > 1 && m_nCurrentPlayingAnimClip < m_nAnimClipCount)
            {
                string strClipName = getDanceNameByIndex(m_nCurrentPlayingAnimIndex, false) + m_nCurrentPlayingAnimClip.ToString();
                if(m_FemaleAnimation[strClipName] != null)
                {
                    m_FemaleAnimation[strClipName].speed = m_nAnimClipSpeed;
                    m_FemaleAnimation.Play(strClipName.ToString());
                }
            }
            ++m_nCurrentPlayingAnimClip;

            // The camera trail logic is only advanced on frames where playback is not blocked by
            // loading.
            CameraTrailLogicMain.Instance.Update();
            CameraPathTrailMgr.GetInstance().LateUpdate();
        }
    }

	int m_nCurrentPlayingAnimClip;       //当前正在播放的动作片段
	int m_nAnimClipCount;                //一个动作需要播放的片段数量
	float m_nAnimClipSpeed;              //分片段之后动作播放的速度
    /// <summary>
    /// Starts the next dance once playback time reaches its offset. With bReset it first searches
    /// the index to resume from. timeDel is in seconds, while offsets are in milliseconds.
    /// </summary>
    public void PlayAni(float timeDel, bool bReset)
    {
        // While paused only the label is refreshed. The clips were already stopped by pauseMusic.
        if (m_bPause)
        {
            refreshUI((int)timeDel);
            return;
        }
        if (bReset)
        {
            m_curDance = 0;
            // Finds the first index whose offset is not between 0 and the seek time, then steps
            // back one. For example, with offsets 2000, 5000 and 9000 and a seek to 6000, the loop
            // stops at index 2 and the dance at 5000 restarts. An index past the list returns
            // int.MaxValue, which ends the loop.
            while (getDanceOffsetByIndex(m_curDance) > 0 && getDanceOffsetByIndex(m_curDance) < timeDel * 1000)
            {
                ++m_curDance;
            }
            --m_curDance;
        }

        // m_danceIdArr only fills as clips finish loading, so an empty list means no clip is
        // available to play.
        if (m_danceIdArr == null || m_danceIdArr.Count == 0)
        {
            refreshUI((int)timeDel);
            return;
        }

        // Marks the ini version as handled, so readDanceIni returns -1 until the file's version
        // changes again.
        m_DancePlayVersion = m_DanceIniVersion;
        if (m_curDance >= 0)
        {
            int nTime = getDanceOffsetByIndex(m_curDance);
            // A dance starts once its offset has been reached. For example, offset 12000 fires
            // for any timeDel from 12.0 on, so a dance reached during a long frame still starts.
            if (nTime <= timeDel * 1000)
            {
                string name = getDanceNameByIndex(m_curDance, true);
                // Dance durations are stored in milliseconds; this converts the duration to
                // seconds.
                float nMainTime = getDanceTimeByIndex(m_curDance) * 0.001f;
                m_curDanceForUI = m_curDance;
                DanceEditorDance danceData = getDanceByIndex(m_curDance); 
                // Every dance starts from segment 0. The clip names built below therefore end in
                // "0", matching names that InitPlayerAnim gave with m_defultAniClipIndex.
                m_nCurrentPlayingAnimClip = 0;
				m_nCurrentPlayingAnimIndex = m_curDance;
				
                
                
                // CheckSingAnimation reads m_CurMICHand, so it has to be set before either
                // character's clip starts.
                m_CurMICHand = GetDanceMICHandByIndex(m_curDance);
                

                //播放男动作
                string strClipName = name + m_nCurrentPlayingAnimClip.ToString();
                if (null != m_MaleAnimation && m_MaleAnimation[strClipName] != null)
                {
					// With no segment count set, the dance is treated as one segment, which keeps
					// the speed below from becoming zero.
					if (m_nAnimClipCount == 0)
						m_nAnimClipCount = 1;
					
                    // The speed stretches all segments over the dance duration. For example, a
                    // 4-second clip with 1 segment and an nTime of 8000 gives 4 × 1 / 8, a speed
                    // of 0.5. If the ending time lookup fails, nMainTime is huge and the speed is
                    // near zero.
                    m_nAnimClipSpeed = m_MaleAnimation[strClipName].length * m_nAnimClipCount / nMainTime;
                    CheckSingAnimation(true);
                    m_MaleAnimation[strClipName].speed = m_nAnimClipSpeed;
                    // Blends into the new clip over 0.5 seconds instead of cutting to it.
                    m_MaleAnimation.CrossFade(strClipName, 0.5f);
                    if (danceData != null)
					{
						SetFacePos(m_DancePlayerMale, danceData.bFaceToFace, true);
					}
                }
                else
                {
                    // A missing character or clip is recorded in m_errString, and the female clip
                    // is still tried.
                    string strErr = "Obj Or Animition not found:  " + getDanceNameByIndex(m_curDance, true);
                    m_curDanceForUI = m_curDance;
                    m_errString.Add(strErr);
                }
                // The female name comes from the same table row but a different column.
                name = getDanceNameByIndex(m_curDance, false);
                strClipName = name + m_nCurrentPlayingAnimClip.ToString();
                //播放女动作
                if (null != m_FemaleAnimation && m_FemaleAnimation[strClipName] != null)
                {
                    if (m_nAnimClipCount == 0)
                        m_nAnimClipCount = 1;
                    m_nAnimClipSpeed = m_FemaleAnimation[strClipName].length * m_nAnimClipCount / nMainTime;
                    CheckSingAnimation(false);
                    m_FemaleAnimation[strClipName].speed = m_nAnimClipSpeed;
                    m_FemaleAnimation.CrossFade(strClipName, 0.5f);
					if (danceData != null)
					{
						SetFacePos(m_DancePlayerFemale, danceData.bFaceToFace, false);
					}
                }
                // Segment 0 is now playing, so Update would continue with segment 1. m_curDance
                // moves on to the next dance to wait for.
                m_nCurrentPlayingAnimClip++;
                m_curDance++;
            }
            // The label shows whole seconds, because timeDel is truncated.
            refreshUI((int)timeDel);
        }
    }

    /// <summary>
    /// Registers a loaded clip on one character under szName and puts it on a layer. The name goes
    /// into m_danceIdArr even when the character already has a clip with that name, so the list
    /// counts loads rather than unique clips.
    /// </summary>
    public void InitPlayerAnim(AnimationClip AnimClip, string szName, bool bMale)
    {
        if (null == AnimClip)
            return;

        m_danceIdArr.Add(szName);
        if (bMale && null != m_MaleAnimation && null == m_MaleAnimation[szName])
		{
			m_MaleAnimation.AddClip(AnimClip, szName);
			SetAnimatinLayer(m_MaleAnimation, szName);
		}
        else if (!bMale && null != m_FemaleAnimation && null == m_FemaleAnimation[szName])
		{
			m_FemaleAnimation.AddClip(AnimClip, szName);
			SetAnimatinLayer(m_FemaleAnimation, szName);
		}
    }

    #region 动态编辑器特殊接口方法

    // 编辑器数据
    string m_DanceIniFile;
    List<string> m_danceIdArr;
    float m_timeStart;
    
    int m_DanceIniVersion;
    int m_DancePlayVersion;
    List<string> m_errString;

    /// <summary>
    /// Entries loaded from the music XML by reloadMusic. Every lookup below uses the entry at
    /// m_nMusicIndex, which the shown code only sets to 0.
    /// </summary>
    DanceEditorInputData[] m_dynInputArr = null;
    int[] m_danceArr = null;
    int m_nCurMusicNumber;
    int m_nMusicIndex;
    int m_curDance;
    int m_curDanceForUI;
    UILabel m_MusicLabel = null;

    CameraListArray m_CameraList;
    GameObject m_DancePlayerMale;
    GameObject m_DancePlayerFemale;
    Animation m_MaleAnimation;
    Animation m_FemaleAnimation;
    CommonAnimListArray m_animitionArray;
    bool m_bLoading;
    bool m_bPause;
    /// <summary>
    /// The two ending dance ids drawn at random in reloadMusic. Index positions equal to the main
    /// list length and to the length plus one refer to these two.
    /// </summary>
    List<int> m_vEndingDance;
    int m_nCurrentPlayingAnimIndex;
    string stringToEdit_1;

    /// <summary>
    /// Returns the music entry at m_nMusicIndex, or null if nothing is loaded.
    /// </summary>
    DanceEditorInputData getDanceInfoByIndex(int index)
    {
        if (m_dynInputArr == null || m_dynInputArr[m_nMusicIndex] == null)
        {
            return null;
        }
        return m_dynInputArr[m_nMusicIndex];
    }

    /// <summary>
    /// Maps a dance position to its start time in milliseconds. A negative position, missing data
    /// or a position beyond the two endings returns int.MaxValue, so that dance never starts.
    /// </summary>
    int getDanceOffsetByIndex(int index, int iDanceDataIndex = 0)
    {
        if (index < 0 || m_dynInputArr == null)
        {
            return int.MaxValue;
        }

        DanceEditorDance[] danceArr = iDanceDataIndex == 0 ? m_dynInputArr[m_nMusicIndex].vDanceData : m_dynInputArr[m_nMusicIndex].vDanceData2;
        if (danceArr == null)
        {
            return int.MaxValue;
        }

        int nCount = danceArr.Length;
        if (index == nCount)
        {
            // The first ending starts where the last main dance ends. For example, if the last
            // dance has offset 30000 and nTime 4000, the ending starts at 34000.
            return (danceArr[nCount - 1].nOffset + danceArr[nCount - 1].nTime);
        }
        else if (index == nCount + 1)
        {
            // The second ending starts one more last-dance duration later, at 38000 in the same
            // example. This spacing comes from the last main dance's time, not from the ending's
            // own time.
            return (danceArr[nCount - 1].nOffset + (2 * danceArr[nCount - 1].nTime));
        }
        else if (index > nCount)
        {
            return int.MaxValue;
        }
        else
        {
            return danceArr[index].nOffset;
        }
    }

    /// <summary>
    /// Maps a dance position to a table id. Positions equal to the list length and to the length
    /// plus one give the two chosen endings, and any other out-of-range position gives -1.
    /// </summary>
    int getDanceIdByIndex(int index, int iDanceDataIndex = 0)
    {
        if (m_dynInputArr == null)
        {
            return -1;
        }
        DanceEditorDance[] danceArr = iDanceDataIndex == 0 ? m_dynInputArr[m_nMusicIndex].vDanceData : m_dynInputArr[m_nMusicIndex].vDanceData2;
        int nCount = (danceArr == null) ? 0 : danceArr.Length;
        if (m_dynInputArr == null)
        {
            return -1;
        }
        if (index < 0)
        {
            return -1;
        }
        // This relies on reloadMusic having filled m_vEndingDance with two ids.
        if (index == nCount)
        {
            return m_vEndingDance[0];
        }
        else if (index == nCount + 1)
        {
            return m_vEndingDance[1];
        }
        else if (danceArr != null)
        {
            if(index > nCount + 1)
                return -1;

            return danceArr[index].nId;
        }
        return -1;
    }

    /// <summary>
    /// Returns the editor record for a main-list dance only. Both ending positions return null, so
    /// for endings PlayAni skips SetFacePos and CheckSingAnimation treats the microphone as not
    /// held.
    /// </summary>
    DanceEditorDance getDanceByIndex(int index, int iDanceDataIndex = 0)
    {
        if (m_dynInputArr == null)
        {
            return null;
        }
        DanceEditorDance[] danceArr = iDanceDataIndex == 0 ? m_dynInputArr[m_nMusicIndex].vDanceData : m_dynInputArr[m_nMusicIndex].vDanceData2;
        int nCount = danceArr == null ? 0 : danceArr.Length;
        if (m_dynInputArr == null)
        {
            return null;
        }
        if (index < 0)
        {
            return null;
        }
        if (index == nCount)
        {
            return null;
        }
        if (index == nCount + 1)
            return null;

        if (danceArr != null)
        {
            if (index > nCount + 1)
                return null;

            return danceArr[index];
        }
        return null;
    }

    /// <summary>
    /// Returns a dance duration in milliseconds. For the two ending positions it searches the
    /// music's ending list for the chosen id and uses that entry's own nTime.
    /// </summary>
    int getDanceTimeByIndex(int index, int iDanceDataIndex = 0)
    {
        DanceEditorDance[] danceArr = iDanceDataIndex == 0 ? m_dynInputArr[m_nMusicIndex].vDanceData : m_dynInputArr[m_nMusicIndex].vDanceData2;
        if (danceArr == null)
            return 0;

        if (index < danceArr.Length)
        {
            return danceArr[index].nTime;
        }
        else if (index == danceArr.Length)
        {
            // The first entry with a matching id wins. If none matches, the result is
            // int.MaxValue.
            DanceEditorDance[] arrAction = m_dynInputArr[m_nMusicIndex].vEndingDance;
            for (int i = 0; i < arrAction.Length; ++i)
            {
                DanceEditorDance action = arrAction[i];
                if (action.nId == m_vEndingDance[0])
                {
                    return action.nTime;
                }
            }
            return int.MaxValue;
        }
        else if (index == danceArr.Length + 1)
        {
            DanceEditorDance[] arrAction = m_dynInputArr[m_nMusicIndex].vEndingDance;
            for (int i = 0; i < arrAction.Length; ++i)
            {
                DanceEditorDance action = arrAction[i];
                if (action.nId == m_vEndingDance[1])
                {
                    return action.nTime;
                }
            }
            return int.MaxValue;
        }

        return int.MaxValue;
    }

    /// <summary>
    /// Resolves a position to a clip base name through the action table, male or female column. It
    /// returns null when the table has no such row.
    /// </summary>
    string getDanceNameByIndex(int index, bool bMale)
    {
        AnimListTabLine action = GetAnimData(getDanceIdByIndex(index, 0));
        if (null == action)
            return null;

        if (bMale)
            return action.M_szMale;

        return  action.M_szFemale;
    }

    /// <summary>
    /// Reads the control ini: tab-separated version, seek time, music id and a pause flag. For
    /// example, "3\t15000\t7\t0" selects music 7, resumes, and returns 15000 once for version 3. A
    /// missing, empty or short file leaves the fields at 0.
    /// </summary>
    int readDanceIni()
    {
        int nVersion = 0, nPlayStatus = 0, nCurrentId = 0, nTime = 0;

        if( !File.Exists(m_pathDanceIni) )
            return -1;

        // ReadWrite sharing lets the file be read while another process has it open for writing.
        Stream iniFileStream = new FileStream(m_pathDanceIni, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
        StreamReader iniFileSR = new StreamReader(iniFileStream);
        // Line breaks are turned into spaces, so a tab-separated layout spread over lines still
        // splits. A field that is left holding a space fails TryParse and stays 0.
        String iniFileData = iniFileSR.ReadToEnd().Replace("\r\n", " ");
        iniFileSR.Close();

        if (string.IsNullOrEmpty(iniFileData))
            return -1;

        string[] param = iniFileData.Split("\t".ToCharArray());
        if (param.Length > 3)
        {
            int.TryParse(param[0], out nVersion);
            int.TryParse(param[1], out nPlayStatus);
            int.TryParse(param[2], out nCurrentId);
            int.TryParse(param[3], out nTime);
        }

        // A new music id reloads the XML and starts new clip loads, which blocks Update until they
        // finish.
        if (nCurrentId != m_nCurMusicNumber)
        {
            m_nCurMusicNumber = nCurrentId;
            reloadMusic();
        }
        // A fourth field of 0 resumes playback; any other value pauses it. Both calls do nothing
        // if already in that state.
        if (nTime == 0)
            continueMusic();
        else
            pauseMusic();

        // The seek value is only returned while this version has not been played. PlayAni records
        // the version, after which this returns -1.
        if (m_DancePlayVersion != nVersion)
        { 
            m_DanceIniVersion = nVersion;
            return nPlayStatus;
        }
        return -1;

    }

    /// <summary>
    /// Reloads the music XML and queues bundle loads for every clip the current music needs: each
    /// main dance for both characters, then the two randomly chosen endings.
    /// </summary>
    void reloadMusic()
    {
        m_danceIdArr.Clear();
        // The whole XML is read again on each call. An empty or missing result leaves
        // m_dynInputArr as loaded and loads no clips.
        m_dynInputArr = DanceEditorLoader.LoadMusicXml(m_pathMusic);
        if (m_dynInputArr == null || m_dynInputArr.Length == 0)
        {
            return;
        }
		
        // Only entry m_nMusicIndex is used.
        DanceEditorInputData danceInput = m_dynInputArr[m_nMusicIndex];
        int nCurrentPlayerSingerAndDancerCount = 0;
        if (danceInput.vDanceData == null)
            return;

		//从MusicList里面找到当前音乐对应的人物信息
		for (int i = 0; i < m_MusicList.Count; ++i)
		{
			// If several rows match, the last one wins. If none matches, m_CurMisicInfo keeps its
			// previous value.
			if (m_MusicList[i].M_wId == danceInput.sMusicInfo.nID)
			{
				m_CurMisicInfo = m_MusicList[i];
			}
		}
        int nRandom = 0;
        m_vEndingDance.Clear();
        // Random.Range with ints excludes its upper bound. The pick is therefore from 0 to
        // Length-1, or 0 when there is a single ending. The two picks may be the same dance.
        nRandom = UnityEngine.Random.Range(0, danceInput.vEndingDance.Length);
        m_vEndingDance.Add(danceInput.vEndingDance[nRandom].nId);
        nRandom = UnityEngine.Random.Range(0, danceInput.vEndingDance.Length);
        m_vEndingDance.Add(danceInput.vEndingDance[nRandom].nId);

        // LoadAnimationAsset raises the counter for every bundle before its coroutine starts, so
        // Update cannot run ahead of them.

        {   //---   加载 人物动作
            // The counter passed on is not used for naming. Clips are named by bundle name plus
            // m_defultAniClipIndex.
            DanceEditorDance[] arrDance = danceInput.vDanceData;
            for (int i = 0; i < arrDance.Length; ++i)
            {
                DanceEditorDance danceData = arrDance[i];
                string szName = string.Empty;
				AnimListTabLine animationData = GetAnimData((UInt16)danceData.nId);
				if (null != animationData)
				{
					szName = animationData.M_szMale;
				}
				// An id missing from the action table passes an empty name, which
				// LoadAnimationAsset rejects without loading anything.
				LoadAnimationAsset(szName, nCurrentPlayerSingerAndDancerCount, true);
                if (null != animationData)
				{
					szName = animationData.M_szFemale;
				}
				LoadAnimationAsset(szName, nCurrentPlayerSingerAndDancerCount, false);
				nCurrentPlayerSingerAndDancerCount++;
            }
        }

        {   //---   加载 结束动作
            // If both picks are the same ending, its bundles load twice, and the second
            // InitPlayerAnim only adds to m_danceIdArr.
            foreach (int danceData in m_vEndingDance)
            {
                string szName = string.Empty;
                AnimListTabLine animationData = GetAnimData((UInt16)danceData);
                if (null != animationData)
				{
					szName = animationData.M_szMale;
				}
                LoadAnimationAsset(szName, nCurrentPlayerSingerAndDancerCount, true);
                if (null != animationData)
				{
					szName = animationData.M_szFemale;
				}
                LoadAnimationAsset(szName, nCurrentPlayerSingerAndDancerCount, false);
                nCurrentPlayerSingerAndDancerCount++;
            }
        }
    }
    
    /// <summary>
    /// Writes music id, level, elapsed time and the current dance id into the NGUI time label. The
    /// label is found by its full hierarchy path on every call, and it is left unchanged while
    /// paused.
    /// </summary>
    void refreshUI(int nOffset)
    {
        GameObject objTime = GameObject.Find("UI Root (2D)/UICamera/Anchor/UIRootPanel/TimeLabel");
        if (null != objTime)
        {
            if (!m_bPause)
            {
                m_MusicLabel = objTime.GetComponent<UILabel>();
                DanceEditorInputData info = getDanceInfoByIndex(m_nMusicIndex);
                string szTemp = string.Empty;
                if (info != null)
                {
                    // Formats seconds as minutes and seconds without padding. For example, 125
                    // becomes "2:5".
                    string szTime = string.Empty + (nOffset / 60) + ":" + nOffset % 60;
                    szTemp = "MusicId: " + info.sMusicInfo.nID
                          + "  Level:" + info.sMusicInfo.nLevel
                          + "  Time:" + szTime
                          + "  DanceId:" + getDanceIdByIndex(m_curDanceForUI);
                }
                m_MusicLabel.text = szTemp;
            }
        }

    }

    #endregion
        
    #region 动作相关

    //获取指定动作bundle路径
    //param: szName 动作bundle名字 如:m0001
    //return: bundle路径
    string GetAniPath(string szName)
    {
		string  szBundlePath;
        szBundlePath = m_pathAniBundle + szName + ".bytes";
        return szBundlePath;
    }

    //根据Id获取动作资源条目
    //param: nId 动作Id
    //return: 动作条目对象
    AnimListTabLine GetAnimData(int nId)
    {
        // Linear search that returns the first row with the id, or null if the table is missing.
        if (m_animitionArray == null || m_animitionArray.VAction == null)
        {
            return null;
        }
        foreach (AnimListTabLine action in m_animitionArray.VAction)
        {
            if (action.M_wId == nId)
            {
                return action;
            }
        }
        return null;
    }

    //暂停音乐和视频
    void pauseMusic()
    {
        // The m_bPause guard makes repeated calls from every readDanceIni poll harmless. The
        // camera trail stops along with the clips.
        if (!m_bPause)
        {
            m_bPause = true;
            if (null != m_MaleAnimation)
                m_MaleAnimation.Stop();
            if (null != m_FemaleAnimation)
                m_FemaleAnimation.Stop();
            CameraTrailLogicMain.Instance.StopTrail();
        }
    }

    //继续音乐和视频
    void continueMusic()
    {
        // Play with no clip name resumes each Animation's default clip. The camera trail is not
        // restarted here.
        if (m_bPause)
        {
            m_bPause = false;
            if (null != m_MaleAnimation)
                m_MaleAnimation.Play();
            if (null != m_FemaleAnimation)
                m_FemaleAnimation.Play();
        }
    }

    /// <summary>
    /// Face to face turns the male to 180 degrees of yaw and keeps the female at 0. Otherwise both
    /// face 0. This sets world rotation, so any parent rotation is ignored.
    /// </summary>
    public void SetFacePos(GameObject Obj, bool bFaceToFace, bool bMale)
    {
        if (null == Obj)
            return;

        Quaternion quatnarion;

        if (bFaceToFace)//对方面
        {
            if (bMale)
				quatnarion = Quaternion.Euler(0, 180, 0);
            else
				quatnarion = Quaternion.Euler(0, 0, 0);
        }
        else//原地面朝前
        {
			quatnarion = Quaternion.Euler(0, 0, 0);
        }

		Obj.transform.rotation = quatnarion;
    }

    /// <summary>
    /// Debug controls drawn with immediate-mode GUI. The top label is a fixed caption, not live
    /// values.
    /// </summary>
    void OnGUI()
    {
        GUI.Label(new Rect(0, 10, 1000, 20), "MusicID:    Level:     Time:     DanceID:     ");
        // Resets the main camera to its parent's origin with no rotation, stops the trail, and
        // blocks new trails.
        if (GUI.Button(new Rect(0, 50, 100, 30), "DisableCamera"))
        {
			Transform trans = Camera.main.transform;
			trans.localPosition = Vector3.zero;
			trans.localRotation = Quaternion.Euler(Vector3.zero);
            m_bDisableCamera = true;
            CameraTrailLogicMain.Instance.StopTrail();
        }
		
        // Only clears the block. A trail starts again at the next StartPlayCameraData call.
        if (GUI.Button(new Rect(0, 100, 100, 30), "PlayCamera"))
        {
            m_bDisableCamera = false;
        }
    }

    #endregion
    #region 加载动作斗media

    /// <summary>
    /// Starts an async load of one animation bundle. Null, empty and "0" names are rejected and
    /// return false without touching the counter. nId is not used.
    /// </summary>
    public bool LoadAnimationAsset(string szName, int nId, bool bMale)
    {
        if (szName == null || szName.Equals(string.Empty) || szName.Equals("0"))
        {
            return false;
        }
        // The counter is raised before the coroutine starts, so Update is blocked in the same
        // frame.
        ++m_bundleCount;
        StartCoroutine(LoadAnimationAssetBundle(szName, bMale));
        return true;
    }

    /// <summary>
    /// 加载动作的bundle
    /// </summary>
    public IEnumerator LoadAnimationAssetBundle(string name, bool bMale)
    {
        // Loads the bundle from the local file through a file URL.
        WWW www = new WWW("file://" + GetAniPath(name));

        yield return www;

        if (string.IsNullOrEmpty(www.error) && www.assetBundle != null)
        {
            // The main asset is instantiated as a copy. If it is not an AnimationClip, the cast
            // yields null and InitPlayerAnim ignores it.
            UnityEngine.Object mainAsset = UnityEngine.Object.Instantiate(www.assetBundle.mainAsset);
            if (mainAsset != null)
            {
                AnimationClip clip = mainAsset as AnimationClip;
                
                // The clip name is the bundle name plus m_defultAniClipIndex, and PlayAni builds
                // names the same way.
                InitPlayerAnim(clip, name + m_defultAniClipIndex.ToString(), bMale);
            }
            else
            {
                Debug.LogError("---   AssetBundle.mainAsset is Null!!! AssetBundle Name : " + name);
            }
            
            // Unload with false frees the bundle but keeps objects already taken from it.
            www.assetBundle.Unload(false);
        }
        // This runs whether or not the load worked, so one failed bundle cannot block Update
        // forever.
        --m_bundleCount;
    }
    #endregion

    #region 摄像机动作
    /// <summary>
    /// Loads the fixed camera list bundle and parents its objects under objParent.
    /// </summary>
    void LoadCameraAssetByName(GameObject objParent)
    {
        ++m_bundleCount;
        StartCoroutine(LoadCameraAssetBundle(m_pathCameraBundle + "cameralist_playerpkg.bytes", objParent));
    }

    /// <summary>
    /// 加载摄像机的bundle，并把其中的物体挂到指定节点下
    /// </summary>
    public IEnumerator LoadCameraAssetBundle(string fileName, GameObject objParent)
    {
        // Only the error string is checked here before the bundle is used.
        WWW www = new WWW("file://" + fileName);

        yield return www;

        if (string.IsNullOrEmpty(www.error))
        {
            UnityEngine.Object[] arrAsset = www.assetBundle.LoadAll();
            if (arrAsset != null && arrAsset.Length > 0)
            {
                for (int i = 0; i < arrAsset.Length; ++i)
                {
                    UnityEngine.Object asset = arrAsset[i];
                    if (null == asset)
                        continue;

                    GameObject prefab = asset as GameObject;
                    if (null == prefab)
                        continue;

                    // Reparenting through transform.parent keeps world pose, so the prefab's local
                    // position and scale are saved and restored. The name is reset to the asset
                    // name to drop Unity's "(Clone)" suffix.
                    GameObject objCamera = UnityEngine.Object.Instantiate(asset) as GameObject;
                    Vector3 localPos = objCamera.transform.localPosition;
                    Vector3 localScale = objCamera.transform.localScale;
                    objCamera.gameObject.name = asset.name;
                    objCamera.transform.parent = objParent.transform;
                    objCamera.transform.localPosition = localPos;
                    objCamera.transform.localScale = localScale;
                    objCamera.SetActive(true);
                }
            }
            // The bundle is released after all its objects have been instantiated.
            www.assetBundle.Unload(false);
        }
        --m_bundleCount;
    }

    /// <summary>
    /// Starts the camera trail for the first camera entry whose offset is at or after curDanceTime.
    /// It does nothing for times of 0 or less, while paused, or while cameras are disabled.
    /// </summary>
    public void StartPlayCameraData(int curDanceTime)
    {
        if (m_bDisableCamera == true)
            return;
        if (m_bPause == true)
            return;
        if (curDanceTime > 0)
        {
			CameraData[] arrCamera = m_dynInputArr[m_nMusicIndex].vCameraArray;
            // For example, with offsets 0, 10000 and 20000 and a time of 12000, entries 0 and 1
            // are skipped and entry 2 is chosen. Its trail only starts if it is not already the
            // current index.
            for (int i = 0; i < arrCamera.Length; ++i)
            {
                if (arrCamera[i].nOffset < curDanceTime)
                {
                    continue;
                }

                if (m_curCameraIndex != i)
                {
                    m_curCameraIndex = i;
					CameraData senceDate = m_dynInputArr[m_nMusicIndex].vCameraArray[m_curCameraIndex];
                    CameraTrailLogicMain.Instance.PlayTrail(senceDate.nDirection, senceDate.nDistance, senceDate.nId, senceDate.nTime, m_DancePlayerMale);
                }

                break;
            }
        }
    }
    #endregion
    #region 麦克风动作部分
    //根据编辑器设定的道具ID加载
    public void LoadMICAnimation()
    {
        // Looks up the table rows whose ids are MIC_ID_L and MIC_ID_R. Both characters load the
        // male-column clip, which CheckSingAnimation later plays by that same male name.
        AnimListTabLine MIC_L_Data = GetAnimData(MIC_ID_L);
        if (MIC_L_Data != null)
        {
            LoadAnimationAsset(MIC_L_Data.M_szMale, 0, true);
            LoadAnimationAsset(MIC_L_Data.M_szMale, 0, false);
        }

        AnimListTabLine MIC_R_Data = GetAnimData(MIC_ID_R);
        if (MIC_R_Data != null)
        {
            LoadAnimationAsset(MIC_R_Data.M_szMale, 0, true);
            LoadAnimationAsset(MIC_R_Data.M_szMale, 0, false);
        }
    }


    int MIC_ID_L;//左手麦克风道具Id
    int MIC_ID_R;//右手麦克风道具Id
    GameObject m_MICL_MALE;//男左手麦克风
    GameObject m_MICR_MALE;//男右手麦克风
    GameObject m_MICL_FEMALE;//女左手麦克风
    GameObject m_MICR_FEMALE;//女右手麦克风
    /// <summary>
    /// Finds the four microphone props by fixed names and hides them until a singing dance shows
    /// one.
    /// </summary>
    public void InitMICModel()
    {
		m_MICL_MALE = GameObject.Find("MIC_L_MALE");
		m_MICR_MALE = GameObject.Find("MIC_R_MALE");
		
		m_MICL_FEMALE = GameObject.Find("MIC_L_FEMALE");
		m_MICR_FEMALE = GameObject.Find("MIC_R_FEMALE");
		
        if (m_MICL_MALE != null)
			m_MICL_MALE.SetActive(false);
		if (m_MICR_MALE != null)
			m_MICR_MALE.SetActive(false);
		
		if (m_MICL_FEMALE != null)
			m_MICL_FEMALE.SetActive(false);
		if (m_MICR_FEMALE != null)
			m_MICR_FEMALE.SetActive(false);
    }

    string MIC_BONE_NAME_EXT = "Ext";//模型骨骼的扩展名
    string SING_L_BONE_NAME = "Sing_L";//左手道具骨骼名称
    string SING_R_BONE_NAME = "Sing_R";//右手道具骨骼名称

    /// <summary>
    /// 处理骨骼名称，用以区分左右手麦克风
    /// </summary>
    /// <param name="TransParent"></param>
    /// <param name="bAddExt"></param>
    void ChangeBoneNameForMicAnim(Transform TransParent, bool bAddExt)
    {
        if (null == TransParent)
            return;

        // Adds the suffix only if it is missing and strips it only if it is present, so repeated
        // calls do not stack or over-trim it. Animation curves find bones by name, so renamed
        // bones are no longer matched by curves that use the original names.
        if (!string.IsNullOrEmpty(TransParent.name))
        {
            if (bAddExt && !TransParent.name.EndsWith(MIC_BONE_NAME_EXT))
                TransParent.name += MIC_BONE_NAME_EXT;
            else if (!bAddExt && TransParent.name.EndsWith(MIC_BONE_NAME_EXT))
                TransParent.name = TransParent.name.Substring(0, TransParent.name.Length - MIC_BONE_NAME_EXT.Length);
        }

        // Recurses over the whole subtree, so every bone under the hand is renamed.
        for (int i = 0; i < TransParent.childCount; ++i)
        {
            Transform childNode = TransParent.GetChild(i);
            ChangeBoneNameForMicAnim(childNode, bAddExt);
        }
    }

    /// <summary>
    /// The clip whose name equals table row 135's male name plus the default index goes on layer 0,
    /// and every other clip on layer 1. Higher layers take priority when the legacy Animation
    /// component blends.
    /// </summary>
    void SetAnimatinLayer(Animation animation, string aniName)
    {
        AnimationState state = animation[aniName];
        AnimListTabLine data = GetAnimData(135);
        if (data == null || data.M_szMale + m_defultAniClipIndex.ToString() != aniName)
        {
            state.layer = 1;
        }
        else
        {
            state.layer = 0;
        }
    }

    #endregion

    #region 唱歌动作
	/// <summary>
	/// Set from the current dance's table row in PlayAni just before CheckSingAnimation runs: 1
	/// means left hand, 2 means right hand, and any other value shows no prop.
	/// </summary>
	int m_CurMICHand = (int)MICHand.NULL;//哪只主手握持麦克风
    public enum MICHand
    {
        NULL = 0,
        MICHand_L = 1,
        MICHand_R = 2,
    }

    public enum PlayType
    {
        Type_Sing = 1,
    }

    /// <summary>
    /// The music table row whose id matches the current music, chosen in reloadMusic. Its PlayType
    /// decides whether singing props are used.
    /// </summary>
    MusicListTabLine m_CurMisicInfo;
    List<MusicListTabLine> m_MusicList;//MusicList数据表

    ///*
    // * 指定动作的主手信息
    // */
    int GetDanceMICHandByIndex(int index)
    {
        // Returns 0, meaning no hand, when the dance id has no table row.
        AnimListTabLine action = GetAnimData(getDanceIdByIndex(index, 0));
        if (null == action)
            return 0;
        return action.MicHand;
    }

    //检查唱歌动作
    void CheckSingAnimation(bool isMale)
    {
        // Props and bone names are always reset first, so a non-singing dance leaves the character
        // without a microphone.
        StopSingAnimation(isMale);

        if (null == m_CurMisicInfo)
        {
            Debug.Log("---   m_CurMisicInfo = null.  请检查MusicList表");
            return;
        }

        // Only music whose PlayType is Type_Sing shows a prop.
        if (m_CurMisicInfo.PlayType != (int)PlayType.Type_Sing)
            return;

		AnimListTabLine MIC_LR_Data = null;
        // The chosen hand's prop is shown and the other hand's prop is hidden, per character.
        switch (m_CurMICHand)
        {
            case (int)MICHand.MICHand_L:
                MIC_LR_Data = GetAnimData(MIC_ID_L);
                if (isMale)//---男士动作
                {
                    if (m_MICL_MALE != null)
                        m_MICL_MALE.SetActive(true);
                    if (m_MICR_MALE != null)
                        m_MICR_MALE.SetActive(false);
                }
                else
                {
                    if (m_MICL_FEMALE != null)
                        m_MICL_FEMALE.SetActive(true);
                    if (m_MICR_FEMALE != null)
                        m_MICR_FEMALE.SetActive(false);
                }
                break;
            case (int)MICHand.MICHand_R:
                MIC_LR_Data = GetAnimData(MIC_ID_R);
                if (isMale)//---男士动作
                {
                    if (m_MICL_MALE != null)
                        m_MICL_MALE.SetActive(false);
                    if (m_MICR_MALE != null)
                        m_MICR_MALE.SetActive(true);
                }
                else
                {
                    if (m_MICL_FEMALE != null)
                        m_MICL_FEMALE.SetActive(false);
                    if (m_MICR_FEMALE != null)
                        m_MICR_FEMALE.SetActive(true);
                }
                break;
            default:
                break;
        }


        if (null != MIC_LR_Data)
        {
            string SingBoneName = string.Empty;
            switch (m_CurMICHand)
            {
                case (int)MICHand.MICHand_L:
                    SingBoneName = SING_L_BONE_NAME;
                    break;
                case (int)MICHand.MICHand_R:
                    SingBoneName = SING_R_BONE_NAME;
                    break;
                default:
                    break;
            }

            // The same logic serves both characters. The male Animation is used when isMale is
            // true.
            Animation danceAnimation = !isMale ? m_FemaleAnimation : m_MaleAnimation;

            // 标记使用骨骼是否区分左右手麦克风
            bool bUseExtBondName = false;
            // The single pass lets break leave early. The suffix is applied only when the current
            // main-list dance has bHoldMIC equal to 1. Endings and missing records leave names
            // unsuffixed.
            do
            {
                DanceEditorDance danceData = getDanceByIndex(m_curDance, 0);
                if (null == danceData)
                    break;
                //不持麦
                if (1 != danceData.bHoldMIC)
                {
                    bUseExtBondName = false;
                    break;
                }

                bUseExtBondName = true;
            } while (false);

            // Looks for the hand bone by its plain name. After StopSingAnimation has removed any
            // suffix, that name can be found again.
            ChangeBoneNameForMicAnim(GlobalFunction.FindChild(SingBoneName, danceAnimation.gameObject.transform), bUseExtBondName);

            //防止特效未刷新，强制关闭再打开
            danceAnimation.gameObject.SetActive(false);
            danceAnimation.gameObject.SetActive(true);
            // Plays the microphone clip for segment 0, because m_nCurrentPlayingAnimClip is still
            // 0 when PlayAni calls this.
            danceAnimation.Play(MIC_LR_Data.M_szMale + m_nCurrentPlayingAnimClip.ToString());
        }
    }

    //隐藏唱歌动作
    void StopSingAnimation(bool isMale)
    {
        if (isMale)//男士
        {
            if (m_MICL_MALE != null)
                m_MICL_MALE.SetActive(false);
            if (m_MICR_MALE != null)
                m_MICR_MALE.SetActive(false);
        }
        else
        {
            if (m_MICL_FEMALE != null)
                m_MICL_FEMALE.SetActive(false);
            if (m_MICR_FEMALE != null)
			    m_MICR_FEMALE.SetActive(false);
        }

        // This reads the Animation's gameObject without a null check, so the chosen character must
        // exist.
        GameObject animGameObject = !isMale ? m_FemaleAnimation.gameObject : m_MaleAnimation.gameObject;

        //骨骼名称还原
        ChangeBoneNameForMicAnim(FindChild(SING_L_BONE_NAME + MIC_BONE_NAME_EXT, animGameObject.transform), false);
        ChangeBoneNameForMicAnim(FindChild(SING_R_BONE_NAME + MIC_BONE_NAME_EXT, animGameObject.transform), false);

        //强制关闭再打开
        animGameObject.SetActive(false);
        animGameObject.SetActive(true);
    }

    /// <summary>
    /// Depth-first search that checks Parent itself, then each child in order, descending into a
    /// child before moving to its next sibling. It returns the first match or null.
    /// </summary>
    Transform FindChild(string szChildName, Transform Parent)
    {
        if (null == Parent)
            return null;

        if (Parent.name == szChildName)
            return Parent;

        for (int i = 0; i < Parent.childCount; ++i)
        {
            Transform traObj = Parent.GetChild(i);
            if (null == traObj)
                continue;

            if (traObj.name == szChildName)
            {
                return traObj;
            }

            if (traObj.childCount > 0)
            {
                traObj = FindChild(szChildName, traObj);
                if (null != traObj)
                    return traObj;
            }
        }
        return null;
    }
    #endregion


}
