/*
 * Singleton behaviour whose RecoveryOrder starts the DoOrderCheckFlow coroutine, which ends on its
 * first step; the wait and isGetProductList flags are public fields for other code.
 */
using System.Collections;
using UnityEngine;
using System.Runtime.CompilerServices;

public class IOSRecoveryOrder : MonoSingleton<IOSRecoveryOrder>
{
    public bool wait = false;
    public bool isGetProductList = false;

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void RecoveryOrder()
    {
        StartCoroutine(DoOrderCheckFlow());
    }

	[MethodImpl(MethodImplOptions.NoInlining)]
	IEnumerator DoOrderCheckFlow()
    {
        yield break;
    }
}
