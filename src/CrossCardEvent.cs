/*
 * Unity component that holds one public integer, ItemIndex, and nothing else.
 */
using UnityEngine;

public class CrossCardEvent : MonoBehaviour {
    public int ItemIndex;
}
