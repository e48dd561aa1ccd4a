/*
 * Stores a camera position, Euler rotation and field of view as Inspector values.
 */
using UnityEngine;

[ExecuteInEditMode]
public class SceneCameraSetting : MonoBehaviour {

    public Vector3 CameraPosition = Vector3.zero;
    public Vector3 CameraRotation = Vector3.zero;
    public float CameraFOV = 45f;
}
