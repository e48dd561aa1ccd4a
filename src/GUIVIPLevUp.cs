/*
 * Opens the VIP level-up window as a child window in response to a level-up message, unless the
 * level-up window is already open. The instance lifecycle hooks here are empty.
 */
using UnityEngine;
using IxbeLix;
using DataTable;
using System.Runtime.CompilerServices;

public class GUIVIPLevUp : GUIBase
{
    [MethodImpl(MethodImplOptions.NoInlining)]
    public GUIVIPLevUp()
       : base()
    {

    }

	[MethodImpl(MethodImplOptions.NoInlining)]
    public static void LevUp(SCVipLevelUpMsg msg)
    {
        // Only the presence of the message matters. None of its fields are read.
        if (null == msg)
            return;
        if (DynamicUI.GetInstance().IsUICreated(GUIDefines.UI_ASSET_ID.LEV_UP))///<等级提升窗口打开时不做处理
            return;

        DynamicUI.GetInstance().CreateUI(GUIDefines.UI_ASSET_ID.VIPLEV_UP, GUIBase.EUIShowType.Child);
    }

	[MethodImpl(MethodImplOptions.NoInlining)]
    public override void OnInitMainUI()
    {
    }

	[MethodImpl(MethodImplOptions.NoInlining)]
    public override void OnDestroyUI()
    {

    }

	[MethodImpl(MethodImplOptions.NoInlining)]
    public override void OnFocus(object obj)
    {
    }

	[MethodImpl(MethodImplOptions.NoInlining)]
    public override int OnPreLoadUI(string strAsset)
    {
        return 0;
    }
}
