/*
 * ExecSysFunc picks the function groups for a course scene and wraps the controlled player as
 * their target. It then runs each group's Function only when its Limit passes. Only Login is
 * handled; any other scene, or a null _SysFunc, logs an error and returns.
 */
using UnityEngine;
using System.Collections.Generic;

public class SystemFunc
{
    SystemFunction _SysFunc;
    static readonly SystemFunc g_Instance = new SystemFunc();

    List<FuncGroupData> _iFuncGroupLst = new List<FuncGroupData>();

    public static SystemFunc Instance { get { return g_Instance; } }

    public void ExecSysFunc(ECourseScene eType)
    {
        if (_SysFunc == null) { ClientLog.Instance.LogError("SystemFunction is null!");  return; }

        HandleTarget _iHandleTarget = null;
        // Clear runs before the switch, so no entries from an earlier call remain.
        _iFuncGroupLst.Clear();

        switch (eType)
        {
            case ECourseScene.Login:
                if (_SysFunc.LoginFuncGroup != null)
                {
                    // If LoginFuncGroup is null, the list stays empty and nothing runs.
                    _iHandleTarget = new HandleTarget(PlayerControl.GetInstance().ControlPlayer);
                    _iFuncGroupLst.AddRange(_SysFunc.LoginFuncGroup);
                }
                break;
            default:
                ClientLog.Instance.LogError("SystemFunction hadn't parse!");
                return;
        }

        for (int i = 0; i < _iFuncGroupLst.Count; i++)
        {
            if (_iFuncGroupLst[i] == null) { continue; }

            // A failed limit skips just this group. Later groups in the list are still checked and
            // run in their listed order.
            if (!LimitMethods.HandleLimitExec(_iHandleTarget, _iFuncGroupLst[i].Limit)) { continue; }
            FuncMethods.HandleFuncExec(_iHandleTarget, _iFuncGroupLst[i].Function);
        }
    }
}
