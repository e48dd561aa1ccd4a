/*
 * Tracks level entries above the player's level that unlock features, and tags the matching UI
 * buttons with a NoviceNewModule component carrying that level's data. Start hooks level refresh,
 * which rebuilds the shared check list, and main stage init, which runs the check for UI id 0.
 * CheckUICreate runs the same check for any other UI id. Each check walks the list, finds buttons
 * for that UI, and hands them the level data. If the list is empty, a check rebuilds it from the
 * player's current level first.
 */
using System.Collections.Generic;
using UnityEngine;
using System;
/// <summary>
/// 游戏解锁模块管理类
/// </summary>
public class NewModuleMgr
{
    private static NewModuleMgr _instance;
    //当前需要检测的解锁模块
    private List<Level> m_CheckOpenList = new List<Level>();
    /// <summary>
    /// 解锁模块管理类
    /// </summary>
    public NewModuleMgr()
    {
    }

    /// <summary>
    /// 模块管理类实例
    /// </summary>
    public static NewModuleMgr instance
    {
        get
        {
            if (_instance == null)
            {
                _instance = new NewModuleMgr();
            }
            return _instance;
        }
    }
    /// <summary>
    /// 模块管理类开始
    /// </summary>
    public void Start()
    {
        // Start must run before refresh and stage-init events can reach this manager.
        EventMgr.Instance.RegisterEvent(EEventType.Refresh_LEVEL, EventRefeshLv);
        EventMgr.Instance.RegisterEvent(EEventType.MainStageInit, OnMainStageInit);
    }
    /// <summary>
    /// 主城加载完毕事件
    /// </summary>
    /// <param name="pObj">对象</param>
    private void OnMainStageInit(object pObj)
    {
        // Id 0 is resolved to the stage object by GetGuideUI and GetUIRoot.
        checkModuleIsOpen(0);
    }
    /// <summary>
    /// 检测是否创建UI
    /// </summary>
    /// <param name="PID">UI的ID</param>
    public void CheckUICreate(GUIDefines.UI_ASSET_ID PID)
    {
        checkModuleIsOpen(PID);
    }

    public void EventRefeshLv(object pObj)
    {
        ControlPlayer _player = PlayerControl.GetInstance().ControlPlayer;
        if (null == _player || pObj == null) return;
        int _levelid = 0;
        int.TryParse(pObj.ToString(), out _levelid);
        // The list is cleared before the rebuild, so repeated refreshes do not stack duplicate
        // entries.
        m_CheckOpenList.Clear();
        List<Level> _levels = DataLoader.GetInstance().GetLevel();
        if (_levels == null) return;
        int i = 0;
        for (int count = _levels.Count; i < count; ++i)
        {
            Level _level = _levels[i];
            // Only levels strictly above the player's are kept: at player level 10, an entry with
            // NLevel 10 is skipped and one with 11 is kept.
            if (_level.NLevel <= _player.Level)  continue;
            // An entry is kept only if its first OpenSys ButtonName is not "0".
            if(_level.OpenSys!=null && _level.OpenSys.Count>0 && _level.OpenSys[0].ButtonName != "0")
            {
                Level _level2 = _level;
                m_CheckOpenList.Add(_level2);
                ClientLog.Instance.LogEx(_level2.MessageText);
            }
        }
    }

