/*
 * A window class whose constructor and lifecycle hooks are all empty, so its behaviour comes
 * entirely from GUIBase.
 */
using UnityEngine;
using DataTable;
using System.Runtime.CompilerServices;

public class GUIVersionOfDepartment : GUIBase
{
    [MethodImpl(MethodImplOptions.NoInlining)]
    public GUIVersionOfDepartment()
        : base()
    {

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
}
