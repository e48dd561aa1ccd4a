/*
 * Empty MonoBehaviour component, listed under the Present component menu.
 */
using System.Runtime.CompilerServices;
using UnityEngine;

[AddComponentMenu("welroro/Present/PresentUIEvent")]
public class PresentUIEvent : MonoBehaviour
{
    [MethodImpl(MethodImplOptions.NoInlining)]
    public PresentUIEvent()
    {
    }
}