    /// <summary>
    /// 检测是否创建UI
    /// </summary>
    /// <param name="PID">UI的ID</param>
    private void checkModuleIsOpen(GUIDefines.UI_ASSET_ID PID)
    {
        try
        {
            if (PlayerControl.GetInstance().ControlPlayer == null)
            {
                return;
            }

            // If the rebuild still leaves the list empty, the loop below does nothing, and the
            // next check rebuilds it again.
            if ((m_CheckOpenList.Count == 0) && (PlayerControl.GetInstance().ControlPlayer != null))
            {
                //如果没有检查清单则重刷一次
                int playerlevel = PlayerControl.GetInstance().ControlPlayer.Level;
                EventRefeshLv(playerlevel);
            }
            for (int i = 0, iMax = m_CheckOpenList.Count; i < iMax; ++i)
            {
                Level _levelData = m_CheckOpenList[i];
                if (_levelData.OpenSys == null) continue;
                for (int j = 0, jMax = _levelData.OpenSys.Count; j < jMax; ++j)
                {
                    OpenSysInfo info = _levelData.OpenSys[j];
                    // Only OpenSys entries aimed at the requested UI id are applied.
                    if (info.TargetUIID != (int)PID) continue;
                    GameObject gameObj = GetGuideUI((int)PID, info.ButtonName);
                    // The GuideUIItem lookup is tried first; if it finds nothing, the button is
                    // searched for by child name under the UI root.
                    if (gameObj == null)
                    {
                        GameObject _root = GetUIRoot((int)PID);
                        if (_root != null)
                            gameObj = NGUITools.FindChild(_root, info.ButtonName);
                    }
                    // A null object is ignored there, so a missing button is skipped silently.
                    setGameObjModuleOpen(gameObj, _levelData);
                }
            }
        }
        catch(Exception e)
        {
            // Any failure during the check is logged instead of thrown, so the calling event or UI
            // creation keeps going.
            ClientLog.Instance.LogEx("!!!!!!!!Exception checkModuleIsOpen:" + e.Message);
        }
    }
    /// <summary>
    /// 设置模块开放状态
    /// </summary>
    /// <param name="pMesh">对象</param>
    /// <param name="pLv">等级</param>
    private void setGameObjModuleOpen(GameObject pMesh, Level pLv)
    {
        if (pMesh != null)
        {
            NoviceNewModule _noviceMod = pMesh.GetComponent<NoviceNewModule>();
            if (_noviceMod == null)
            {
                // The component is added only once; later checks reuse it and overwrite its level
                // data.
                _noviceMod = pMesh.AddComponent<NoviceNewModule>();
            }
            _noviceMod.setLvData(pLv);
        }
    }
    /// <summary>
    /// 获取引导UI
    /// </summary>
    /// <param name="pUIID">UI的ID</param>
    /// <param name="pComID">组件ID</param>
    /// <returns>游戏体</returns>
    public GameObject GetGuideUI(int pUIID, string pComID)
    {
        GameObject _tempObj = null;
        GameObject pUI = null;
        // Id 0 uses the stage object; other ids come from the live UI base and yield null if that
        // UI is not created.
        if (pUIID == 0)
        {
            pUI = StageMgr.Instance.StageObject;
        }
        else
        {
            GUIBase _Base = DynamicUI.GetInstance().GetUIBase((GUIDefines.UI_ASSET_ID)pUIID);
            if (_Base != null)
                pUI = _Base.GetUIObject();
            else
                return null;
        }
        if (pUI == null)
            return null;
        _tempObj = null;
        GuideUIItem[] _tempItems = pUI.GetComponentsInChildren<GuideUIItem>();
        // The first GuideUIItem whose ItemName equals pComID wins.
        foreach (GuideUIItem tempItem in _tempItems)
        {
            if (tempItem == null) continue;
            if (pComID != tempItem.ItemName) continue;
            _tempObj = tempItem.gameObject;
            return _tempObj;
        }
        return _tempObj;
    }
    /// <summary>
    /// 获取UI根对象
    /// </summary>
    /// <param name="pUIID">UI的ID</param>
    /// <returns>游戏体</returns>
    private GameObject GetUIRoot(int pUIID)
    {
        if (pUIID == 0)
            return StageMgr.Instance.StageObject;
        GUIBase _Base = DynamicUI.GetInstance().GetUIBase((GUIDefines.UI_ASSET_ID)pUIID);
        return _Base != null ? _Base.GetUIObject() : null;
    }
    /// <summary>
    /// 清空缓存列表
    /// </summary>
    public void clearCacke()
    {
        // After clearing, the next check rebuilds the list from the player's level.
        m_CheckOpenList.Clear();
    }
}
