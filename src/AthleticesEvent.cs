/*
 * An empty MonoBehaviour whose Start and Update hooks do nothing.
 */
using UnityEngine;

public class AthleticesEvent : MonoBehaviour {
	void Start () {
	}
	void Update () {
	}
}
