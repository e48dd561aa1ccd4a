/*
 * Stores the object, render texture and two update times sent by ScreenToObject, which passes
 * nulls to clear them; each call resets fFrameTime to UpdateTime minus 0.1.
 */
using System.Security;
using UnityEngine;

[AddComponentMenu("FX/Screen To Texutre")]
public class ScreenToTexture : MonoBehaviour {
	RenderTexture TargetTexture = null;
	GameObject TargetObject = null;
	
	private float UpdateTime = 1.0f;
	private float UpdateTime2 = 0.0f;
	private float fFrameTime = 0.0f;
	private int iChange = 0;
		
	public void SetParam(GameObject Obj, RenderTexture Tex, float Time1, float Time2) {		
		TargetObject = Obj;
		TargetTexture = Tex;
		
		UpdateTime = Time1;
		UpdateTime2 = Time2;
		
		fFrameTime = UpdateTime - 0.1f;
	}
}
