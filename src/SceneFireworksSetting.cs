/*
 * Holds a camera look-at transform and a list of effect root objects.
 */
using UnityEngine;
using System.Collections.Generic;

public class SceneFireworksSetting : MonoBehaviour
{
    public Transform cameraLookAtFireworks;
    public List<GameObject> effectRootList = new List<GameObject>();
}
