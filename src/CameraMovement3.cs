/*
 * A Unity component whose only member is a static read-only reference to its own type.
 */
using UnityEngine;

public class CameraMovement3 : MonoBehaviour
{
    private static readonly CameraMovement3 g_CameraMovement3;
}
