/*
 * Wraps one stage configuration as an entry for the room stage list. UniqueId returns the stage
 * ID, or 0 without a config, and GetStageCfg gives the row the full config.
 */
using UnityEngine;
using Thrift.Protocol;
using System.Runtime.CompilerServices;

public class UIRoomStageData : OptListCtrl.OptListItem
{
    private StageCfg m_StageCfg;

    [MethodImpl(MethodImplOptions.NoInlining)]
    public UIRoomStageData(StageCfg cfg)
    {
        m_StageCfg = cfg;
    }

    public long UniqueId
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (m_StageCfg == null)
            {
                return 0;
            }
            return m_StageCfg.ID;
        }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public StageCfg GetStageCfg()
    {
        return m_StageCfg;
    }

}
