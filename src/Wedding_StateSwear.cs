/*
 * Swear step adds nothing to the base state beyond its step value.
 */
using UnityEngine;
  
public class Wedding_StateSwear : Wedding_BaseState 
{
	public Wedding_StateSwear():base(IxbeLix.WeddingStep.WEDDING_SWEAR)
	{
	}
}
