/*
 * Declares only an atlas and a reset flag set in the Inspector.
 */
using UnityEngine;

[AddComponentMenu("NGUI/UI/EmotionCreate")]
public class UIEmotionGrid : MonoBehaviour
{
    public UIAtlas atlas;
    public bool reset;
}
