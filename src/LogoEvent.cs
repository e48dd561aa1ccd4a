/*
 * Unity component whose Start is empty, so attaching it has no effect.
 */
using UnityEngine;

public class LogoEvent : MonoBehaviour
{
	private void Start()
	{
	}
}
