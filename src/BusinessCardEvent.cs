/*
 * Passes jewelry and relation grid move indices unchanged to the matching BusinessCardMgr methods,
 * keeping no state of its own.
 */
using System.Runtime.CompilerServices;
using UnityEngine;

public class BusinessCardEvent : MonoBehaviour
{
	[MethodImpl(MethodImplOptions.NoInlining)]
	private void OnMoveJewelryGrid(int index)
	{
		BusinessCardMgr.Instance.OnMoveJewelryGrid(index);
	}
	
	[MethodImpl(MethodImplOptions.NoInlining)]
	private void OnMoveRelationGrid(int index)
	{
		BusinessCardMgr.Instance.OnMoveRelationGrid(index);
	}
}
